/*
 * Shows the letters held by an AussteuerungsManagerMassenaenderung in a three-state checked list
 * and lets the user adjust which are selected. The "select all" checkbox pushes its state onto
 * every list item. The optional confirm button initialises the same manager and opens
 * AnschreibenZusammenfassungForm on it. This dialog reports OK only when that summary dialog
 * returns OK.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using lanneno.Anschreiben;
using lanneno.Extensions;
using Telerik.WinControls.UI;
using Verwaltung.Formulare;
using Verwaltung.Formulare.Anschreiben.Aussteuern;

namespace Verwaltung.Formulare.Anschreiben.Aussteuern
{
    public class AnschreibenAuswahlForm : Form
    {
        private IContainer components;

        private RadButton _buttonCancel;

        private RadCheckedListBox _checkedListBox;

        private RadCheckBox _checkBoxAll;

        private RadGroupBox _groupBoxInclude;

        private PictureBox _pictureBox1;

        private PictureBox _pictureBox2;

        private PictureBox _pictureBox3;

        private RadLabel _labelTip1;

        private RadLabel _labelTip3;

        private RadLabel _labelTip2;

        private RadGroupBox _groupBoxSelection;

        private RadButton _buttonOK;

        /// <summary>
        /// Shared with the summary dialog: its Anschreiben collection feeds the list, and the same
        /// instance is handed on after Init.
        /// </summary>
        private AussteuerungsManagerMassenaenderung _aussteuerungsManager;

        /// <summary>
        /// InitializeComponent must run first, because both following calls touch controls it
        /// creates.
        /// </summary>
        public AnschreibenAuswahlForm(AussteuerungsManagerMassenaenderung aussteuerungsManager, bool bestaetigenButtonVisible)
        {
            InitializeComponent();
            _aussteuerungsManager = aussteuerungsManager;
            ShowBestaetigenButton(bestaetigenButtonVisible);
            InitializeData();
        }

        /// <summary>
        /// The list runs in ThreeStateMode, so an Indeterminate toggle state is copied to the items
        /// as well as On and Off.
        /// </summary>
        private void RadCheckBoxSelectAll_ToggleStateChanged(object sender, StateChangedEventArgs args)
        {
            Cursor.Current = Cursors.WaitCursor;
            _checkedListBox.Items.OfType<ListViewDataItem>().ForEach(item => item.CheckState = args.ToggleState);
        }

        /// <summary>
        /// Init runs before the summary dialog is built, so that dialog sees the initialised
        /// manager.
        /// </summary>
        private void ButtonOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            _aussteuerungsManager.Init();
            using (AnschreibenZusammenfassungForm anschreibenZusammenfassungFormNew = new AnschreibenZusammenfassungForm(_aussteuerungsManager))
            {
                if (anschreibenZusammenfassungFormNew.ShowDialog(this) == DialogResult.OK)
                {
                    // Setting DialogResult closes this modal form with OK; any other summary
                    // result leaves it open.
                    base.DialogResult = DialogResult.OK;
                }
            }
        }

        private void InitializeData()
        {
            // Check marks bind to each item's "Auswählen" member, which the designer sets as
            // CheckedMember.
            _checkedListBox.DataSource = _aussteuerungsManager.Anschreiben;
        }

        private void ShowBestaetigenButton(bool show)
        {
            _buttonOK.Visible = show;
        }

        /// <summary>
        ///        Clean up any resources being used.
        ///        </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///        Required method for Designer support - do not modify
        ///        the contents of this method with the code editor.
        ///        </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnschreibenAuswahlForm));
            _buttonCancel = new Telerik.WinControls.UI.RadButton();
            _checkedListBox = new Telerik.WinControls.UI.RadCheckedListBox();
            _checkBoxAll = new Telerik.WinControls.UI.RadCheckBox();
            _groupBoxSelection = new Telerik.WinControls.UI.RadGroupBox();
            _labelTip2 = new Telerik.WinControls.UI.RadLabel();
            _labelTip3 = new Telerik.WinControls.UI.RadLabel();
            _labelTip1 = new Telerik.WinControls.UI.RadLabel();
            _pictureBox1 = new PictureBox();
            _pictureBox2 = new PictureBox();
            _pictureBox3 = new PictureBox();
            _groupBoxInclude = new Telerik.WinControls.UI.RadGroupBox();
            _buttonOK = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)_buttonCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_checkedListBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_checkBoxAll).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_groupBoxSelection).BeginInit();
            ((System.Windows.Forms.Control)_groupBoxSelection).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_labelTip2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_labelTip3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_labelTip1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)_groupBoxInclude).BeginInit();
            ((System.Windows.Forms.Control)_groupBoxInclude).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)_buttonOK).BeginInit();
            SuspendLayout();
            // 
            // _buttonCancel
            // 
            ((System.Windows.Forms.Control)_buttonCancel).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            _buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            ((System.Windows.Forms.Control)_buttonCancel).Location = new System.Drawing.Point(490, 604);
            ((System.Windows.Forms.Control)_buttonCancel).Name = "_buttonCancel";
            ((System.Windows.Forms.Control)_buttonCancel).Size = new System.Drawing.Size(100, 32);
            ((System.Windows.Forms.Control)_buttonCancel).TabIndex = 2;
            ((System.Windows.Forms.Control)_buttonCancel).Text = "Schließen";
            // 
            // _checkedListBox
            // 
            ((System.Windows.Forms.Control)_checkedListBox).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            _checkedListBox.CheckedMember = "Auswählen";
            _checkedListBox.DisplayMember = "AnschreibenInfo";
            ((System.Windows.Forms.Control)_checkedListBox).Location = new System.Drawing.Point(17, 79);
            ((System.Windows.Forms.Control)_checkedListBox).Name = "_checkedListBox";
            ((System.Windows.Forms.Control)_checkedListBox).Size = new System.Drawing.Size(544, 356);
            ((System.Windows.Forms.Control)_checkedListBox).TabIndex = 1;
            _checkedListBox.ThreeStateMode = true;
            _checkedListBox.ValueMember = "EntityUndTyp";
            // 
            // _checkBoxAll
            // 
            _checkBoxAll.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            _checkBoxAll.ForeColor = System.Drawing.SystemColors.Highlight;
            ((System.Windows.Forms.Control)_checkBoxAll).Font = new System.Drawing.Font(_checkBoxAll.Font, (System.Drawing.FontStyle)(int)System.Drawing.FontStyle.Bold);
            _checkBoxAll.IsThreeState = true;
            ((System.Windows.Forms.Control)_checkBoxAll).Location = new System.Drawing.Point(17, 45);
            ((System.Windows.Forms.Control)_checkBoxAll).Name = "_checkBoxAll";
            ((System.Windows.Forms.Control)_checkBoxAll).Size = new System.Drawing.Size(225, 18);
            ((System.Windows.Forms.Control)_checkBoxAll).TabIndex = 0;
            ((System.Windows.Forms.Control)_checkBoxAll).Text = "Alle Anschreiben auswählen";
            _checkBoxAll.ToggleState = Telerik.WinControls.Enumerations.ToggleState.Indeterminate;
            _checkBoxAll.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(RadCheckBoxSelectAll_ToggleStateChanged);
            // 
            // _groupBoxSelection
            // 
            ((System.Windows.Forms.Control)_groupBoxSelection).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            ((System.Windows.Forms.Control)_groupBoxSelection).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)_groupBoxSelection).Controls.Add((System.Windows.Forms.Control)_labelTip2);
            ((System.Windows.Forms.Control)_groupBoxSelection).Controls.Add((System.Windows.Forms.Control)_labelTip3);
            ((System.Windows.Forms.Control)_groupBoxSelection).Controls.Add((System.Windows.Forms.Control)_labelTip1);
            ((System.Windows.Forms.Control)_groupBoxSelection).Controls.Add((System.Windows.Forms.Control)_pictureBox1);
            ((System.Windows.Forms.Control)_groupBoxSelection).Controls.Add((System.Windows.Forms.Control)_pictureBox2);
            ((System.Windows.Forms.Control)_groupBoxSelection).Controls.Add((System.Windows.Forms.Control)_pictureBox3);
            _groupBoxSelection.HeaderMargin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            _groupBoxSelection.HeaderText = "Tipps";
            ((System.Windows.Forms.Control)_groupBoxSelection).Location = new System.Drawing.Point(12, 474);
            ((System.Windows.Forms.Control)_groupBoxSelection).Name = "_groupBoxSelection";
            ((System.Windows.Forms.Control)_groupBoxSelection).Size = new System.Drawing.Size(578, 117);
            ((System.Windows.Forms.Control)_groupBoxSelection).TabIndex = 1;
            ((System.Windows.Forms.Control)_groupBoxSelection).Text = "Tipps";
            // 
            // _labelTip2
            // 
            _labelTip2.ForeColor = System.Drawing.Color.Gray;
            ((System.Windows.Forms.Control)_labelTip2).Location = new System.Drawing.Point(17, 86);
            ((System.Windows.Forms.Control)_labelTip2).Name = "_labelTip2";
            ((System.Windows.Forms.Control)_labelTip2).Size = new System.Drawing.Size(477, 18);
            ((System.Windows.Forms.Control)_labelTip2).TabIndex = 2;
            ((System.Windows.Forms.Control)_labelTip2).Text = "Doppelklicken Sie auf ein Anschreiben um den Dialog für „Erfolg notieren“ zu öffne" +
    "n.";
            // 
            // _labelTip3
            // 
            _labelTip3.ForeColor = System.Drawing.Color.Gray;
            ((System.Windows.Forms.Control)_labelTip3).Location = new System.Drawing.Point(17, 62);
            ((System.Windows.Forms.Control)_labelTip3).Name = "_labelTip3";
            ((System.Windows.Forms.Control)_labelTip3).Size = new System.Drawing.Size(497, 18);
            ((System.Windows.Forms.Control)_labelTip3).TabIndex = 1;
            ((System.Windows.Forms.Control)_labelTip3).Text = "Doppelklicken Sie auf ein Datum um das „An/Abschreiben“ Datum abzuändern.";
            // 
            // _labelTip1
            // 
            _labelTip1.ForeColor = System.Drawing.Color.Gray;
            ((System.Windows.Forms.Control)_labelTip1).Location = new System.Drawing.Point(17, 38);
            ((System.Windows.Forms.Control)_labelTip1).Name = "_labelTip1";
            ((System.Windows.Forms.Control)_labelTip1).Size = new System.Drawing.Size(504, 18);
            ((System.Windows.Forms.Control)_labelTip1).TabIndex = 0;
            ((System.Windows.Forms.Control)_labelTip1).Text = "Doppelklicken Sie auf das An, ab oder Zu Symbol um den Aussteuerungsstatus abzuän" +
    "dern.";
            // 
            // _pictureBox1
            // 
            _pictureBox1.Image = (System.Drawing.Image)resources.GetObject("_pictureBox1.Image");
            _pictureBox1.Location = new System.Drawing.Point(532, 86);
            _pictureBox1.Name = "_pictureBox1";
            _pictureBox1.Size = new System.Drawing.Size(18, 18);
            _pictureBox1.TabIndex = 2;
            _pictureBox1.TabStop = false;
            // 
            // _pictureBox2
            // 
            _pictureBox2.Image = (System.Drawing.Image)resources.GetObject("_pictureBox2.Image");
            _pictureBox2.Location = new System.Drawing.Point(532, 62);
            _pictureBox2.Name = "_pictureBox2";
            _pictureBox2.Size = new System.Drawing.Size(18, 18);
            _pictureBox2.TabIndex = 1;
            _pictureBox2.TabStop = false;
            // 
            // _pictureBox3
            // 
            _pictureBox3.Image = (System.Drawing.Image)resources.GetObject("_pictureBox3.Image");
            _pictureBox3.Location = new System.Drawing.Point(532, 38);
            _pictureBox3.Name = "_pictureBox3";
            _pictureBox3.Size = new System.Drawing.Size(18, 18);
            _pictureBox3.TabIndex = 0;
            _pictureBox3.TabStop = false;
            // 
            // _groupBoxInclude
            // 
            ((System.Windows.Forms.Control)_groupBoxInclude).AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            ((System.Windows.Forms.Control)_groupBoxInclude).Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)_groupBoxInclude).Controls.Add((System.Windows.Forms.Control)_checkBoxAll);
            ((System.Windows.Forms.Control)_groupBoxInclude).Controls.Add((System.Windows.Forms.Control)_checkedListBox);
            _groupBoxInclude.HeaderMargin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            _groupBoxInclude.HeaderText = "Auswahl anpassen:";
            ((System.Windows.Forms.Control)_groupBoxInclude).Location = new System.Drawing.Point(12, 12);
            ((System.Windows.Forms.Control)_groupBoxInclude).Name = "_groupBoxInclude";
            ((System.Windows.Forms.Control)_groupBoxInclude).Size = new System.Drawing.Size(578, 451);
            ((System.Windows.Forms.Control)_groupBoxInclude).TabIndex = 0;
            ((System.Windows.Forms.Control)_groupBoxInclude).Text = "Auswahl anpassen:";
            // 
            // _buttonOK
            // 
            ((System.Windows.Forms.Control)_buttonOK).Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ((System.Windows.Forms.Control)_buttonOK).Location = new System.Drawing.Point(384, 604);
            ((System.Windows.Forms.Control)_buttonOK).Name = "_buttonOK";
            ((System.Windows.Forms.Control)_buttonOK).Size = new System.Drawing.Size(100, 32);
            ((System.Windows.Forms.Control)_buttonOK).TabIndex = 3;
            ((System.Windows.Forms.Control)_buttonOK).Text = "Bestätigen";
            ((System.Windows.Forms.Control)_buttonOK).Click += new System.EventHandler(ButtonOK_Click);
            // 
            // AnschreibenAuswahlForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = _buttonCancel;
            ClientSize = new System.Drawing.Size(602, 648);
            Controls.Add(_buttonOK);
            Controls.Add(_groupBoxInclude);
            Controls.Add(_groupBoxSelection);
            Controls.Add(_buttonCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AnschreibenAuswahlForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Anschreiben aussteuern";
            ((System.ComponentModel.ISupportInitialize)_buttonCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)_checkedListBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)_checkBoxAll).EndInit();
            ((System.ComponentModel.ISupportInitialize)_groupBoxSelection).EndInit();
            ((System.Windows.Forms.Control)_groupBoxSelection).ResumeLayout(false);
            ((System.Windows.Forms.Control)_groupBoxSelection).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_labelTip2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_labelTip3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_labelTip1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)_pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)_pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)_groupBoxInclude).EndInit();
            ((System.Windows.Forms.Control)_groupBoxInclude).ResumeLayout(false);
            ((System.Windows.Forms.Control)_groupBoxInclude).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)_buttonOK).EndInit();
            ResumeLayout(false);
        }
    }
}
