/*
 * Shows a dialog that either publishes a new release of one software or edits an existing release,
 * chosen by which constructor is used. The Load event and every Hotfix toggle call ReadData, which
 * fills the software name, suggests a version for new releases and loads the grid with either
 * pending release notes or hotfix notes. The publish button runs VeroeffentlichenOderBearbeiten,
 * which validates via CheckData and then inserts a new release and updates its notes, or updates
 * the edited release. DialogResult becomes OK only on success. Leaving the maintenance-end picker
 * pre-fills any empty start and announcement dates from it.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using lanneno;
using lanneno.Data;
using lanneno.Data.Entities.ReleaseNotes;
using lanneno.Data.ReleaseHandler;
using lanneno.Data.Repositories.ReleaseNotes;
using lanneno.enums.ReleaseNotes;
using lanneno.Manager;
using lanneno.SQL;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Win = System.Windows.Forms;
namespace LANNENO.UI.Winforms.UI.Forms.ReleaseNotes
{
    public partial class ReleaseNotesVeroeffentlichungForm : Form
    {
        /// <summary>
        /// Set by both constructors; in edit mode it is cast from release.IdReleaseSoftware, and it
        /// selects both the grid data and the version check.
        /// </summary>
        private readonly ReleaseSoftware software;
        private readonly long userId;

        /// <summary>
        /// True only through the edit constructor; it switches saving to Bearbeiten, keeps ReadData
        /// from overwriting the loaded version, and skips the version check in CheckData.
        /// </summary>
        private bool BearbeitungAktiv;
        /// <summary>
        /// ReleaseID and originalRelease are only assigned by the edit constructor and stay null
        /// for a new release; Bearbeiten reads both, so it must only run in edit mode.
        /// </summary>
        private long? ReleaseID;
        private Release originalRelease;



        public ReleaseNotesVeroeffentlichungForm(ReleaseSoftware software, long userId)
        {
            InitializeComponent();
            this.software = software;
            this.userId = userId;
            this.BearbeitungAktiv = false;

            SetToolTips();
        }



        /// <summary>
        /// Field values are loaded here, before the Load event; ReadData then leaves the version
        /// text alone because BearbeitungAktiv is already true.
        /// </summary>
        public ReleaseNotesVeroeffentlichungForm(Release release, long userId)
        {
            InitializeComponent();
            this.ReleaseID = release.IdRelease;
            this.originalRelease = release;
            this.Text = "Release bearbeiten";
            this.VeroeffentlichenRadButton.Text = "Speichern";
            software = (ReleaseSoftware)release.IdReleaseSoftware;
            this.userId = userId;
            this.BearbeitungAktiv = true;

            SetToolTips();
            LoadDataInFields(release);
        }



        private void ReleaseNotesVeroeffentlichungForm_Load(object sender, EventArgs e)
        {
            Win.Cursor.Current = Cursors.WaitCursor;
            ReadData();
        }



        private void VeroeffentlichenRadButton_Click(object sender, System.EventArgs e)
        {
            Win.Cursor.Current = Cursors.WaitCursor;
            // On a failed validation, a declined confirmation or a failed version check,
            // DialogResult stays unset, so the dialog stays open for correction.
            if (VeroeffentlichenOderBearbeiten())
            {
                this.DialogResult = Win.DialogResult.OK;
            }
        }



        private void AbbrechenRadButton_Click(object sender, EventArgs e)
        {
            Win.Cursor.Current = Cursors.WaitCursor;
            this.DialogResult = Win.DialogResult.Cancel;
        }



        private void HotfixRadCheckBox_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            Win.Cursor.Current = Cursors.WaitCursor;
            // The Hotfix state chooses the grid's data source, so the grid is reloaded on every
            // toggle.
            ReadData();
        }



        private void MaintenanceWindowToDatePicker_Leave(object sender, EventArgs e)
        {
            // Only empty fields are filled, and only once an end time exists. Example: end 10.05
            // 22:00 gives start 10.05 19:00 and announcement 09.05 00:00.
            if (this.MaintenanceWindowToDatePicker.NullableValue != null)
            {
                if (this.MaintenanceWindowFromDatePicker.NullableValue == null)
                {
                    this.MaintenanceWindowFromDatePicker.NullableValue = this.MaintenanceWindowToDatePicker.NullableValue.Value.AddHours(-3);
                }

                if (this.UpdateAnnouncementFromDatePicker.NullableValue == null)
                {
                    this.UpdateAnnouncementFromDatePicker.NullableValue = this.MaintenanceWindowToDatePicker.NullableValue.Value.AddDays(-1).Date;
                }
            }
        }



        /// <summary>
        ///     Setzt die Tooltips für die einzelnen Felder.
        /// </summary>
        private void SetToolTips()
        {
            // Each text is attached to both the picker or text box and its label, so hovering
            // either shows the same hint.
            var maintenanceWindowToInfo = "Ende des geplanten Wartungsfensters, sowie Zeitpunkt für das Inkrafttretten des Releases.";
            SetToolTip(this.MaintenanceWindowToDatePicker, maintenanceWindowToInfo);
            SetToolTip(this.MaintenanceWindowToLabel, maintenanceWindowToInfo);

            var maintenanceWindowFromInfo = "Beginn des geplanten Wartungsfensters.";
            SetToolTip(this.MaintenanceWindowFromDatePicker, maintenanceWindowFromInfo);
            SetToolTip(this.MaintenanceWindowLabel, maintenanceWindowFromInfo);

            var updateAnnouncementFromInfo = "Zeitpunkt, ab dem die Benutzer über das anstehende Update informiert werden.";
            SetToolTip(this.UpdateAnnouncementFromDatePicker, updateAnnouncementFromInfo);
            SetToolTip(this.UpdateAnnouncementFromLabel, updateAnnouncementFromInfo);

            var updateAnnouncementMessageInfo = "Optional. Zum Übersteuern der angezeigten Meldung für die Update-Ankündigung.";
            SetToolTip(this.UpdateAnnouncementMessageBox, updateAnnouncementMessageInfo);
            SetToolTip(this.UpdateAnnouncementMessageLabel, updateAnnouncementMessageInfo);

            var updateMessageInfo = "Optional. Zum Übersteuern der angezeigten Meldung, wenn das Update aktiv und die Anwendung älter als das Release ist.";
            SetToolTip(this.UpdateMessageTextBox, updateMessageInfo);
            SetToolTip(this.UpdateMessageLabel, updateMessageInfo);
        }



        /// <summary>
        ///     Erstellt ein Release aus den Eingabefeldern.
        /// </summary>
        private Release CreateReleaseFromFields()
        {
            // CreateDate and AngelegtAm both take the current time, and IdRelease is left unset;
            // callers add the Bearbeitet fields and, when editing, restore the original creation
            // values.
            return new Release
            {
                IdReleaseSoftware = (int)this.software,
                Version = this.SoftwareVersionRadTextBox.Text,
                UpdateRequired = this.PflichtupdateRadCheckBox.Checked,
                CreateDate = DateTime.Now,
                UpdateAnnouncementFrom = this.UpdateAnnouncementFromDatePicker.NullableValue,
                MaintenanceFrom = this.MaintenanceWindowFromDatePicker.NullableValue,
                MaintenanceTo = this.MaintenanceWindowToDatePicker.NullableValue,
                UpdateAnnouncementMessage = this.UpdateAnnouncementMessageBox.Text,
                UpdateMessage = this.UpdateMessageTextBox.Text,
                AngelegtVon = this.userId,
                AngelegtAm = DateTime.Now,
            };
        }



        /// <summary>
        ///     Setzt den angegebenen Tooltip im angegebenen Control.
        /// </summary>
        /// <param name="radControl"></param>
        /// <param name="toolTip"></param>
        private void SetToolTip(RadControl radControl, string toolTip)
        {
            // The text is supplied on demand through ToolTipTextNeeded; each call adds another
            // handler, so a control set twice gets two subscribers.
            radControl.ToolTipTextNeeded += (sender, e) => { e.ToolTipText = toolTip; };
        }



        private void LoadDataInFields(Release release)
        {
            // UpdateRequired is read with .Value, so a release whose UpdateRequired is null throws
            // here.
            this.PflichtupdateRadCheckBox.Checked = release.UpdateRequired.Value;
            // Dates are passed as text in their default ToString form; a null date becomes an
            // empty string.
            this.UpdateAnnouncementFromDatePicker.Text = release.UpdateAnnouncementFrom.ToString();
            this.MaintenanceWindowFromDatePicker.Text = release.MaintenanceFrom.ToString();
            this.UpdateMessageTextBox.Text = release.UpdateMessage;
            this.MaintenanceWindowToDatePicker.Text = release.MaintenanceTo.ToString();
            this.UpdateAnnouncementMessageBox.Text = release.UpdateAnnouncementMessage;
            this.SoftwareVersionRadTextBox.Text = release.Version;
        }



        private void ReadData()
        {
            this.SoftwareRadTextBox.Text = software.ToDescription();

            if (!this.BearbeitungAktiv)
            {
                // New releases are offered the version of the running application as a default.
                this.SoftwareVersionRadTextBox.Text = Application.ProductVersion;
            }

            // Unchecked Hotfix loads notes in status ZuVeroeffentlichen for this software; checked
            // loads the hotfix notes instead.
            this.ReleaseNotesLannenoRadGridView.DataSource = !this.HotfixRadCheckBox.Checked ? ReleaseNotesRepository.Get(ReleaseNoteStatus.ZuVeroeffentlichen, software) : ReleaseNotesRepository.GetHotfixReleaseNotes(software);
        }



        /// <summary>
        ///     Validiert die Daten und veröffentlicht oder bearbeitet sie.
        /// </summary>
        private bool VeroeffentlichenOderBearbeiten()
        {
            // CheckData runs here and again inside ReleaseVeroeffentlichen and Bearbeiten, so a
            // new release reaches the version check twice.
            if (!this.CheckData())
            {
                return false;
            }

            if (this.BearbeitungAktiv)
            {
                return this.Bearbeiten();
            }

            return this.ReleaseVeroeffentlichen();
        }



        /// <summary>
        ///     Validiert die eingegebenen Daten, und stößt deren Veröffentlichung an.
        /// </summary>
        private bool ReleaseVeroeffentlichen()
        {
            if (!this.CheckData())
            {
                return false;
            }

            // An empty or missing grid list does not block publishing; the user is asked instead,
            // and answering No aborts without saving.
            if (this.ReleaseNotesLannenoRadGridView.DataSource == null || !(this.ReleaseNotesLannenoRadGridView.DataSource as System.Collections.Generic.List<ReleaseNote>).Any())
            {
                if (MessageBoxLanneno.ShowQuestionMessage("Es gibt keine dazugehörigen Release-Notes für die Veröffentlichung. Trotzdem fortfahren?") == Win.DialogResult.No)
                {
                    return false;
                }
            }

            // The creator is also recorded as the last editor. The release is inserted before its
            // IdRelease is passed to the release-note update below.
            var Release = CreateReleaseFromFields();
            Release.BearbeitetAm = DateTime.Now;
            Release.BearbeitetVon = this.userId;
            SqlAccessor.Insert(Release);

            // For hotfixes the repository's HotfixReleaseNotesFreigeben runs first, then Update is
            // called with the Hotfix flag.
            if (this.HotfixRadCheckBox.Checked)
            {
                ReleaseNotesRepository.HotfixReleaseNotesFreigeben(this.userId);
            }

            ReleaseNotesRepository.Update(Release.IdRelease, this.software, this.HotfixRadCheckBox.Checked);
            return true;
        }



        /// <summary>
        ///     Validiert die eingegebenen Daten, und stößt deren Bearbeitung an.
        /// </summary>
        private bool Bearbeiten()
        {
            if (!this.CheckData())
            {
                return false;
            }

            // The fields set CreateDate, AngelegtVon and AngelegtAm to the current time and user;
            // the original values of the loaded release are kept when editing.
            var release = CreateReleaseFromFields();
            release.CreateDate = this.originalRelease.CreateDate;
            release.AngelegtVon = this.originalRelease.AngelegtVon;
            release.AngelegtAm = this.originalRelease.AngelegtAm;
            // ReleaseID identifies the row to overwrite; editing updates only the release record
            // and leaves the release notes untouched.
            release.IdRelease = this.ReleaseID.Value;
            release.BearbeitetVon = this.userId;
            release.BearbeitetAm = DateTime.Now;
            SqlAccessor.Update(release);
            return true;
        }



        /// <summary>
        ///     Validiert die Daten.
        /// </summary>
        private bool CheckData()
        {
            // Checks run in order; the first failure shows a message, moves focus to the field at
            // fault and returns false.
            if (string.IsNullOrEmpty(this.SoftwareVersionRadTextBox.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Fehlende Eingabe: " + this.SoftwareVersionRadLabel.Text);
                this.SoftwareVersionRadTextBox.Focus();
                return false;
            }

            if (this.MaintenanceWindowToDatePicker.NullableValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Fehlende Eingabe: " + this.MaintenanceWindowToLabel.Text);
                this.MaintenanceWindowToDatePicker.Focus();
                return false;
            }

            // Lifted comparisons on nullable dates are false when either side is null, so an empty
            // start passes. Example: start 22:00 and end 19:00 on the same day fails.
            if (this.MaintenanceWindowFromDatePicker.NullableValue > this.MaintenanceWindowToDatePicker.NullableValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("'Wartungsfenster bis' muss nach 'Wartungsfenster von' liegen.");
                this.MaintenanceWindowToDatePicker.Focus();
                return false;
            }

            // The announcement is compared with the maintenance start, not the end; if either date
            // is empty the check passes.
            if (this.UpdateAnnouncementFromDatePicker.NullableValue > this.MaintenanceWindowFromDatePicker.NullableValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("Die Update-Ankündigung darf nicht in/nach dem Wartungfenster sein.");
                this.UpdateAnnouncementFromLabel.Focus();
                return false;
            }

            // The version check applies only to new releases; any status other than
            // Veröffentlichen is shown as its description and blocks saving.
            if (!this.BearbeitungAktiv)
            {
                var swVersionTest = ReleaseNotesWorkflow.CheckSoftwareVersion(this.SoftwareVersionRadTextBox.Text, software);
                if (swVersionTest != SoftwareVersionStatus.Veröffentlichen)
                {
                    MessageBoxLanneno.ShowExclamationMessage(swVersionTest.ToDescription());
                    this.SoftwareVersionRadTextBox.Focus();
                    return false;
                }
            }

            return true;
        }
    }
}
