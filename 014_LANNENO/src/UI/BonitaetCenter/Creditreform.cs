/*
 * Shows and edits one Creditreform credit-check record for the entity given by Reference: three
 * dropdown ratings, a numeric Wirtschaftsauskunft score and a Crefonummer string. The caller sets
 * Reference, calls FillComboBox to load the dropdown lists, then ReadData to load the stored
 * record into the controls. User edits raise HasChanged through the control events, and WriteData
 * saves the record only while it is changed and not read-only. The changeIntern flag keeps the
 * control's own value updates from counting as user edits.
 */
using lanneno.Data.Entities.Bonität;
using lanneno.Data.Repositories.Bonitaet;
using lanneno.Data.Repositories.DropDowns;
using lanneno.Extensions;
using lanneno.UI.Forms.Controls;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace lanneno.UI.BonitaetCenter
{
    [Serializable]
    public class Creditreform : UserControl
    {
        private BonitaetCreditreform? bonitaetCreditreform;
        private readonly BonitaetDaten bonitaetDaten;
        private LannenoReference _reference;

        private bool _hasChanged = false;
        private bool _readOnly = true;
        private bool _hasData = false;
        private int _userID = 0;

        /// <summary>
        /// While true, SetChangeFlag ignores calls, so values set by FillComboBox and ReadData do
        /// not mark the control as changed.
        /// </summary>
        private bool changeIntern = false;

        private IContainer components = null;
        private GroupBox gbCreditreform;
        private LannenoTextBox txtWirtschaftsauskunft;
        private LannenoTextBox txtCrefonummer;
        private LannenoLabel lannenoLabel13;
        private LannenoLabel lannenoLabel14;
        private LannenoComboBox cmbPrivatauskunft;
        private LannenoLabel lannenoLabel15;
        private LannenoLabel lannenoLabel16;
        private LannenoComboBox cmbKurzauskunft;
        private LannenoLabel lannenoLabel17;
        private LannenoComboBox cmbAmpelAuskunft;
        private LannenoLabel txtHasChanges;

        public int UserID
        {
            get => _userID;
            set => _userID = value;
        }


        public Creditreform()
        {
            InitializeComponent();

        }


        [Browsable(true)]

        public LannenoReference? Reference
        {
            get => _reference;
            set
            {
                _reference = value;
                // Controls holds only the group box, so disabling it also disables every input
                // inside it; a non-null reference restores the enabled state from ReadOnly
                // instead.
                if (_reference == null)
                {
                    foreach (var c in Controls)
                    {
                        ((Control)c).Enabled = false;
                    }
                }
                else
                {
                    SetControlsEnabledWhenNotReadOnly();
                }
            }
        }
        [DefaultValue(false)]
        public bool HasChanged
        {
            get => _hasChanged;
            private set
            {
                _hasChanged = value;
                // Shows or hides the red "wurde geändert" label, so the label always mirrors
                // unsaved edits.
                txtHasChanges.Visible = value;
            }
        }
        public bool HasData
        {
            get => _hasData;
            private set => _hasData = value;
        }

        [Browsable(true), DefaultValue(true)]
        public bool ReadOnly
        {
            get => _readOnly;
            set
            {
                _readOnly = value;
                SetControlsEnabledWhenNotReadOnly();
            }
        }

        #region Control-Events
        private void txtWirtschaftsauskunft_KeyPress(object? sender, KeyPressEventArgs e)
        {
            CheckNumber(sender, e);
        }

        private void txtWirtschaftsauskunft_Leave(object? sender, EventArgs e)
        {
            int? zahl = txtWirtschaftsauskunft.Text.ToNInt();
            // Keeps only 0 or a value from 100 to 600, otherwise clears the box; for example "250"
            // stays, "50" and "700" become empty.
            txtWirtschaftsauskunft.Text = zahl >= 100 && zahl <= 600 || zahl == 0 ? zahl.ToString() : "";
        }

        private void Controls_ValueChanged(object? sender, EventArgs e)
        {
            SetChangeFlag(true);
        }
        #endregion

        public void FillComboBox()
        {
            // Saves the previous flag and restores it in finally, so an outer caller that already
            // suppressed tracking keeps it suppressed and an exception cannot leave tracking
            // switched off; assigning DataSource changes the selection and would otherwise raise
            // Controls_ValueChanged.
            bool changeInternBuffer = changeIntern;
            changeIntern = true;
            try
            {
                cmbAmpelAuskunft.DataSource = DropDownsRepository.Current.GetDropDowns("tblAmpelauskunft");
                cmbKurzauskunft.DataSource = DropDownsRepository.Current.GetDropDowns("tblKurzauskunft");
                cmbPrivatauskunft.DataSource = DropDownsRepository.Current.GetDropDowns("tblPrivatauskunft");
            }
            finally
            {
                changeIntern = changeInternBuffer;
            }
        }

        public void WriteData()
        {
            // Needs a non-null Reference when it passes this check; nothing is written for
            // unchanged or read-only data.
            if (HasChanged && !ReadOnly)
            {
                // Loads the stored record first so an existing row is updated and keeps its
                // creation data; only a missing record gets DateCreated and UserCreated.
                bonitaetCreditreform = BonitaetCreditReformRepository.Current.GetDatenCreditreform(_reference!.RefId, (int)_reference!.RefType);
                if (bonitaetCreditreform == null)
                {
                    bonitaetCreditreform = new BonitaetCreditreform()
                    {
                        DateCreated = DateTime.Now,
                        UserCreated = UserID
                    };
                }
                bonitaetCreditreform.RefID = _reference!.RefId;
                bonitaetCreditreform.Reftype = (int)_reference!.RefType;


                bonitaetCreditreform.Ampelauskunft = cmbAmpelAuskunft.GetSelectedValue<int>();
                bonitaetCreditreform.Kurzauskunft = cmbKurzauskunft.GetSelectedValue<int>();
                // The text was already limited to 0, 100–600 or empty by the Leave handler.
                bonitaetCreditreform.Wirtschaftsauskunft = txtWirtschaftsauskunft.Text.ToNInt();
                bonitaetCreditreform.Privatauskunft = cmbPrivatauskunft.GetSelectedValue<int>();
                bonitaetCreditreform.Crefonummer = txtCrefonummer.Text;

                bonitaetCreditreform.DateChanged = DateTime.Now;
                bonitaetCreditreform.UserChanged = UserID;

                BonitaetCreditReformRepository.Current.Write(bonitaetCreditreform);
                // Clearing the flag also hides the change label, so a later WriteData does nothing
                // until the user edits again.
                HasChanged = false;
            }
        }

        public void ReadData()
        {
            bool changeInternBuffer = changeIntern;
            changeIntern = true;
            try
            {
                bonitaetCreditreform = BonitaetCreditReformRepository.Current.GetDatenCreditreform(_reference!.RefId, (int)_reference!.RefType);
                // With no stored record the controls are reset to 0 or empty and the method
                // returns early; finally still restores changeIntern, but SetChangeFlag(false)
                // below is skipped, so HasChanged keeps its earlier value.
                if (bonitaetCreditreform == null)
                {
                    this.HasData = false;
                    cmbAmpelAuskunft.SelectedValue = 0;
                    cmbKurzauskunft.SelectedValue = 0;
                    cmbPrivatauskunft.SelectedValue = 0;
                    txtWirtschaftsauskunft.Text = "";
                    txtCrefonummer.Text = "";
                    return;
                }

                this.HasData = true;
                // A negative stored Ampelauskunft is shown as entry 0.
                cmbAmpelAuskunft.SelectedValue = bonitaetCreditreform.Ampelauskunft < 0 ? 0 : bonitaetCreditreform.Ampelauskunft;
                cmbKurzauskunft.SelectedValue = bonitaetCreditreform.Kurzauskunft;
                cmbPrivatauskunft.SelectedValue = bonitaetCreditreform.Privatauskunft;
                txtWirtschaftsauskunft.Text = bonitaetCreditreform.Wirtschaftsauskunft.ToStringNullableAware();
                txtCrefonummer.Text = bonitaetCreditreform.Crefonummer.ToStringNullableAware();
            }
            finally
            {
                changeIntern = changeInternBuffer;
            }
            // Runs after changeIntern is restored, so it resets HasChanged only when the caller
            // had not suppressed tracking.
            SetChangeFlag(false);
        }


        /// <summary>
        /// Lets digits and backspace through and swallows every other key; for example "7" is
        /// typed, while "," or "-" is dropped.
        /// </summary>
        private void CheckNumber(object? sender, KeyPressEventArgs e)
        {
            if (char.IsNumber(e.KeyChar))
            {
                e.Handled = false;
                return;
            }
            if (e.KeyChar == ',' || e.KeyChar == '-')
            {
                e.Handled = true;
                return;
            }
            e.Handled = e.KeyChar != '\b';
        }

        /// <summary>
        /// Touches only the group box, which enables or disables all inputs inside it.
        /// </summary>
        private void SetControlsEnabledWhenNotReadOnly()
        {
            foreach (var c in Controls)
            {
                ((Control)c).Enabled = !ReadOnly;
            }
        }
        /// <summary>
        /// Callers can reset or set the flag, but it has no effect while changeIntern is set.
        /// </summary>
        public void SetChangeFlag(bool changed)
        {
            if (changeIntern)
            {
                return;
            }
            HasChanged = changed;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Each input control reports edits through Controls_ValueChanged; MaxLength 3 on the score
        /// box matches the three-digit range checked on Leave.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbCreditreform = new GroupBox();
            this.txtHasChanges = new LannenoLabel();
            this.txtWirtschaftsauskunft = new LannenoTextBox();
            this.txtCrefonummer = new LannenoTextBox();
            this.lannenoLabel13 = new LannenoLabel();
            this.lannenoLabel14 = new LannenoLabel();
            this.cmbPrivatauskunft = new LannenoComboBox();
            this.lannenoLabel15 = new LannenoLabel();
            this.lannenoLabel16 = new LannenoLabel();
            this.cmbKurzauskunft = new LannenoComboBox();
            this.lannenoLabel17 = new LannenoLabel();
            this.cmbAmpelAuskunft = new LannenoComboBox();
            this.gbCreditreform.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCreditreform
            // 
            this.gbCreditreform.BackColor = SystemColors.Window;
            this.gbCreditreform.Controls.Add(this.txtHasChanges);
            this.gbCreditreform.Controls.Add(this.txtWirtschaftsauskunft);
            this.gbCreditreform.Controls.Add(this.txtCrefonummer);
            this.gbCreditreform.Controls.Add(this.lannenoLabel13);
            this.gbCreditreform.Controls.Add(this.lannenoLabel14);
            this.gbCreditreform.Controls.Add(this.cmbPrivatauskunft);
            this.gbCreditreform.Controls.Add(this.lannenoLabel15);
            this.gbCreditreform.Controls.Add(this.lannenoLabel16);
            this.gbCreditreform.Controls.Add(this.cmbKurzauskunft);
            this.gbCreditreform.Controls.Add(this.lannenoLabel17);
            this.gbCreditreform.Controls.Add(this.cmbAmpelAuskunft);
            this.gbCreditreform.Dock = DockStyle.Fill;
            this.gbCreditreform.Location = new Point(0, 0);
            this.gbCreditreform.Name = "gbCreditreform";
            this.gbCreditreform.Size = new Size(280, 190);
            this.gbCreditreform.TabIndex = 2;
            this.gbCreditreform.TabStop = false;
            this.gbCreditreform.Text = "Creditreform";
            this.gbCreditreform.UseWaitCursor = true;
            // 
            // txtHasChanges
            // 
            this.txtHasChanges.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.txtHasChanges.AutoSize = true;
            this.txtHasChanges.BackColor = Color.Transparent;
            this.txtHasChanges.Font = new Font("Microsoft Sans Serif", 6.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtHasChanges.ForeColor = Color.Red;
            this.txtHasChanges.Location = new Point(208, 175);
            this.txtHasChanges.Name = "txtHasChanges";
            this.txtHasChanges.Size = new Size(69, 12);
            this.txtHasChanges.TabIndex = 13;
            this.txtHasChanges.Text = "wurde geändert";
            this.txtHasChanges.UseWaitCursor = true;
            this.txtHasChanges.Visible = false;
            // 
            // txtWirtschaftsauskunft
            // 
            this.txtWirtschaftsauskunft.BackColor = SystemColors.Window;
            this.txtWirtschaftsauskunft.EvaluationType = TypeCode.Empty;
            this.txtWirtschaftsauskunft.ExtendedTextBoxFormSize = new Size(400, 250);
            this.txtWirtschaftsauskunft.ForeColor = SystemColors.WindowText;
            this.txtWirtschaftsauskunft.Location = new Point(125, 77);
            this.txtWirtschaftsauskunft.MaxLength = 3;
            this.txtWirtschaftsauskunft.Name = "txtWirtschaftsauskunft";
            this.txtWirtschaftsauskunft.ScrollBars = ScrollBars.None;
            this.txtWirtschaftsauskunft.Size = new Size(121, 20);
            this.txtWirtschaftsauskunft.TabIndex = 12;
            this.txtWirtschaftsauskunft.ToolTipText = "";
            this.txtWirtschaftsauskunft.UseWaitCursor = true;
            this.txtWirtschaftsauskunft.WordWrap = false;
            this.txtWirtschaftsauskunft.TextChanged += new EventHandler(this.Controls_ValueChanged);
            this.txtWirtschaftsauskunft.KeyPress += new KeyPressEventHandler(this.txtWirtschaftsauskunft_KeyPress);
            this.txtWirtschaftsauskunft.Leave += new EventHandler(this.txtWirtschaftsauskunft_Leave);
            // 
            // txtCrefonummer
            // 
            this.txtCrefonummer.BackColor = SystemColors.Window;
            this.txtCrefonummer.EvaluationType = TypeCode.Empty;
            this.txtCrefonummer.ExtendedTextBoxFormSize = new Size(400, 250);
            this.txtCrefonummer.ForeColor = SystemColors.WindowText;
            this.txtCrefonummer.Location = new Point(125, 130);
            this.txtCrefonummer.MaxLength = 20;
            this.txtCrefonummer.Name = "txtCrefonummer";
            this.txtCrefonummer.ScrollBars = ScrollBars.None;
            this.txtCrefonummer.Size = new Size(121, 20);
            this.txtCrefonummer.TabIndex = 11;
            this.txtCrefonummer.ToolTipText = "";
            this.txtCrefonummer.UseWaitCursor = true;
            this.txtCrefonummer.WordWrap = false;
            this.txtCrefonummer.TextChanged += new EventHandler(this.Controls_ValueChanged);
            // 
            // lannenoLabel13
            // 
            this.lannenoLabel13.AutoSize = true;
            this.lannenoLabel13.Location = new Point(4, 133);
            this.lannenoLabel13.Name = "lannenoLabel13";
            this.lannenoLabel13.Size = new Size(69, 13);
            this.lannenoLabel13.TabIndex = 9;
            this.lannenoLabel13.Text = "Crefonummer";
            this.lannenoLabel13.UseWaitCursor = true;
            // 
            // lannenoLabel14
            // 
            this.lannenoLabel14.AutoSize = true;
            this.lannenoLabel14.Location = new Point(4, 106);
            this.lannenoLabel14.Name = "lannenoLabel14";
            this.lannenoLabel14.Size = new Size(75, 13);
            this.lannenoLabel14.TabIndex = 7;
            this.lannenoLabel14.Text = "Privatauskunft";
            this.lannenoLabel14.UseWaitCursor = true;
            // 
            // cmbPrivatauskunft
            // 
            this.cmbPrivatauskunft.AllowMouseWheel = false;
            this.cmbPrivatauskunft.BackColor = SystemColors.Window;
            this.cmbPrivatauskunft.DisplayMember = "Beschreibung";
            this.cmbPrivatauskunft.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPrivatauskunft.Filter = null;
            this.cmbPrivatauskunft.ForeColor = SystemColors.WindowText;
            this.cmbPrivatauskunft.FormattingEnabled = true;
            this.cmbPrivatauskunft.IntegralHeight = false;
            this.cmbPrivatauskunft.Location = new Point(125, 103);
            this.cmbPrivatauskunft.Name = "cmbPrivatauskunft";
            this.cmbPrivatauskunft.Size = new Size(121, 21);
            this.cmbPrivatauskunft.TabIndex = 6;
            this.cmbPrivatauskunft.ToolTipText = "";
            this.cmbPrivatauskunft.UseWaitCursor = true;
            this.cmbPrivatauskunft.ValueMember = "ID";
            this.cmbPrivatauskunft.SelectedIndexChanged += new EventHandler(this.Controls_ValueChanged);
            // 
            // lannenoLabel15
            // 
            this.lannenoLabel15.AutoSize = true;
            this.lannenoLabel15.Location = new Point(4, 80);
            this.lannenoLabel15.Name = "lannenoLabel15";
            this.lannenoLabel15.Size = new Size(101, 13);
            this.lannenoLabel15.TabIndex = 5;
            this.lannenoLabel15.Text = "Wirtschaftsauskunft";
            this.lannenoLabel15.UseWaitCursor = true;
            // 
            // lannenoLabel16
            // 
            this.lannenoLabel16.AutoSize = true;
            this.lannenoLabel16.Location = new Point(4, 53);
            this.lannenoLabel16.Name = "lannenoLabel16";
            this.lannenoLabel16.Size = new Size(69, 13);
            this.lannenoLabel16.TabIndex = 3;
            this.lannenoLabel16.Text = "Kurzauskunft";
            this.lannenoLabel16.UseWaitCursor = true;
            // 
            // cmbKurzauskunft
            // 
            this.cmbKurzauskunft.AllowMouseWheel = false;
            this.cmbKurzauskunft.BackColor = SystemColors.Window;
            this.cmbKurzauskunft.DisplayMember = "Beschreibung";
            this.cmbKurzauskunft.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbKurzauskunft.Filter = null;
            this.cmbKurzauskunft.ForeColor = SystemColors.WindowText;
            this.cmbKurzauskunft.FormattingEnabled = true;
            this.cmbKurzauskunft.IntegralHeight = false;
            this.cmbKurzauskunft.Location = new Point(125, 50);
            this.cmbKurzauskunft.Name = "cmbKurzauskunft";
            this.cmbKurzauskunft.Size = new Size(121, 21);
            this.cmbKurzauskunft.TabIndex = 2;
            this.cmbKurzauskunft.ToolTipText = "";
            this.cmbKurzauskunft.UseWaitCursor = true;
            this.cmbKurzauskunft.ValueMember = "ID";
            this.cmbKurzauskunft.SelectedIndexChanged += new EventHandler(this.Controls_ValueChanged);
            // 
            // lannenoLabel17
            // 
            this.lannenoLabel17.AutoSize = true;
            this.lannenoLabel17.Location = new Point(4, 28);
            this.lannenoLabel17.Name = "lannenoLabel17";
            this.lannenoLabel17.Size = new Size(77, 13);
            this.lannenoLabel17.TabIndex = 1;
            this.lannenoLabel17.Text = "Ampelauskunft";
            this.lannenoLabel17.UseWaitCursor = true;
            // 
            // cmbAmpelAuskunft
            // 
            this.cmbAmpelAuskunft.AllowMouseWheel = false;
            this.cmbAmpelAuskunft.BackColor = SystemColors.Window;
            this.cmbAmpelAuskunft.DisplayMember = "Beschreibung";
            this.cmbAmpelAuskunft.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAmpelAuskunft.Filter = null;
            this.cmbAmpelAuskunft.ForeColor = SystemColors.WindowText;
            this.cmbAmpelAuskunft.FormattingEnabled = true;
            this.cmbAmpelAuskunft.IntegralHeight = false;
            this.cmbAmpelAuskunft.Location = new Point(125, 23);
            this.cmbAmpelAuskunft.Name = "cmbAmpelAuskunft";
            this.cmbAmpelAuskunft.Size = new Size(121, 21);
            this.cmbAmpelAuskunft.TabIndex = 0;
            this.cmbAmpelAuskunft.ToolTipText = "";
            this.cmbAmpelAuskunft.UseWaitCursor = true;
            this.cmbAmpelAuskunft.ValueMember = "ID";
            this.cmbAmpelAuskunft.SelectedIndexChanged += new EventHandler(this.Controls_ValueChanged);
            // 
            // Creditreform
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.Controls.Add(this.gbCreditreform);
            this.Name = "Creditreform";
            this.Size = new Size(280, 190);
            this.gbCreditreform.ResumeLayout(false);
            this.gbCreditreform.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
