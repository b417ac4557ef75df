namespace Verwaltung.UserSwitching
{
    public partial class UserSwitchingOptions
    {
        public UserSwitchingOptions()
        {
        }

        /// <summary>
        /// The values are stored as passed in; empty strings from parsing are not rejected here.
        /// </summary>
        public UserSwitchingOptions(string authUserName, string authUserPassword, string targetUserName) : base()
        {
            this.AuthUserName = authUserName;
            this.AuthUserPassword = authUserPassword;
            this.TargetUserName = targetUserName;
        }

        /// <summary>
        /// Plain field-backed properties with no checks, so null and empty are both accepted.
        /// </summary>
        public string AuthUserName
		{
			get
			{
				return this._authUserName;
			}
			set
			{
				this._authUserName = value;
			}
		}

		/// <summary>
		/// The password is kept in plain text; BuildCommandLineString leaves it off the command line,
		/// the started program reads it from its environment.
		/// </summary>
		public string AuthUserPassword
		{
			get
			{
				return this._authUserPassword;
			}
			set
			{
				this._authUserPassword = value;
			}
		}

		public string TargetUserName
		{
			get
			{
				return this._targetUserName;
			}
			set
			{
				this._targetUserName = value;
			}
		}

		private string _authUserName;

		private string _authUserPassword;

		private string _targetUserName;
    }
}
