using System;

namespace Verwaltung.UserSwitching
{
    /// <summary>
    /// Builds and reads the "key=value" arguments that carry an authenticated user and a target
    /// user when the program is started to switch users.
    /// </summary>
    public class UserSwitchingManager
    {
        public static string BuildCommandLineString(UserSwitchingOptions userSwitchingOptions)
        {
            string rawAuthUserNameString =
                $"{UserSwitchingOptions.AuthUserNameKey}{'='}{userSwitchingOptions.AuthUserName}";
            string rawTargetUserNameString =
                $"{UserSwitchingOptions.TargetUserNameKey}{'='}{userSwitchingOptions.TargetUserName}";

            // The request key comes first, unpaired, then each pair separated by a space. A value
            // holding a space will split into two arguments when parsed back. The password stays off
            // the command line, which other users can read; the started program gets it in its
            // environment under AuthUserPasswordKey.
            return
                $"{UserSwitchingOptions.UserSwitchingRequestKey} {rawAuthUserNameString} {rawTargetUserNameString}";
        }

        public static UserSwitchingOptions ParseCommandLineString(string[] arguments)
		{
			string authUserName = GetArgumentValue(UserSwitchingOptions.AuthUserNameKey, arguments);
			string authUserPassword = Environment.GetEnvironmentVariable(UserSwitchingOptions.AuthUserPasswordKey) ?? "";
			string targetUserName = GetArgumentValue(UserSwitchingOptions.TargetUserNameKey, arguments);
			return new UserSwitchingOptions(authUserName, authUserPassword, targetUserName);
		}

		private static string GetArgumentValue(string key, string[] arguments)
		{
			foreach (string text in arguments)
			{
				// The split is capped at two parts, so a value that itself holds '=' survives
				// intact. An argument with no '=' yields one part, and reading array[1] then
				// throws.
				string[] array = text.Split(new char[] { '=' }, 2);
				// Contains, not equality: the first argument whose key part includes the key text
				// wins, so one key that is a substring of another can match the wrong argument.
				if (array[0].Contains(key))
				{
					return array[1];
				}
			}
			// A missing key gives an empty string, never null.
			return "";
		}

        public static bool UserSwitchingRequested(string commandLineArgs)
        {
            return commandLineArgs.Contains(UserSwitchingOptions.UserSwitchingRequestKey);
        }
    }
}
