/*
 * Shows and edits one credit-check record for a reference: two dropdown codes, an amount and a
 * numeric ID. Callers set Reference and UserID, call FillComboBox to load the dropdown lists, then
 * ReadData to fill the fields. Any user edit raises Controls_ValueChanged, which sets HasChanged.
 * WriteData saves only when HasChanged is set and the control is not read-only. The changeIntern
 * flag stops change tracking while the code fills controls itself, so loading values does not mark
 * the control as edited.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Bonität;
using lanneno.Extensions;
using lanneno.Data.Repositories.Bonitaet;
using System.ComponentModel;
using lanneno.Data.Repositories.DropDowns;
using lanneno.UI.Forms.Controls;

namespace lanneno.UI.BonitaetCenter
{
    [Serializable]
    public class EHControl : UserControl
    {
        #region Private Felder


        private BonitaetEH bonitaetEH;
        private readonly BonitaetDaten bonitaetDaten;

        private LannenoReference _reference;
        private bool _readOnly = true;
        private bool _hasChanged;
        private bool _hasData;
        private int _userID;
        /// <summary>
        /// While true, SetChangeFlag ignores every call; it is set around code that assigns control
        /// values itself.
        /// </summary>
        private bool changeIntern;

        private IContainer components;
        private GroupBox EulerHermes;
        private LannenoTextBox txtEHID;
        private LannenoTextBox txtDeckungssumme;
        private LannenoLabel lannenoLabel18;
        private LannenoLabel lannenoLabel19;
        private LannenoLabel lannenoLabel20;
        private LannenoComboBox cmbKreditanfrage;
        private LannenoLabel lannenoLabel21;
        private LannenoComboBox cmbBoniCheck;
        private LannenoLabel txtHasChanges;
        #endregion

        #region Konstruktor

        public EHControl()
        {
            InitializeComponent();
        }

        #endregion

        #region eigenschaften

        /// <summary>
        /// Die Id des Benutzers, der die Änderungen vornimmt. Muss gesetzt werden, damit beim Schreiben der Daten das ChangedField (UserChanged) korrekt gepflegt wird.
        /// </summary>
        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        /// <summary>
        /// Die Referenz, zu der die Daten gelesen und geschrieben werden.
        /// </summary>
        [Browsable(true)]
 
        public LannenoReference Reference
        {
            set
            {
                _reference = value;

                // Clearing the reference disables all fields; assigning one enables them again
                // unless the control is read-only.
                if (_reference == null)
                    foreach (Control c in Controls)
                        c.Enabled = false;
                else
                    SetControlsEnabledWhenNotReadOnly();
            }
            get { return _reference; }
        }

        /// <summary>
        /// lesen Sie hier ab, ob das Control geänderte, noch nicht in die Datenbank geschriebene Daten enthält.
        /// </summary>
        [DefaultValue(false)]
        public bool HasChanged
        {
            get { return _hasChanged; }
            // The red "wurde geändert" label follows this flag, so clearing it also hides the
            // label.
            private set { _hasChanged = value; txtHasChanges.Visible = value; }
        }

        /// <summary>
        /// Ist auf true, wenn beim Lesen Daten in der Datenbank gefunden wurden.
        /// </summary>
        public bool HasData
        {
            get { return _hasData; }
            private set { _hasData = value; }
        }

        /// <summary>
        /// Entscheidet darüber, ob die Steuerelemente anwähl- und bearbeitbar sind.
        /// </summary>
        [Browsable(true), DefaultValue(true)]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                _readOnly = value;
                SetControlsEnabledWhenNotReadOnly();
            }
        }

        #endregion

        #region Events
        private void txtDeckungssumme_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckNumber(sender, e);
        }

        private void txtEHID_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckNumber(sender, e);
        }

        /// <summary>
        /// Wired in InitializeComponent to TextChanged of both text boxes and SelectedIndexChanged
        /// of both combo boxes.
        /// </summary>
        private void Controls_ValueChanged(object sender, EventArgs e)
        {
            SetChangeFlag(true);
        }
        #endregion



        #region öffentliche Methoden

        public void FillComboBox()
        {
            // The previous value is restored rather than reset to false, so a call made while
            // another suppression is active leaves it active.
            var saveState = changeIntern;
            changeIntern = true;

            try
            {
                // Assigning a DataSource can raise SelectedIndexChanged, which would set
                // HasChanged without changeIntern.
                cmbBoniCheck.DataSource = DropDownsRepository.Current.GetDropDowns("tblBoniCheck");
                cmbKreditanfrage.DataSource = DropDownsRepository.Current.GetDropDowns("tblKreditanfrage");
            }

            finally
            {
                changeIntern = saveState;
            }
        }

        /// <summary>
        /// Schreibt die Daten der Eulerher in die Datenbank.
        /// </summary>
        public void WriteData()
        {
            // Reference must be non-null here, because RefId and RefType are read from it.
            if (HasChanged && !ReadOnly)
            {
                // The stored record is read again so its creation fields are kept; only the edited
                // values and the change stamp are overwritten.
                bonitaetEH = BonitaetEulerHermesRepository.Current.Read(_reference.RefId,(int)_reference.RefType);
             


                if (bonitaetEH == null)
                {
                    
                    // Creation date and user are set only when no record exists yet.
                    bonitaetEH = new BonitaetEH {DateCreated = DateTime.Now, UserCreated = UserID};
                }

                bonitaetEH.RefID = _reference.RefId;
                bonitaetEH.Reftype = (int)_reference.RefType;

                bonitaetEH.BoniCheck = cmbBoniCheck.GetSelectedValue<int>();

                bonitaetEH.Kreditanfrage = cmbKreditanfrage.GetSelectedValue<int>();
                bonitaetEH.Deckungssumme = txtDeckungssumme.Text.ToNDecimal();
                bonitaetEH.EHID = txtEHID.Text.ToNLong();

                bonitaetEH.DateChanged = DateTime.Now;
                bonitaetEH.UserChanged = UserID;
                BonitaetEulerHermesRepository.Current.Write(bonitaetEH);
                // After a write the control matches the database, so the flag and the red label
                // are cleared.
                HasChanged = false;
            }
        }


        /// <summary>
        /// Liest die Daten der Eulerher aus der Datenbank und setzt Sie in die Steuerelemente.
        /// </summary>
        public void ReadData()
        {
           // Same save-and-restore pattern as FillComboBox, so filling the fields does not count
           // as a user edit.
           var saveState = changeIntern;
            changeIntern = true;

            try
            {
                bonitaetEH = BonitaetEulerHermesRepository.Current.GetDatenEH(_reference.RefId, (int)_reference.RefType);
        
                if (bonitaetEH == null)
                {
                    // Without a stored record the combos are set to value 0 and the text boxes
                    // cleared, so no values from an earlier reference remain.
                    HasData = false;
                    cmbBoniCheck.SelectedValue = 0;
                    cmbKreditanfrage.SelectedValue = 0;
                    txtDeckungssumme.Text = ""; 
                    txtEHID.Text = ""; 
                }
                else
                {
                    HasData = true;
                    cmbBoniCheck.SelectedValue = bonitaetEH?.BoniCheck ?? 0;
                    cmbKreditanfrage.SelectedValue = bonitaetEH?.Kreditanfrage ?? 0;

                    txtDeckungssumme.Text = bonitaetEH?.Deckungssumme.ToStringNullableAware();
                    // A stored ID of 0 is shown as empty text, the same as no ID.
                    txtEHID.Text = bonitaetEH?.EHID == 0 ? "" : bonitaetEH?.EHID.ToStringNullableAware();
                }
            }
            finally
            {
                changeIntern = saveState;
            }
            // This runs after changeIntern is restored, so it clears HasChanged unless an outer
            // caller is still suppressing tracking.
            SetChangeFlag(false);
        }


        #endregion


        #region interne Methoden

        private static void CheckNumber(object sender, KeyPressEventArgs e)
        {
            // Digits are accepted, comma and minus are rejected, and backspace (char 8) is
            // allowed. For example, typing "12,5" leaves "125", so only whole non-negative numbers
            // can be typed.
            if (char.IsNumber(e.KeyChar))
                e.Handled = false;
            else if (e.KeyChar == ',' || e.KeyChar == '-')
                e.Handled = true;
            else e.Handled = e.KeyChar != (char)8;
        }


        private void SetControlsEnabledWhenNotReadOnly()
        {
            foreach (Control c in Controls)
            {
                // Only direct children are switched, which here is the group box; disabling it
                // also disables every field inside it.
                c.Enabled = !ReadOnly;
            }
        }

      

        public void SetChangeFlag(bool changed)
        {
            // Programmatic updates inside a changeIntern block leave the flag untouched.
            if (changeIntern) return;

            HasChanged = changed;
        }
        #endregion

        #region Komponenten-Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The event wiring below connects the fields to change tracking and input filtering. The
        /// amount field takes at most 8 characters and the ID field at most 10.
        /// </summary>
        private void InitializeComponent()
        {
            EulerHermes = new GroupBox();
            txtHasChanges = new LannenoLabel();
            txtEHID = new LannenoTextBox();
            txtDeckungssumme = new LannenoTextBox();
            lannenoLabel18 = new LannenoLabel();
            lannenoLabel19 = new LannenoLabel();
            lannenoLabel20 = new LannenoLabel();
            cmbKreditanfrage = new LannenoComboBox();
            lannenoLabel21 = new LannenoLabel();
            cmbBoniCheck = new LannenoComboBox();
            EulerHermes.SuspendLayout();
            SuspendLayout();
            // 
            // EulerHermes
            // 
            EulerHermes.BackColor = SystemColors.Window;
            EulerHermes.Controls.Add(txtHasChanges);
            EulerHermes.Controls.Add(txtEHID);
            EulerHermes.Controls.Add(txtDeckungssumme);
            EulerHermes.Controls.Add(lannenoLabel18);
            EulerHermes.Controls.Add(lannenoLabel19);
            EulerHermes.Controls.Add(lannenoLabel20);
            EulerHermes.Controls.Add(cmbKreditanfrage);
            EulerHermes.Controls.Add(lannenoLabel21);
            EulerHermes.Controls.Add(cmbBoniCheck);
            EulerHermes.Dock = DockStyle.Fill;
            EulerHermes.Location = new Point(0, 0);
            EulerHermes.Name = "EulerHermes";
            EulerHermes.Size = new Size(257, 190);
            EulerHermes.TabIndex = 14;
            EulerHermes.TabStop = false;
            EulerHermes.Text = "Euler Hermes";
            // 
            // txtHasChanges
            // 
            txtHasChanges.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            txtHasChanges.AutoSize = true;
            txtHasChanges.BackColor = Color.Transparent;
            txtHasChanges.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHasChanges.ForeColor = Color.Red;
            txtHasChanges.Location = new Point(182, 175);
            txtHasChanges.Name = "txtHasChanges";
            txtHasChanges.Size = new Size(69, 12);
            txtHasChanges.TabIndex = 14;
            txtHasChanges.Text = "wurde geändert";
            txtHasChanges.Visible = false;
            // 
            // txtEHID
            // 
            txtEHID.BackColor = SystemColors.Window;
            txtEHID.EvaluationType = TypeCode.Empty;
            txtEHID.ExtendedTextBoxFormSize = new Size(400, 250);
            txtEHID.ForeColor = SystemColors.WindowText;
            txtEHID.Location = new Point(125, 103);
            txtEHID.MaxLength = 10;
            txtEHID.Name = "txtEHID";
            txtEHID.ScrollBars = ScrollBars.None;
            txtEHID.Size = new Size(121, 20);
            txtEHID.TabIndex = 11;
            txtEHID.ToolTipText = "";
            txtEHID.WordWrap = false;
            txtEHID.TextChanged += Controls_ValueChanged;
            txtEHID.KeyPress += txtEHID_KeyPress;
            // 
            // txtDeckungssumme
            // 
            txtDeckungssumme.BackColor = SystemColors.Window;
            txtDeckungssumme.EvaluationType = TypeCode.Empty;
            txtDeckungssumme.ExtendedTextBoxFormSize = new Size(400, 250);
            txtDeckungssumme.ForeColor = SystemColors.WindowText;
            txtDeckungssumme.Location = new Point(125, 77);
            txtDeckungssumme.MaxLength = 8;
            txtDeckungssumme.Name = "txtDeckungssumme";
            txtDeckungssumme.ScrollBars = ScrollBars.None;
            txtDeckungssumme.Size = new Size(121, 20);
            txtDeckungssumme.TabIndex = 10;
            txtDeckungssumme.ToolTipText = "";
            txtDeckungssumme.TextChanged += Controls_ValueChanged;
            txtDeckungssumme.KeyPress += txtDeckungssumme_KeyPress;
            // 
            // lannenoLabel18
            // 
            lannenoLabel18.AutoSize = true;
            lannenoLabel18.Location = new Point(4, 106);
            lannenoLabel18.Name = "lannenoLabel18";
            lannenoLabel18.Size = new Size(36, 13);
            lannenoLabel18.TabIndex = 9;
            lannenoLabel18.Text = "EH-ID";
            // 
            // lannenoLabel19
            // 
            lannenoLabel19.AutoSize = true;
            lannenoLabel19.Location = new Point(4, 80);
            lannenoLabel19.Name = "lannenoLabel19";
            lannenoLabel19.Size = new Size(89, 13);
            lannenoLabel19.TabIndex = 5;
            lannenoLabel19.Text = "Deckungssumme";
            // 
            // lannenoLabel20
            // 
            lannenoLabel20.AutoSize = true;
            lannenoLabel20.Location = new Point(4, 53);
            lannenoLabel20.Name = "lannenoLabel20";
            lannenoLabel20.Size = new Size(70, 13);
            lannenoLabel20.TabIndex = 3;
            lannenoLabel20.Text = "Kreditanfrage";
            // 
            // cmbKreditanfrage
            // 
            cmbKreditanfrage.AllowMouseWheel = false;
            cmbKreditanfrage.BackColor = SystemColors.Window;
            cmbKreditanfrage.DisplayMember = "Beschreibung";
            cmbKreditanfrage.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbKreditanfrage.Filter = null;
            cmbKreditanfrage.ForeColor = SystemColors.WindowText;
            cmbKreditanfrage.FormattingEnabled = true;
            cmbKreditanfrage.IntegralHeight = false;
            cmbKreditanfrage.Location = new Point(125, 50);
            cmbKreditanfrage.Name = "cmbKreditanfrage";
            cmbKreditanfrage.Size = new Size(121, 21);
            cmbKreditanfrage.TabIndex = 2;
            cmbKreditanfrage.ToolTipText = "";
            cmbKreditanfrage.ValueMember = "ID";
            cmbKreditanfrage.SelectedIndexChanged += Controls_ValueChanged;
            // 
            // lannenoLabel21
            // 
            lannenoLabel21.AutoSize = true;
            lannenoLabel21.Location = new Point(4, 28);
            lannenoLabel21.Name = "lannenoLabel21";
            lannenoLabel21.Size = new Size(62, 13);
            lannenoLabel21.TabIndex = 1;
            lannenoLabel21.Text = "Boni-Check";
            // 
            // cmbBoniCheck
            // 
            cmbBoniCheck.AllowMouseWheel = false;
            cmbBoniCheck.BackColor = SystemColors.Window;
            cmbBoniCheck.DisplayMember = "Beschreibung";
            cmbBoniCheck.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBoniCheck.Filter = null;
            cmbBoniCheck.ForeColor = SystemColors.WindowText;
            cmbBoniCheck.FormattingEnabled = true;
            cmbBoniCheck.IntegralHeight = false;
            cmbBoniCheck.Location = new Point(125, 23);
            cmbBoniCheck.Name = "cmbBoniCheck";
            cmbBoniCheck.Size = new Size(121, 21);
            cmbBoniCheck.TabIndex = 0;
            cmbBoniCheck.ToolTipText = "";
            cmbBoniCheck.ValueMember = "ID";
            cmbBoniCheck.SelectedIndexChanged += Controls_ValueChanged;
            // 
            // EHControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            Controls.Add(EulerHermes);
            Name = "EHControl";
            Size = new Size(257, 190);
            EulerHermes.ResumeLayout(false);
            EulerHermes.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
