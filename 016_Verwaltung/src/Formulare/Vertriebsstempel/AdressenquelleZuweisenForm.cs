/*
 * Modal dialog where the user picks an address source from a dropdown or, when built with the
 * optional flag, ticks "Sperren" instead. On load the dropdown is filled from the client and the
 * configured default is preselected. OK validates the input, stores the result in AdressenquelleID
 * and closes with DialogResult.OK. A failed check keeps the dialog open. Callers read
 * AdressenquelleID after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Adressenquelle;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Konfiguration;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls;

namespace Verwaltung.Formulare.Vertriebsstempel
{
    public class AdressenquelleZuweisenForm : Form
    {
        private int? _adressenquelleID;
        private readonly AdressenquelleClient _adressenquelleClient;
        private readonly bool _adressquelleOptional;

        private System.ComponentModel.IContainer components;
        private RadButton cmdOK;
        private RadButton cmdCancel;
        private RadLabel lblAdressenquelle;
        private LannenoRadDropDownList drpAdressenquelle;
        private RadCheckBox chkSperren;

        public AdressenquelleZuweisenForm(bool adressquelleOptional)
        {
            InitializeComponent();
            _adressenquelleClient = new AdressenquelleClient();
            _adressquelleOptional = adressquelleOptional;
        }

        /// <summary>
        /// Null either when "Sperren" was checked at save or when OK never succeeded.
        /// </summary>
        public int? AdressenquelleID 
        {
            get { return _adressenquelleID; }
            private set { _adressenquelleID = value; }
        }

        private void AdressenquelleZuweisenForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // When the source is not optional the checkbox stays hidden and unchecked, so
            // CheckEntries always demands a selection.
            chkSperren.Visible = _adressquelleOptional;
            LoadDropDowns();
            // Runs after LoadDropDowns so the configured ID can match an item already in the data
            // source.
            SetStandardAdressqelle();
        }
        private void cmdOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // If validation fails, DialogResult is left unset and the dialog remains open for
            // correction.
            if (SaveAdressenquelle()) DialogResult = DialogResult.OK;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void chkState_StateChanged(object sender, StateChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // While blocked, the dropdown is disabled because its value is ignored on save.
            drpAdressenquelle.Enabled = !chkSperren.Checked;
        }

        private bool CheckEntries()
        {
            var stammSchluesselID = drpAdressenquelle.SelectedValue.ToIntNullableAware();
            if (!chkSperren.Checked)
            {
                // An ID of 0 is rejected the same as no selection.
                if (stammSchluesselID == null || stammSchluesselID == 0)
                {
                    MessageBoxLanneno.ShowExclamationMessage(AdressenGlobalContract.AdressenquelleAngebenBitte);
                    return false;
                }
            }
            return true;
        }

        private void SetStandardAdressqelle()
        {
            drpAdressenquelle.SelectedValue = KonfigurationService.Instance.GetValue<int>(CommonConstantsContract.KONFIG_KEY_STANDARD_ADRESSENQUELLE, true);
        }

        private void LoadDropDowns()
        {
            drpAdressenquelle.SetDataSourceAndDisplayValueMember(_adressenquelleClient.GetAdressenquellen(), "AdressenquelleBeschreibung", "AdressenquelleID");
        }

        private bool SaveAdressenquelle()
        {
            if (!CheckEntries())return false;
            // Checked "Sperren" yields null regardless of what the dropdown still shows.
            AdressenquelleID = chkSperren.Checked ? (int?)null : drpAdressenquelle.SelectedValue.ToInt();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Escape triggers cmdCancel through CancelButton, and Enter triggers cmdOK through
        /// AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmdOK = new RadButton();
            this.cmdCancel = new RadButton();
            this.lblAdressenquelle = new RadLabel();
            this.drpAdressenquelle = new LannenoRadDropDownList();
            this.chkSperren = new RadCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdressenquelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.drpAdressenquelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSperren)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdOK.Location = new System.Drawing.Point(284, 105);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(95, 32);
            this.cmdOK.TabIndex = 11;
            this.cmdOK.Text = "OK";
            this.cmdOK.Click += new EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdCancel.DialogResult = DialogResult.Cancel;
            this.cmdCancel.Location = new System.Drawing.Point(387, 105);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(90, 32);
            this.cmdCancel.TabIndex = 10;
            this.cmdCancel.Text = "Abbrechen";
            this.cmdCancel.Click += new EventHandler(this.cmdCancel_Click);
            // 
            // lblAdressenquelle
            // 
            this.lblAdressenquelle.Location = new System.Drawing.Point(12, 28);
            this.lblAdressenquelle.Name = "lblAdressenquelle";
            this.lblAdressenquelle.Size = new System.Drawing.Size(121, 18);
            this.lblAdressenquelle.TabIndex = 18;
            this.lblAdressenquelle.Text = "Adressenquelle:";
            // 
            // drpAdressenquelle
            // 
            this.drpAdressenquelle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.drpAdressenquelle.DefaultItemsCountInDropDown = 12;
            this.drpAdressenquelle.DropDownStyle = RadDropDownStyle.DropDownList;
            this.drpAdressenquelle.Location = new System.Drawing.Point(148, 24);
            this.drpAdressenquelle.Name = "drpAdressenquelle";
            this.drpAdressenquelle.Required = false;
            this.drpAdressenquelle.Size = new System.Drawing.Size(329, 24);
            this.drpAdressenquelle.TabIndex = 19;
            // 
            // chkSperren
            // 
            this.chkSperren.Location = new System.Drawing.Point(148, 54);
            this.chkSperren.Name = "chkSperren";
            this.chkSperren.Size = new System.Drawing.Size(177, 18);
            this.chkSperren.TabIndex = 20;
            this.chkSperren.Text = "Sperren";
            this.chkSperren.ToggleStateChanged += new StateChangedEventHandler(this.chkState_StateChanged);
            // 
            // AdressenquelleZuweisenForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(489, 149);
            this.Controls.Add(this.chkSperren);
            this.Controls.Add(this.drpAdressenquelle);
            this.Controls.Add(this.lblAdressenquelle);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AdressenquelleZuweisenForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Adressenquelle zuweisen";
            this.Load += new EventHandler(this.AdressenquelleZuweisenForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmdOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdressenquelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.drpAdressenquelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSperren)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
