using System;
using Verwaltung.UserSwitching;
using Xunit;

namespace Lanneno.Tests
{
    public class VerwaltungUserSwitchingTests
    {
        [Fact]
        public void ParseCommandLineString_ReadsWhatBuildCommandLineStringWrote()
        {
            string commandLine = UserSwitchingManager.BuildCommandLineString(new UserSwitchingOptions("admin", "pa=ss", "mmuster"));

            Environment.SetEnvironmentVariable(UserSwitchingOptions.AuthUserPasswordKey, "pa=ss");
            UserSwitchingOptions parsed;
            try
            {
                parsed = UserSwitchingManager.ParseCommandLineString(commandLine.Split(' '));
            }
            finally
            {
                Environment.SetEnvironmentVariable(UserSwitchingOptions.AuthUserPasswordKey, null);
            }

            Assert.True(UserSwitchingManager.UserSwitchingRequested("Verwaltung.exe " + commandLine));
            Assert.Equal("admin", parsed.AuthUserName);
            Assert.Equal("pa=ss", parsed.AuthUserPassword);
            Assert.Equal("mmuster", parsed.TargetUserName);
        }

        [Fact]
        public void BuildCommandLineString_KeepsThePasswordOffTheCommandLine()
        {
            string commandLine = UserSwitchingManager.BuildCommandLineString(new UserSwitchingOptions("admin", "Admin2024!", "mmuster"));

            Assert.DoesNotContain("Admin2024!", commandLine);
        }

        [Fact]
        public void ParseCommandLineString_AMissingKeyGivesAnEmptyValue()
        {
            UserSwitchingOptions parsed = UserSwitchingManager.ParseCommandLineString(new[] { UserSwitchingOptions.AuthUserNameKey + "=admin" });

            Assert.False(UserSwitchingManager.UserSwitchingRequested("Verwaltung.exe /login"));
            Assert.Equal("admin", parsed.AuthUserName);
            Assert.Equal("", parsed.TargetUserName);
        }
    }
}
