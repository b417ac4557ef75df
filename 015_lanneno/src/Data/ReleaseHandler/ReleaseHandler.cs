namespace lanneno.Data.ReleaseHandler
{
    /// <summary>
    /// Answers the client's update check from the release table: the newest Verwaltung release, whether it is newer than
    /// the running version, and whether a newer release requires the update.
    /// </summary>
    public class ReleaseHandler
    {
        /// <summary>
        /// Null when no release is stored.
        /// </summary>
        public ReleaseInfo CheckSoftwareUpdate(string version)
        {
            var dataHandler = new ReleaseDataHandler();
            var releases = dataHandler.GetLastRelease(ReleaseSoftware.Verwaltung).tblRelease;
            if (releases.Rows.Count == 0)
                return null;

            var lastVersion = releases[0].Version;
            return new ReleaseInfo
            {
                CurrentVersion = lastVersion,
                LastReleasedVersion = lastVersion,
                IsUpdateAvailable = dataHandler.CompareVersion(lastVersion, version) > 0,
                UpdateRequired = dataHandler.IsUpdateRequired(version, ReleaseSoftware.Verwaltung)
            };
        }
    }
}
