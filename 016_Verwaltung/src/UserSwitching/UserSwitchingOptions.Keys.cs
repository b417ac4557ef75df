namespace Verwaltung.UserSwitching
{
    /// <summary>
    /// The command-line keys of a user switch (the password's key names the environment variable
    /// that carries it). No key is contained in another, because UserSwitchingManager matches keys
    /// with Contains.
    /// </summary>
    public partial class UserSwitchingOptions
    {
        public const string UserSwitchingRequestKey = "/switchuser";

        public const string AuthUserNameKey = "authname";

        public const string AuthUserPasswordKey = "authpassword";

        public const string TargetUserNameKey = "targetname";
    }
}
