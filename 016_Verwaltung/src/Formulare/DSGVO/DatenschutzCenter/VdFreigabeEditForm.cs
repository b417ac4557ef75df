/*
 * Edits one data protection release record for a company. The user picks an employee from the
 * users loaded for the company, then ticks the box to give the release an end date seven days
 * ahead, and saves. Load fills the drop-down and then clears the change flag. After that, control
 * events set the flag, and closing with unsaved changes asks whether to save. Saving validates the
 * input, including a duplicate check against the passed list, then writes the values into the
 * entity the caller passed in, so the caller reads the result from that same object after
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Classes.DSGVO;
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Repositories.User;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;

namespace Verwaltung.Formulare.DSGVO.DatenschutzCenter
{
    public class VdFreigabeEditForm : Form
    {
        #region Private Fields

        /// <summary>
        /// True once a control changed since load or since the last successful save; Warnung only
        /// prompts while it is set.
        /// </summary>
        private bool _hasChanged;
        /// <summary>
        /// While true, HasChanged ignores every call, so flag updates are suppressed.
        /// </summary>
        private bool _inChanged;
        /// <summary>
        /// Entity owned by the caller; TryGetEntity writes the result into this same object.
        /// </summary>
        private readonly DatenschutzFreigabeFirma _freigabeFirma;
        private readonly long _idFirma;
        /// <summary>
        /// Existing releases, used only for the duplicate check in CheckInput.
        /// </summary>
        private readonly List<DatenschutzFreigabeFirma> _freigabeList;

        private IContainer components;
        private Telerik.WinControls.UI.RadButton SaveButton;
        private Telerik.WinControls.UI.RadButton AbortButton;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker BisBox;
        private Telerik.WinControls.UI.RadCheckBox UnbisBox;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList UserBox;
        private Telerik.WinControls.UI.RadLabel UserLabel;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="idFirma"></param>
        /// <param name="freigabeList"></param>
        public VdFreigabeEditForm(DatenschutzFreigabeFirma entity, long idFirma, List<DatenschutzFreigabeFirma> freigabeList)
        {
            InitializeComponent();
            // ID 0 marks a record that does not exist yet.
            Text = entity.DatenschutzFreigabeFirmaID == 0 ? @"Eintragung einer neuen Berechtigung" : "Bearbeitung einer vorhandenen Berechtigung";
            _freigabeFirma = entity;
            // Set before any input, so the caller's entity is marked active even if the dialog is
            // cancelled.
            _freigabeFirma.Aktiv = true;
            _idFirma = idFirma;
            _freigabeList = freigabeList;
        }

        #endregion

        #region Events

        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // 1.) Versuche alle benutzer des VP zu laden, die nicht schon mit AV berechtigt sind.
            InitList();
            // 2.) unbenannte Änderungen nicht mitzählen
            InChangeToFalse();
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Returning false from Warnung keeps the form open; this also runs after Save or Abort
            // set DialogResult, since that closes the modal form.
            e.Cancel = !Warnung();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // On failure the form stays open. On success, setting DialogResult closes the form,
            // and because TryGetEntity cleared the change flag the closing check does not prompt
            // again.
            if (TryGetEntity())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Closing then runs Warnung, so unsaved changes still prompt.
            DialogResult = DialogResult.Cancel;
        }

        private void UnbisBox_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to CheckStateChanged, so every toggle counts as a change, including the one
            // UserBox_SelectedValueChanged causes.
            HasChanged(true);
        }

        private void UnbisBox_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs a)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Checked means limited: the end date is now plus seven days, e.g. opened on the 1st
            // gives the 8th. Unchecked clears the value, so the picker shows its null text.
            if (UnbisBox.Checked)
            {
                BisBox.Value = DateTime.Now.AddDays(7);
            }
            else
            {
                BisBox.NullableValue = null;
            }
        }

        private void UserBox_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A new employee resets the period; the toggle handler then clears BisBox, so the box
            // must be ticked again before saving.
            UnbisBox.Checked = false;
        }

        private bool CheckInput()
        {
            if (UserBox.SelectedValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage(@"Bitte wählen Sie einen Mitarbeiter aus der Liste aus.");
                UserBox.Focus();
                return false;
            }

            // The box must be ticked, so every saved record gets an end date.
            if (!UnbisBox.Checked)
            {
                MessageBoxLanneno.ShowExclamationMessage(@"Für Vertriebspartner (Level 1 - Vertrieb) ist es nicht möglich, eine Berechtigung ohne einen Bearbeitungszeitraum anzulegen.\n\nBitte wählen Sie einen Bearbeitungszeitraum (z.B. 30 Tage ).");
                UnbisBox.Focus();
                return false;
            }

            // Rejects when an active entry for the same user ends on the same day as the new end
            // date or later. Example: an existing end on the 10th against a new end on the 8th is
            // rejected; an existing end on the 5th is allowed.
            if (_freigabeList.Any(a => a.UserID == UserBox.SelectedValue.ToLong() && a.Aktiv && (a.FreigabeFirmaBis.ToDateTime().ToShortDateString() == BisBox.Value.ToShortDateString() || a.FreigabeFirmaBis.ToDateTime() >= BisBox.Value)))
            {
                MessageBoxLanneno.ShowExclamationMessage(@"Der ausgewählte Mitarbeiter besitzt bereits eine gültige Berechtigung-Sie können nicht doppelt angelegt werden.");
                UserBox.Focus();
                return false;
            }

            return true;
        }

        private bool Warnung()
        {
            if (_hasChanged)
            {
                // Wollen Sie die Änderungen speichern?
                var decision = MessageBoxLanneno.ShowQuestionMessage(@"Wollen Sie die Änderungen speichern?", MessageBoxButtons.YesNoCancel);
                // Yes saves and closes only if validation passes; No closes and discards; Cancel
                // keeps the form open.
                switch (decision)
                {
                    case DialogResult.Yes:
                        if (!TryGetEntity())
                        {
                            return false;
                        }

                        DialogResult = DialogResult.OK;
                        return true;
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        // Any other answer from the message box raises an exception.
                        throw new UnhandledEnumValueException(decision);
                }
            }

            // Wenn keine Änderungen vorgenommen wurden, kann gleich geschlossen werden
            return true;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Saves and restores the previous suppression state, then clears the change flag unless
        /// suppression was already active.
        /// </summary>
        private void InChangeToFalse()
        {
            var inChanged = _inChanged;
            _inChanged = true;
            try { }
            finally
            {
                _inChanged = inChanged;
            }

            HasChanged(false);
        }

        private void HasChanged(bool b)
        {
            if (_inChanged)
            {
                return;
            }

            _hasChanged = b;
        }

        private void InitList()
        {
            /*
            * 1. Lese die Benutzer des Vertriebspartner aus!
            * 2. Entferne die existierenden AV
            */
            var workflow = new VertriebspartnerSucheWorkflow(_idFirma);
            var dict = workflow.GetValidUsersOhneAv();
            // With no users the drop-down stays empty, and CheckInput then blocks saving.
            if (!dict.Any())
            {
                return;
            }

            // Fülle die DropDownList mit Name (ID)
            foreach (var a in dict.Select(keyValuePair => new Telerik.WinControls.UI.RadListDataItem(keyValuePair.Value, keyValuePair.Key)))
            {
                // Each item shows the dictionary value as text and carries the key as
                // SelectedValue, which is later read as the user ID.
                UserBox.Items.Add(a);
            }
        }

        private bool TryGetEntity()
        {
            // Prüfe alle Eingaben!
            if (!CheckInput())
            {
                return false;
            }

            // The caller's entity is changed only after validation succeeds.
            _freigabeFirma.FirmaID = _idFirma;
            _freigabeFirma.FreigabeFirmaBis = BisBox.Value;
            _freigabeFirma.UserID = UserBox.SelectedValue.ToLong();
            var user = UserRepository.Current.Get(_freigabeFirma.UserID);
            // e.g. user 42 of partner 7 gives "42 (VP 7) [Vorname Nachname]".
            _freigabeFirma.UserName = user.UserID + @" (VP " + user.VPID + @") [" + user.Vorname + @" " + user.Nachname + @"]";
            // Clears the flag so the close that follows does not ask again.
            HasChanged(false);
            return true;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// BisBox is disabled and read-only, so its value changes only through UnbisBox.
        /// AcceptButton and CancelButton map Enter to Save and Escape to Abort.
        /// </summary>
        private void InitializeComponent()
        {
            SaveButton = new Telerik.WinControls.UI.RadButton();
            AbortButton = new Telerik.WinControls.UI.RadButton();
            BisBox = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            UnbisBox = new Telerik.WinControls.UI.RadCheckBox();
            UserLabel = new Telerik.WinControls.UI.RadLabel();
            UserBox = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            ((ISupportInitialize)SaveButton).BeginInit();
            ((ISupportInitialize)AbortButton).BeginInit();
            ((ISupportInitialize)BisBox).BeginInit();
            ((ISupportInitialize)UnbisBox).BeginInit();
            ((ISupportInitialize)UserLabel).BeginInit();
            ((ISupportInitialize)UserBox).BeginInit();
            SuspendLayout();
            //
            // SaveButton
            //
            SaveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            SaveButton.Location = new Point(245, 118);
            SaveButton.Name = "SaveButton";
            SaveButton.Size = new Size(90, 32);
            SaveButton.TabIndex = 5;
            SaveButton.Text = "Speichern";
            SaveButton.Click += SaveButton_Click;
            //
            // AbortButton
            //
            AbortButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            AbortButton.DialogResult = DialogResult.Cancel;
            AbortButton.Location = new Point(343, 118);
            AbortButton.Name = "AbortButton";
            AbortButton.Size = new Size(90, 32);
            AbortButton.TabIndex = 4;
            AbortButton.Text = "Abbrechen";
            AbortButton.Click += CancelButton_Click;
            //
            // BisBox
            //
            BisBox.Enabled = false;
            BisBox.Format = DateTimePickerFormat.Short;
            BisBox.Location = new Point(177, 56);
            BisBox.Name = "BisBox";
            BisBox.NullText = "unbefristet";
            BisBox.ReadOnly = true;
            BisBox.Size = new Size(195, 20);
            BisBox.TabIndex = 3;
            BisBox.TabStop = false;
            BisBox.Value = new DateTime(0L);
            //
            // UnbisBox
            //
            UnbisBox.Location = new Point(156, 58);
            UnbisBox.Name = "UnbisBox";
            UnbisBox.Size = new Size(15, 15);
            UnbisBox.TabIndex = 2;
            UnbisBox.ToggleStateChanged += UnbisBox_ToggleStateChanged;
            UnbisBox.CheckStateChanged += UnbisBox_CheckedChanged;
            //
            // UserLabel
            //
            UserLabel.Location = new Point(8, 30);
            UserLabel.Name = "UserLabel";
            UserLabel.Size = new Size(126, 18);
            UserLabel.TabIndex = 0;
            UserLabel.Text = "Mitarbeiter:";
            //
            // UserBox
            //
            UserBox.DefaultItemsCountInDropDown = 12;
            UserBox.DropDownAnimationEnabled = true;
            UserBox.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            UserBox.Location = new Point(156, 28);
            UserBox.Name = "UserBox";
            UserBox.Required = false;
            UserBox.Size = new Size(216, 18);
            UserBox.TabIndex = 1;
            UserBox.SelectedValueChanged += UserBox_SelectedValueChanged;
            //
            // VdFreigabeEditForm
            //
            AcceptButton = SaveButton;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = AbortButton;
            ClientSize = new Size(445, 162);
            Controls.Add(BisBox);
            Controls.Add(UnbisBox);
            Controls.Add(UserBox);
            Controls.Add(UserLabel);
            Controls.Add(SaveButton);
            Controls.Add(AbortButton);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "VdFreigabeEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Berechtigung";
            FormClosing += Form_Closing;
            Load += Form_Load;
            ((ISupportInitialize)SaveButton).EndInit();
            ((ISupportInitialize)AbortButton).EndInit();
            ((ISupportInitialize)BisBox).EndInit();
            ((ISupportInitialize)UnbisBox).EndInit();
            ((ISupportInitialize)UserLabel).EndInit();
            ((ISupportInitialize)UserBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
