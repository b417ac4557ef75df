/*
 * Decides whether this client may start or keep running when the release service reports a version
 * newer than Application.ProductVersion, and shows the update messages and questions for that. The
 * single lazily created instance reads the download URL and the update-check flag once, in its
 * constructor. IsUpdateRequiredToStart is meant for program start, where true means the start
 * should stop. IsUpdateRequiredToContinue is meant for repeated checks and returns a flag plus the
 * delay until the next check. Both go through getAvailableRelease, and both write
 * _lastUpdatePopUpInfo, which limits questions about an optional update to one every four hours.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using lanneno.Data.Repositories.Config;
using lanneno.Data.ReleaseHandler;
using lanneno.Konfiguration;
using lanneno.Manager;

namespace Verwaltung.Services
{
    public class UpdaterService
    {
        /// <summary>
        /// Starts at DateTime.MinValue, so the first optional-update question in
        /// checkUpdateRequired is never held back by the four-hour limit.
        /// </summary>
        private DateTime _lastUpdatePopUpInfo;
        /// <summary>
        /// Lazy runs the private constructor only on the first Instance access, so configuration is
        /// read then and never again.
        /// </summary>
        private static readonly Lazy<UpdaterService> _instance = new Lazy<UpdaterService>(() => new UpdaterService());
        private readonly string _downloadUrl;
        private readonly bool _enableUpdateChecks;

        private UpdaterService()
        {
            _lastUpdatePopUpInfo = DateTime.MinValue;
            // The ?? fallback applies only when the lookup returns null; an empty configured
            // string is kept as the URL.
            _downloadUrl = KonfigurationService.Instance.GetValue<string>(ConfigElementNames.WindowsClientDownloadUrl, false) ?? $"{Info.LANNENO_WEBPAGE_URL}/globalPages/blank/zw_updates/20130729_2007_lanneno_user_zw_update.htm";
            // Defaults to true when the setting is missing.
            _enableUpdateChecks = ConfigRepository.Current.GetValueWithFallback<bool>(ConfigElementNames.WindowsClientEnableUpdateCheck, true);
        }

        public static UpdaterService Instance => _instance.Value;
        public string DownloadUrlConfig => _downloadUrl;
        public bool EnableUpdateChecksConfig => _enableUpdateChecks;

        /// <summary>
        /// Returns false if the update has been installed, and true if an update is required
        /// </summary>

        public bool IsUpdateRequiredToStart(DateTime referenceDate)
        {
            // Any exception while querying, comparing versions or showing dialogs ends in the
            // catch below, which offers the manual download and returns true.
            try
            {
                // Timespan (30 min) before maintenance start to inform the user that the update is available and he should update the software soon
                TimeSpan updateTriggerTime = TimeSpan.FromMinutes(30);

                // Null means the server reported no release, or nothing newer than the running
                // version.
                var releaseInfo = getAvailableRelease();

                if (releaseInfo == null)
                {
                    return false;
                }

                // Release is only valid before the maintenance window without updating
                if (releaseInfo.MaintenanceTo > referenceDate)
                {
                    // MaintenanceTo > referenceDate is false when MaintenanceTo is null, so this
                    // branch needs an end time. A true result is returned directly; null falls
                    // through to the update question. Example: window 10:00–11:00 and reference
                    // 10:15 gives true.
                    var returnValue = checkAvailableReleaseMaintenance(releaseInfo, updateTriggerTime, referenceDate);

                    if (returnValue.HasValue)
                    {
                        return returnValue.Value;
                    }
                }

                if (releaseInfo.IsUpdateAvailable)
                {
                    var message = getUpdateMessage(releaseInfo);

                    // A required update offers OK/Cancel; an optional one offers Yes/No/Cancel.
                    var messageBoxButtons = getMessageBoxButtons(releaseInfo);

                    var dialogResult = MessageBoxLanneno.ShowQuestionMessage(message, messageBoxButtons);

                    // Recording the time makes checkUpdateRequired wait four hours before asking
                    // again about an optional update.
                    _lastUpdatePopUpInfo = DateTime.Now;

                    // Yes or OK opens the download page and Cancel also stops the start. Only No,
                    // which is offered just for optional updates, lets the start go on.
                    if (dialogResult == DialogResult.Yes || dialogResult == DialogResult.OK)
                    {
                        Process.Start(DownloadUrlConfig);
                        return true;
                    }
                    else if (dialogResult == DialogResult.Cancel)
                    {
                        return true;
                    }

                    return false;
                }

                return false;
            }
            catch
            {
                showErrorDialog();
                return true;
            }
        }

        /// <summary>
        /// Returns null if the release is still valid
        /// Returns True if update progress shall be cancelled
        /// </summary>
        /// <param name="releaseInfo"></param>
        /// <param name="updateTriggerTime"></param>
        /// <returns></returns>
		private bool? checkAvailableReleaseMaintenance(ReleaseInfo releaseInfo, TimeSpan updateTriggerTime, DateTime referenceTime)
        {
            // Lifted arithmetic keeps null when there is no MaintenanceFrom. Example: start 10:00
            // minus 30 minutes gives 09:30.
            DateTime? updateInfoDate = releaseInfo.MaintenanceFrom != null
                ? releaseInfo.MaintenanceFrom.Value.Add(-updateTriggerTime)
                : null;

            // Case #1: Maintenance window has already begun, so the user is informed and the start is cancelled
            if (releaseInfo.MaintenanceFrom < referenceTime)
            {
                // The lifted comparison is false when MaintenanceFrom is null, so this case needs
                // a start time. MaintenanceTo.Value is non-null here because the caller checked
                // MaintenanceTo > referenceDate. Hour and minute are not zero-padded, so 9:05
                // prints as 9:5.
                var sb = new StringBuilder();
                sb.AppendLine($"Es steht ein neues Programmupdate zur Verfügung. Bitte aktualisieren Sie die Software schnellstmöglich!{Environment.NewLine}");
                sb.AppendLine($"Der Update-Prozess wird gegen {releaseInfo.MaintenanceTo.Value.Hour}:{releaseInfo.MaintenanceTo.Value.Minute} Uhr vorgenommen. Das Update wird von E.O.P eigenhändig ausgeführt und begeht voll automatisch. Andere Arbeitsplätze sind zu dieser Zeit nicht betroffen.");

                MessageBoxLanneno.ShowExclamationMessage(sb.ToString());

                return true;
            }

            // Inside the 30 minutes before the start, no message is shown here and the caller
            // moves on to the update question. Example: start 10:00 and reference 09:45, where
            // 09:30 < 09:45.
            if (updateInfoDate < referenceTime)
            {
                return null;
            }

            // Earlier than that, an announcement is shown only once UpdateAnnouncementFrom has
            // passed; a null date shows nothing. Both paths return null.
            if (releaseInfo.UpdateAnnouncementFrom < referenceTime)
            {
                MessageBoxLanneno.ShowInfoMessage(getMaintenanceTimeText(releaseInfo));
            }

            return null;
        }

        private string getMaintenanceTimeText(ReleaseInfo releaseInfo)
        {
            // A custom announcement text from the release replaces the built text.
            if (!string.IsNullOrWhiteSpace(releaseInfo.UpdateAnnouncementMessage))
            {
                return releaseInfo.UpdateAnnouncementMessage;
            }

            StringBuilder sb = new();
            sb.AppendLine($"Es steht ein neues Programmupdate zur Verfügung.{Environment.NewLine}");
            if (releaseInfo.MaintenanceFrom != null && releaseInfo.MaintenanceTo != null)
            {
                sb.AppendLine($"Bitte aktualisieren Sie die Software im Zeitfenster:");
                // The dates use the default DateTime formatting of the current culture.
                sb.AppendLine($"{releaseInfo.MaintenanceFrom} bis {releaseInfo.MaintenanceTo}");
            }
            else
            {
                sb.AppendLine($"Bitte aktualisieren Sie die Software baldmöglichst.");
            }

            return sb.ToString();
        }

        private void showErrorDialog()
        {
            StringBuilder sb = new();
            sb.AppendLine($"Fehler beim Überprüfen des Updates.{Environment.NewLine}");
            sb.AppendLine(
                $"Bitte aktualisieren Sie manuell indem Sie folgende Adresse im Browser aufrufen: {DownloadUrlConfig}{Environment.NewLine}");
            sb.AppendLine($"Update über Adresse {DownloadUrlConfig} im Browser aufrufen?");

            // Only Yes opens the browser; any other answer just closes the dialog.
            var dialogResult = MessageBoxLanneno.ShowQuestionMessage(sb.ToString());

            if (dialogResult == DialogResult.Yes)
            {
                Process.Start(DownloadUrlConfig);
            }
        }

        private ReleaseInfo getAvailableRelease()
        {
            var client = new ReleaseHandler();
            // The running ProductVersion is passed to the release service for its check.
            var releaseInfo = client.CheckSoftwareUpdate(Application.ProductVersion);

            if (releaseInfo != null)
            {
                ReleaseDataHandler rHandler = new();
                // Negative value means: otherInstance (server) is smaller than instance (client) --> client is up-to-date
                if (rHandler.CompareVersion(releaseInfo.CurrentVersion, Application.ProductVersion) <= 0)
                {
                    return null;
                }
            }

            return releaseInfo;
        }

        // Returns  Returns False but UpdateRequired === True if update must be installed
        // Returns True but UpdateRequired === True if update is optional because maintenance window has not begun yet, i.e. user can work
        // Returns True but UpdateRequired === False if update is optional because user can still continue using software longer
        public (bool, TimeSpan) IsUpdateRequiredToContinue()
        {
            // Timepsan (15min) before maintenance start to inform user that update must be installed and after which he cannot work anymore
            TimeSpan updateTriggerTimeInterval = TimeSpan.FromMinutes(15);
            // Default delay until the next periodic check.
            TimeSpan remainingTimeForIntervalCheck = TimeSpan.FromMinutes(10);
            // Minimum gap between two questions about the same optional update.
            TimeSpan updatePopUpInfoInterval = TimeSpan.FromHours(4);

            try
            {
                var releaseInfo = getAvailableRelease();

                if (releaseInfo == null)
                {
                    // Check every 10 min for new update
                    return (false, remainingTimeForIntervalCheck);
                }

                // Example: start 10:00 minus 15 minutes gives 09:45.
                var updateTriggerTime = releaseInfo.MaintenanceFrom != null
                    ? releaseInfo.MaintenanceFrom.Value.Add(-updateTriggerTimeInterval)
                    : (DateTime?)null;

                // Case #1 if a verified release that has a valid maintenance window set and within that maintenance window
                if (releaseInfo.MaintenanceTo > DateTime.Now && updateTriggerTime != null &&
                    updateTriggerTime < DateTime.Now)
                {
                    // From the trigger time until MaintenanceTo, every periodic check shows the
                    // forced warning again.
                    return checkForceUpdateRequired(releaseInfo);
                }

                // Case #2: User can still continue working without updating software
                if (releaseInfo.IsUpdateAvailable)
                {
                    // Handles required and optional updates outside the final 15 minutes before
                    // maintenance.
                    return checkUpdateRequired(updateTriggerTimeInterval, remainingTimeForIntervalCheck, updatePopUpInfoInterval, releaseInfo);
                }

                // No update available to handle --> do nothing
                return (false, remainingTimeForIntervalCheck);
            }
            catch
            {
                // Unlike the start check, errors here are silent and only schedule a retry in ten
                // minutes.
                return (false, remainingTimeForIntervalCheck);
            }
        }

        (bool, TimeSpan) checkUpdateRequired(TimeSpan updateTriggerTimeInterval, TimeSpan remainingTimeForIntervalCheck, TimeSpan updatePopUpInfoInterval, ReleaseInfo releaseInfo)
        {
            var message = getUpdateMessage(releaseInfo);

            // An optional update asked about within the last four hours is skipped. Example: asked
            // at 08:00 and now 11:00, 12:00 >= 11:00 holds. Required updates ignore this limit.
            if (!releaseInfo.UpdateRequired && (_lastUpdatePopUpInfo.Add(updatePopUpInfoInterval) >= DateTime.Now))
            {
                return (false, remainingTimeForIntervalCheck);
            }

            // The answer only decides whether the browser opens; it does not change the returned
            // tuple.
            var dialogResult = MessageBoxLanneno.ShowQuestionMessage(message, MessageBoxButtons.YesNo);
            _lastUpdatePopUpInfo = DateTime.Now;
            if (dialogResult == DialogResult.Yes)
            {
                Process.Start(DownloadUrlConfig);
            }

            if (releaseInfo.UpdateRequired)
            {
                // A required update returns true with the 15-minute interval as the delay.
                return (true, updateTriggerTimeInterval);
            }

            // Both the start and the end of the maintenance window must still lie in the future.
            if (releaseInfo.MaintenanceTo > DateTime.Now && releaseInfo.MaintenanceFrom > DateTime.Now)
            {
                var currentTimeToMaintenanceTime = releaseInfo.MaintenanceFrom.Value - DateTime.Now;

                // Example: start 10:00 and now 09:55 leaves 5 minutes, which is below 10, so the
                // result is true with 5 minutes.
                if (currentTimeToMaintenanceTime < remainingTimeForIntervalCheck)
                {
                    return (true, currentTimeToMaintenanceTime);
                }

                // When more than ten minutes remain, the next check is scheduled in ten minutes.
                TimeSpan newDelayTime = currentTimeToMaintenanceTime > remainingTimeForIntervalCheck
                    ? remainingTimeForIntervalCheck
                    : (currentTimeToMaintenanceTime - remainingTimeForIntervalCheck);
                return (false, newDelayTime);
            }

            return (false, remainingTimeForIntervalCheck);
        }
        private (bool, TimeSpan) checkForceUpdateRequired(ReleaseInfo releaseInfo)
        {
            // Warning about forcing the update and after which he cannot work anymore
            MessageBoxLanneno.ShowExclamationMessage(getMaintenanceMessage(releaseInfo));

            // MaintenanceFrom has a value here because the caller required a non-null trigger
            // time. Once the window has begun the difference is negative and is clamped to zero.
            // Example: now 10:05 and start 10:00 gives zero.
            var remainingMaintenanceTime = releaseInfo.MaintenanceFrom.Value - DateTime.Now;
            remainingMaintenanceTime =
                remainingMaintenanceTime.TotalMilliseconds < 0 ? TimeSpan.Zero : remainingMaintenanceTime;

            return (true, remainingMaintenanceTime);
        }

        private string getMaintenanceMessage(ReleaseInfo releaseInfo)
        {
            // Zero-padded hour and minute, so 9:05 prints as 09:05. MaintenanceTo is non-null
            // because the caller checked MaintenanceTo > DateTime.Now.
            var maintenanceStart = string.Format("{0:00}:{1:00}", releaseInfo.MaintenanceFrom.Value.Hour,
                releaseInfo.MaintenanceFrom.Value.Minute);
            var maintenanceEnd = string.Format("{0:00}:{1:00}", releaseInfo.MaintenanceTo.Value.Hour,
                releaseInfo.MaintenanceTo.Value.Minute);
            StringBuilder x = new();
            x.AppendLine($"Es steht ein neues Programmupdate zur Verfügung.{Environment.NewLine}");
            x.AppendLine($"Bitte beenden Sie Ihre Arbeit. Die Software wird zwischen {maintenanceStart} bis {maintenanceEnd} Uhr aktualisiert.");

            x.AppendLine($"Hinweis: Ein manuelles Upgraden ist nicht zwingend notwendig, da E.O.P-Software immer auf dem aktuellsten Stand ist.");

            return x.ToString();
        }
        private MessageBoxButtons getMessageBoxButtons(ReleaseInfo releaseInfo)
        {
            return releaseInfo.UpdateRequired ? MessageBoxButtons.OKCancel : MessageBoxButtons.YesNoCancel;
        }
        private string getUpdateMessage(ReleaseInfo releaseInfo)
        {
            StringBuilder sb = new StringBuilder();

            // A custom message from the release replaces both built texts.
            if (!string.IsNullOrWhiteSpace(releaseInfo.UpdateMessage))
            {
                return releaseInfo.UpdateMessage;
            }

            // The required-update text names MinVersionToStart; the optional text names
            // LastReleasedVersion and the running version.
            if (releaseInfo.UpdateRequired)
            {
                // case update is forced by release
                sb.AppendLine($"Wichtiger Hinweis: Die Software darf ab Version {releaseInfo.MinVersionToStart} nicht mehr verwendet werden!{Environment.NewLine}");

                sb.AppendLine($"Sie können die Aktualisierung durch Aufrufen der Internetadresse {DownloadUrlConfig} vornehmen.{Environment.NewLine}");
                sb.AppendLine($"Aktualisierung über Internetadresse jetzt ausführen?");

                return sb.ToString();
            }
            else
            {
                sb.AppendLine($"Es ist eine Aktualisierung auf die Version {releaseInfo.LastReleasedVersion} verfügbar.{Environment.NewLine}Ihre Programmversion ist: {Application.ProductVersion}{Environment.NewLine}");
                sb.AppendLine($"Bitte aktualisieren Sie die Software baldmöglichst.{Environment.NewLine}");
                sb.AppendLine($"Sie können die Aktualisierung durch Aufrufen der Internetadresse {DownloadUrlConfig} vornehmen.{Environment.NewLine}");
                sb.AppendLine($"Sie können die Aktualisierung auch später vornehmen.{Environment.NewLine}");
                sb.AppendLine($"Aktualisierung über Internetadresse jetzt ausführen?");

                return sb.ToString();
            }
        }
    }
}
