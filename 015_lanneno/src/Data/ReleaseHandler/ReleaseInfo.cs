/*
 * Serializable holder for release state: the current and last released versions, the minimum
 * version needed to start, update flags and a message, a maintenance window, and an update
 * announcement with its start time and text. Each property reads and writes its own backing field
 * without checks. A new instance has an empty current version and no required update. All other
 * strings and the nullable dates start as null, and IsUpdateAvailable starts as false.
 */
using System;


namespace lanneno.Data.ReleaseHandler
{
	[Serializable]
	public class ReleaseInfo
	{
		#region Member

		private string _currentVersion;
		private bool _updateRequired;
		private string _updateMessage;
		/// <summary>
		/// Either bound of the maintenance window may be null, and this class does not relate the
		/// two bounds to each other.
		/// </summary>
		private DateTime? _maintenanceFrom;
		private DateTime? _maintenanceTo;
		private DateTime? _updateAnnouncementFrom;
		private string _updateAnnouncementMessage;
		/// <summary>
		/// Versions are held as plain strings, and this class never parses or compares them.
		/// </summary>
		private string _minVersionToStart;
        private string _lastReleasedVersion;
        private bool _isUpdateAvailable;

        #endregion Member

        #region Ctor

        /// <summary>
        /// Only these two values are set explicitly; all other members keep their default values.
        /// </summary>
        public ReleaseInfo()
		{
			CurrentVersion = "";
			UpdateRequired = false;
		}

        #endregion Ctor

        #region Props

        public string CurrentVersion
		{
			get	{ return _currentVersion; }
			set { _currentVersion = value; }
		}

		public bool UpdateRequired
		{
			get { return _updateRequired; }
			set { _updateRequired = value; }
		}

		public string UpdateMessage
		{
			get { return _updateMessage; }
			set { _updateMessage = value; }
		}

		public DateTime? MaintenanceFrom
		{
			get { return _maintenanceFrom; }
			set { _maintenanceFrom = value; }
		}

		public DateTime? MaintenanceTo
		{
			get { return _maintenanceTo; }
			set { _maintenanceTo = value; }
		}

		public DateTime? UpdateAnnouncementFrom
		{
			get { return _updateAnnouncementFrom; }
			set { _updateAnnouncementFrom = value; }
		}

		public string UpdateAnnouncementMessage
		{
			get { return _updateAnnouncementMessage; }
			set { _updateAnnouncementMessage = value; }
		}

		public string MinVersionToStart
		{
			get { return _minVersionToStart; }
			set { _minVersionToStart = value; }
        }

        public string LastReleasedVersion
        {
            get { return _lastReleasedVersion; }
            set { _lastReleasedVersion = value; }
        }

        public bool IsUpdateAvailable
        {
            get { return _isUpdateAvailable; }
            set { _isUpdateAvailable = value; }
        }


        #endregion Props
    }
}
