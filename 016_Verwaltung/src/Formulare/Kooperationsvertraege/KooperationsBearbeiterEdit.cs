/*
 * A modal dialog that creates or edits one SonderkonditionBearbeiter entry, chosen by whether its
 * UserID is 0. On load it caps the comment length from the database schema and, when editing,
 * fills and locks the VP number field. TextChanged events mark the form dirty, except while
 * LoadFormData fills fields. Both the OK button and the "save changes?" prompt on closing go
 * through SaveDate. SaveDate validates the input, writes the VP number, comment and looked-up user
 * data into the passed entity, and when adding appends it to the caller's list.
 */
using lanneno.Data.Entities;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Repositories.User;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Kooperationsvertraege
{
    public class KooperationsBearbeiterEdit : Form
    {
        private readonly bool _neuAnlage;

        private bool _unsavedChanges;
        private bool _suspendOnChange;
        private readonly SonderkonditionBearbeiter _sonderkonditionBearbeiter;

        /// <summary>
        /// The caller's list, used for the duplicate check and extended in place by SaveDate when
        /// adding.
        /// </summary>
        private readonly System.Collections.Generic.List<lanneno.Data.Entities.Kooperationen.SonderkonditionBearbeiter> _bisherigeBearbeiter;

        private IContainer components;
        private RadButton BtnOk;
        private RadButton BtnCancel;
        private RadButton BtnVP;
        private RadTextBox TxtVPNummer;
        private RadLabel lblVpNummer;
        private RadLabel lblKommentar;
        private RadTextBoxControl TxtKommentar;

        public KooperationsBearbeiterEdit(SonderkonditionBearbeiter sonderkonditionBearbeiter, List<SonderkonditionBearbeiter> bisherigeBearbeiter)
        {
            InitializeComponent();

            // A null argument becomes a fresh entity with UserID 0, which the next check treats as
            // a new entry.
            _sonderkonditionBearbeiter = sonderkonditionBearbeiter ?? new SonderkonditionBearbeiter { UserID = 0 };

            _bisherigeBearbeiter = bisherigeBearbeiter;

            if (_sonderkonditionBearbeiter.UserID == 0)
                _neuAnlage = true;

            Text = _neuAnlage ? "Bearbeiter hinzufügen" : "Bearbeiter bearbeiten";
        }

        private void KooperationsBearbeiterEdit_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            InitialiseControls();


            LoadFormData();
        }

        private void KooperationsBearbeiterEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The dialog closes only if there are no unsaved changes, the user declines saving, or
            // saving succeeds.
            e.Cancel = !CheckUnsavedChanges();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // DialogResult stays unset on failed validation, so the dialog stays open for
            // correction.
            if (SaveDate())
                DialogResult = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // If the fields were changed, closing still runs through FormClosing, which asks about
            // saving first.
            DialogResult = DialogResult.Cancel;
        }

        private void OnChange(object sender, EventArgs e)
        {
            SetUnsavedChanges(true);
        }

        private void BtnVP_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            using (var frm = new frmADMListe())
            {
                frm.InitForm(TxtVPNummer.Text);
                frm.ShowDialog();

                // The search dialog's selection replaces the typed value, which also fires
                // TextChanged.
                TxtVPNummer.Text = frm.SelectedVPID;
            }
        }

        private bool CheckInputValid()
        {
            if (string.IsNullOrWhiteSpace(TxtVPNummer.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine VP-Nummer ein: " + lblVpNummer.Text);
                TxtVPNummer.Focus();
                return false;
            }

            // A result of 0 means no user matches the VP number.
            var vpUserId = BearbeiterWorkflow.GetUserId(TxtVPNummer.Text);
            if (vpUserId == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("VP-Nummer ist ungültig.");
                TxtVPNummer.Focus();
                return false;
            }

            // The duplicate check applies only when adding, because in edit mode the VP number
            // field is disabled.
            if (_neuAnlage && _bisherigeBearbeiter.Any(bearbeiter => bearbeiter.UserID == vpUserId))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bearbeiter bereits eingetragen.");
                TxtVPNummer.Focus();
                return false;
            }

            return true;
        }

        private bool CheckUnsavedChanges()
        {
            if (_unsavedChanges)
            {
                var answer = MessageBoxLanneno.ShowQuestionMessage("Wollen Sie die Änderungen speichern?", MessageBoxButtons.YesNoCancel);

                switch (answer)
                {
                    case DialogResult.Yes:
                        // A failed save returns false, so the pending close is cancelled.
                        return SaveDate();

                    case DialogResult.No:
                        return true;

                    case DialogResult.Cancel:
                        return false;

                    default:
                        throw new UnhandledEnumValueException(answer);
                }
            }

            return true;
        }

        private void LoadFormData()
        {
            // The previous flag is restored instead of cleared, so a caller that had already
            // suspended change tracking keeps it suspended.
            bool suspendOnChange = _suspendOnChange;

            _suspendOnChange = true;
            try
            {
                if (!_neuAnlage)
                {
                    var user = UserRepository.Current.Get(_sonderkonditionBearbeiter.UserID);
                    // Setting Text here fires OnChange, which the suspended flag ignores, so
                    // loaded values don't count as user edits.
                    TxtVPNummer.Text = user.VPID;
                    TxtKommentar.Text = _sonderkonditionBearbeiter.Kommentar;
                    TxtVPNummer.Enabled = false;
                    BtnVP.Enabled = false;
                }
            }
            finally
            {
                _suspendOnChange = suspendOnChange;
            }

            // Runs after the flag is restored, so it always clears the dirty state, both for new
            // and edited entries.
            SetUnsavedChanges(false);
        }

        private void SetUnsavedChanges(bool b)
        {
            if (_suspendOnChange)
                return;

            _unsavedChanges = b;
        }

        private void InitialiseControls()
        {
            var dbTableSchema = SqlAccessor.GetSchema(lanneno.SQL.EntityManager.GetTableName(typeof(SonderkonditionBearbeiter)));
            TxtVPNummer.MaxLength = Int32.MaxValue;
            // The comment box is limited to the Kommentar column's character length from the
            // database schema.
            TxtKommentar.MaxLength = dbTableSchema.ColumnSchema(nameof(SonderkonditionBearbeiter.Kommentar)).CharacterMaxLength.Value;
        }

        private bool SaveDate()
        {
            if (!CheckInputValid())
                return false;

            _sonderkonditionBearbeiter.VpId = TxtVPNummer.Text;
            _sonderkonditionBearbeiter.Kommentar = TxtKommentar.Text;

            // Looks the user up again by VP number so UserID and names match the entered value.
            // For a new entry this replaces the UserID of 0.
            var user = UserRepository.Current.Get(_sonderkonditionBearbeiter.VpId);
            _sonderkonditionBearbeiter.UserID = user.ID;
            _sonderkonditionBearbeiter.Vorname = user.Vorname;
            _sonderkonditionBearbeiter.Nachname = user.Nachname;

            // Only new entries are appended. An edited entity is changed in place, so the caller
            // sees the changes through its existing reference.
            if (_neuAnlage)
                _bisherigeBearbeiter.Add(_sonderkonditionBearbeiter);

            // Clearing the flag lets the following FormClosing pass without asking again.
            SetUnsavedChanges(false);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            BtnOk = new RadButton();
            BtnCancel = new RadButton();
            BtnVP = new RadButton();
            TxtVPNummer = new RadTextBox();
            lblVpNummer = new RadLabel();
            lblKommentar = new RadLabel();
            TxtKommentar = new RadTextBoxControl();
            ((ISupportInitialize)BtnOk).BeginInit();
            ((ISupportInitialize)BtnCancel).BeginInit();
            ((ISupportInitialize)BtnVP).BeginInit();
            ((ISupportInitialize)TxtVPNummer).BeginInit();
            ((ISupportInitialize)lblVpNummer).BeginInit();
            ((ISupportInitialize)lblKommentar).BeginInit();
            ((ISupportInitialize)TxtKommentar).BeginInit();
            SuspendLayout();

            // BtnOk
            BtnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnOk.Location = new Point(249, 172);
            BtnOk.Name = "BtnOk";
            BtnOk.Size = new Size(90, 32);
            BtnOk.TabIndex = 6;
            BtnOk.Text = "OK";
            BtnOk.Click += BtnOk_Click;

            // BtnCancel
            BtnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnCancel.DialogResult = DialogResult.Cancel;
            BtnCancel.Location = new Point(347, 172);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(90, 32);
            BtnCancel.TabIndex = 5;
            BtnCancel.Text = "Abbrechen";
            BtnCancel.Click += BtnCancel_Click;

            // BtnVP
            BtnVP.Location = new Point(347, 10);
            BtnVP.Name = "BtnVP";
            BtnVP.Size = new Size(90, 24);
            BtnVP.TabIndex = 2;
            BtnVP.Text = "VP suchen";
            BtnVP.Click += BtnVP_Click;

            // TxtVPNummer
            TxtVPNummer.Location = new Point(125, 10);
            TxtVPNummer.Name = "TxtVPNummer";
            TxtVPNummer.Size = new Size(214, 20);
            TxtVPNummer.TabIndex = 1;
            TxtVPNummer.TextChanged += OnChange;

            // lblVpNummer
            lblVpNummer.Location = new Point(12, 12);
            lblVpNummer.Name = "lblVpNummer";
            lblVpNummer.Size = new Size(57, 18);
            lblVpNummer.TabIndex = 0;
            lblVpNummer.Text = "VP-Nummer";

            // lblKommentar
            lblKommentar.Location = new Point(12, 36);
            lblKommentar.Name = "lblKommentar";
            lblKommentar.Size = new Size(65, 18);
            lblKommentar.TabIndex = 3;
            lblKommentar.Text = "Kommentar";

            // TxtKommentar
            TxtKommentar.AcceptsReturn = true;
            TxtKommentar.Location = new Point(125, 36);
            TxtKommentar.Multiline = true;
            TxtKommentar.Name = "TxtKommentar";
            TxtKommentar.Size = new Size(214, 108);
            TxtKommentar.TabIndex = 4;
            TxtKommentar.TextChanged += OnChange;

            // KooperationsBearbeiterEdit
            AcceptButton = BtnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = BtnCancel;
            ClientSize = new Size(449, 216);
            Controls.Add(TxtKommentar);
            Controls.Add(lblKommentar);
            Controls.Add(BtnVP);
            Controls.Add(TxtVPNummer);
            Controls.Add(lblVpNummer);
            Controls.Add(BtnOk);
            Controls.Add(BtnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "KooperationsBearbeiterEdit";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Bearbeiter";
            FormClosing += KooperationsBearbeiterEdit_FormClosing;
            Load += KooperationsBearbeiterEdit_Load;
            ((ISupportInitialize)BtnOk).EndInit();
            ((ISupportInitialize)BtnCancel).EndInit();
            ((ISupportInitialize)BtnVP).EndInit();
            ((ISupportInitialize)TxtVPNummer).EndInit();
            ((ISupportInitialize)lblVpNummer).EndInit();
            ((ISupportInitialize)lblKommentar).EndInit();
            ((ISupportInitialize)TxtKommentar).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
