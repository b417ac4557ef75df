namespace Verwaltung.Formulare.Bearbeitungspauschalen
{
    partial class BearbeitungspauschaleEditForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Speichern = new Telerik.WinControls.UI.RadButton();
            this.Abbrechen = new Telerik.WinControls.UI.RadButton();
            this.Inaktiv = new Telerik.WinControls.UI.RadCheckBox();
            this.BeschreibungLabel = new Telerik.WinControls.UI.RadLabel();
            this.GueltigVonLabel = new Telerik.WinControls.UI.RadLabel();
            this.GuelitgeVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.GuelitgeBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.GueltigBisLabel = new Telerik.WinControls.UI.RadLabel();
            this.ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Beschreibung = new Telerik.WinControls.UI.RadTextBox();
            this.FSBeschreibung = new Telerik.WinControls.UI.RadTextBox();
            this.FSBeschreibungLabel = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Speichern)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Abbrechen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Inaktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeschreibungLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GueltigVonLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuelitgeVon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuelitgeBis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GueltigBisLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Beschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSBeschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSBeschreibungLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // Speichern
            // 
            this.Speichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Speichern.Location = new System.Drawing.Point(161, 314);
            this.Speichern.Name = "Speichern";
            this.Speichern.Size = new System.Drawing.Size(90, 32);
            this.Speichern.TabIndex = 9;
            this.Speichern.Text = "Speichern";
            this.Speichern.Click += new System.EventHandler(this.Speichern_Click);
            // 
            // Abbrechen
            // 
            this.Abbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Abbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Abbrechen.Location = new System.Drawing.Point(259, 314);
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Size = new System.Drawing.Size(90, 32);
            this.Abbrechen.TabIndex = 10;
            this.Abbrechen.Text = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // Inaktiv
            // 
            this.Inaktiv.Location = new System.Drawing.Point(12, 251);
            this.Inaktiv.Name = "Inaktiv";
            this.Inaktiv.Size = new System.Drawing.Size(53, 18);
            this.Inaktiv.TabIndex = 8;
            this.Inaktiv.Text = "Inaktiv";
            this.Inaktiv.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Inaktiv.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.Inaktiv_StateChanged);
            // 
            // BeschreibungLabel
            // 
            this.BeschreibungLabel.Location = new System.Drawing.Point(12, 12);
            this.BeschreibungLabel.Name = "BeschreibungLabel";
            this.BeschreibungLabel.Size = new System.Drawing.Size(74, 18);
            this.BeschreibungLabel.TabIndex = 0;
            this.BeschreibungLabel.Text = "Beschreibung:";
            // 
            // GueltigVonLabel
            // 
            this.GueltigVonLabel.Location = new System.Drawing.Point(12, 128);
            this.GueltigVonLabel.Name = "GueltigVonLabel";
            this.GueltigVonLabel.Size = new System.Drawing.Size(58, 18);
            this.GueltigVonLabel.TabIndex = 4;
            this.GueltigVonLabel.Text = "Gültig von:";
            // 
            // GuelitgeVon
            // 
            this.GuelitgeVon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GuelitgeVon.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.GuelitgeVon.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.GuelitgeVon.Location = new System.Drawing.Point(12, 152);
            this.GuelitgeVon.Name = "GuelitgeVon";
            this.GuelitgeVon.SetWithTime = true;
            this.GuelitgeVon.Size = new System.Drawing.Size(295, 18);
            this.GuelitgeVon.TabIndex = 5;
            this.GuelitgeVon.TabStop = false;
            this.GuelitgeVon.Value = new System.DateTime(((long)(0)));
            this.GuelitgeVon.ValueChanged += new System.EventHandler(this.GuelitgeBis_ValueChanged);
            // 
            // GuelitgeBis
            // 
            this.GuelitgeBis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GuelitgeBis.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.GuelitgeBis.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.GuelitgeBis.Location = new System.Drawing.Point(12, 210);
            this.GuelitgeBis.Name = "GuelitgeBis";
            this.GuelitgeBis.SetWithTime = true;
            this.GuelitgeBis.Size = new System.Drawing.Size(295, 18);
            this.GuelitgeBis.TabIndex = 7;
            this.GuelitgeBis.TabStop = false;
            this.GuelitgeBis.Value = new System.DateTime(((long)(0)));
            this.GuelitgeBis.ValueChanged += new System.EventHandler(this.GuelitgeBis_ValueChanged);
            // 
            // GueltigBisLabel
            // 
            this.GueltigBisLabel.Location = new System.Drawing.Point(12, 186);
            this.GueltigBisLabel.Name = "GueltigBisLabel";
            this.GueltigBisLabel.Size = new System.Drawing.Size(54, 18);
            this.GueltigBisLabel.TabIndex = 6;
            this.GueltigBisLabel.Text = "Gültig bis:";
            // 
            // Beschreibung
            // 
            this.Beschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Beschreibung.Location = new System.Drawing.Point(12, 37);
            this.Beschreibung.Name = "Beschreibung";
            this.Beschreibung.Size = new System.Drawing.Size(295, 20);
            this.Beschreibung.TabIndex = 1;
            // 
            // FSBeschreibung
            // 
            this.FSBeschreibung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.FSBeschreibung.Location = new System.Drawing.Point(12, 93);
            this.FSBeschreibung.Name = "FSBeschreibung";
            this.FSBeschreibung.Size = new System.Drawing.Size(295, 24);
            this.FSBeschreibung.TabIndex = 3;
            // 
            // FSBeschreibungLabel
            // 
            this.FSBeschreibungLabel.Location = new System.Drawing.Point(12, 69);
            this.FSBeschreibungLabel.Name = "FSBeschreibungLabel";
            this.FSBeschreibungLabel.Size = new System.Drawing.Size(118, 18);
            this.FSBeschreibungLabel.TabIndex = 2;
            this.FSBeschreibungLabel.Text = "FS-Beschreibung:";
            // 
            // BearbeitungspauschaleEditForm
            // 
            this.AcceptButton = this.Speichern;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.Abbrechen;
            this.ClientSize = new System.Drawing.Size(361, 358);
            this.Controls.Add(this.FSBeschreibung);
            this.Controls.Add(this.FSBeschreibungLabel);
            this.Controls.Add(this.Beschreibung);
            this.Controls.Add(this.GuelitgeBis);
            this.Controls.Add(this.GueltigBisLabel);
            this.Controls.Add(this.GuelitgeVon);
            this.Controls.Add(this.GueltigVonLabel);
            this.Controls.Add(this.BeschreibungLabel);
            this.Controls.Add(this.Inaktiv);
            this.Controls.Add(this.Speichern);
            this.Controls.Add(this.Abbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BearbeitungspauschaleEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Bearbeitungspauschale";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BearbeitungspauschaleEditWindow_FormClosing);
            this.Load += new System.EventHandler(this.BearbeitungspauschaleEditWindow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Speichern)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Abbrechen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Inaktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BeschreibungLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GueltigVonLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuelitgeVon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuelitgeBis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GueltigBisLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Beschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSBeschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FSBeschreibungLabel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadButton Speichern;
        private Telerik.WinControls.UI.RadButton Abbrechen;
        private Telerik.WinControls.UI.RadCheckBox Inaktiv;
        private Telerik.WinControls.UI.RadLabel BeschreibungLabel;
        private Telerik.WinControls.UI.RadLabel GueltigVonLabel;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker GuelitgeVon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker GuelitgeBis;
        private Telerik.WinControls.UI.RadLabel GueltigBisLabel;
        private System.Windows.Forms.ToolTip ToolTip;
        private Telerik.WinControls.UI.RadTextBox Beschreibung;
        private Telerik.WinControls.UI.RadTextBox FSBeschreibung;
        private Telerik.WinControls.UI.RadLabel FSBeschreibungLabel;
    }
}
