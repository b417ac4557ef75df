namespace Verwaltung
{
	partial class frmKontakt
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKontakt));
			this.lblUmsatzGF = new System.Windows.Forms.Label();
			this.lblTelDatum = new System.Windows.Forms.Label();
			this.grpbTraegerschaft = new System.Windows.Forms.GroupBox();
			this.rdbtnUmsatzGF = new System.Windows.Forms.RadioButton();
			this.rdbtnUmsatzNL = new System.Windows.Forms.RadioButton();
			this.rdbtnNiederlassung = new System.Windows.Forms.RadioButton();
			this.rdbtnKeineAngaben = new System.Windows.Forms.RadioButton();
			this.lblUmsatzNL = new System.Windows.Forms.Label();
			this.lblNiederlassung = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.grpbBemerkungen = new System.Windows.Forms.GroupBox();
			this.rtbBemerkungen = new Telerik.WinControls.UI.RadTextBox();
			this.cboGF = new Telerik.WinControls.UI.RadDropDownList();
			this.lblQuareTro = new System.Windows.Forms.Label();
			this.radTelDatum = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
			this.kontaktUserControl = new Verwaltung.Formulare.Kontakte.FirmaKontaktControl();
			this.cboUmsatzGF = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
			this.cboNiederlassung = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
			this.cboUmsatzNL = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
			this.grpbTraegerschaft.SuspendLayout();
			this.grpbBemerkungen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rtbBemerkungen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGF)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radTelDatum)).BeginInit();
			this.SuspendLayout();
			// 
			// lblUmsatzGF
			// 
			this.lblUmsatzGF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblUmsatzGF.AutoSize = true;
			this.lblUmsatzGF.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblUmsatzGF.Location = new System.Drawing.Point(889, 760);
			this.lblUmsatzGF.Name = "lblUmsatzGF";
			this.lblUmsatzGF.Size = new System.Drawing.Size(58, 14);
			this.lblUmsatzGF.TabIndex = 21;
			this.lblUmsatzGF.Text = "Umsatz GF:";
			// 
			// lblTelDatum
			// 
			this.lblTelDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblTelDatum.AutoSize = true;
			this.lblTelDatum.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblTelDatum.Location = new System.Drawing.Point(237, 731);
			this.lblTelDatum.Name = "lblTelDatum";
			this.lblTelDatum.Size = new System.Drawing.Size(83, 14);
			this.lblTelDatum.TabIndex = 1;
			this.lblTelDatum.Text = "Telefondatum:";
			this.lblTelDatum.Visible = false;
			// 
			// grpbTraegerschaft
			// 
			this.grpbTraegerschaft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.grpbTraegerschaft.Controls.Add(this.rdbtnUmsatzGF);
			this.grpbTraegerschaft.Controls.Add(this.rdbtnUmsatzNL);
			this.grpbTraegerschaft.Controls.Add(this.rdbtnNiederlassung);
			this.grpbTraegerschaft.Controls.Add(this.rdbtnKeineAngaben);
			this.grpbTraegerschaft.Font = new System.Drawing.Font("Arial", 8.25F);
			this.grpbTraegerschaft.Location = new System.Drawing.Point(718, 694);
			this.grpbTraegerschaft.Name = "grpbTraegerschaft";
			this.grpbTraegerschaft.Size = new System.Drawing.Size(160, 87);
			this.grpbTraegerschaft.TabIndex = 16;
			this.grpbTraegerschaft.TabStop = false;
			this.grpbTraegerschaft.Text = "Trägerschaft";
			this.grpbTraegerschaft.Visible = false;
			// 
			// rdbtnUmsatzGF
			// 
			this.rdbtnUmsatzGF.AutoSize = true;
			this.rdbtnUmsatzGF.Location = new System.Drawing.Point(85, 54);
			this.rdbtnUmsatzGF.Name = "rdbtnUmsatzGF";
			this.rdbtnUmsatzGF.Size = new System.Drawing.Size(40, 18);
			this.rdbtnUmsatzGF.TabIndex = 3;
			this.rdbtnUmsatzGF.Text = "GF";
			this.rdbtnUmsatzGF.UseVisualStyleBackColor = true;
			this.rdbtnUmsatzGF.CheckedChanged += new System.EventHandler(this.rdbtnUmsatzGF_CheckedChanged);
			// 
			// rdbtnUmsatzNL
			// 
			this.rdbtnUmsatzNL.AutoSize = true;
			this.rdbtnUmsatzNL.Location = new System.Drawing.Point(85, 28);
			this.rdbtnUmsatzNL.Name = "rdbtnUmsatzNL";
			this.rdbtnUmsatzNL.Size = new System.Drawing.Size(59, 18);
			this.rdbtnUmsatzNL.TabIndex = 1;
			this.rdbtnUmsatzNL.Text = "Umsatz";
			this.rdbtnUmsatzNL.UseVisualStyleBackColor = true;
			this.rdbtnUmsatzNL.CheckedChanged += new System.EventHandler(this.rdbtnUmsatzNL_CheckedChanged);
			// 
			// rdbtnNiederlassung
			// 
			this.rdbtnNiederlassung.AutoSize = true;
			this.rdbtnNiederlassung.Location = new System.Drawing.Point(18, 53);
			this.rdbtnNiederlassung.Name = "rdbtnNiederlassung";
			this.rdbtnNiederlassung.Size = new System.Drawing.Size(53, 18);
			this.rdbtnNiederlassung.TabIndex = 2;
			this.rdbtnNiederlassung.Text = "NL";
			this.rdbtnNiederlassung.UseVisualStyleBackColor = true;
			this.rdbtnNiederlassung.CheckedChanged += new System.EventHandler(this.rdbtnNiederlassung_CheckedChanged);
			// 
			// rdbtnKeineAngaben
			// 
			this.rdbtnKeineAngaben.AutoSize = true;
			this.rdbtnKeineAngaben.Checked = true;
			this.rdbtnKeineAngaben.Location = new System.Drawing.Point(18, 28);
			this.rdbtnKeineAngaben.Name = "rdbtnKeineAngaben";
			this.rdbtnKeineAngaben.Size = new System.Drawing.Size(56, 18);
			this.rdbtnKeineAngaben.TabIndex = 0;
			this.rdbtnKeineAngaben.TabStop = true;
			this.rdbtnKeineAngaben.Text = "keine";
			this.rdbtnKeineAngaben.UseVisualStyleBackColor = true;
			this.rdbtnKeineAngaben.CheckedChanged += new System.EventHandler(this.rdbtnKeineAngaben_CheckedChanged);
			// 
			// lblUmsatzNL
			// 
			this.lblUmsatzNL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblUmsatzNL.AutoSize = true;
			this.lblUmsatzNL.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblUmsatzNL.Location = new System.Drawing.Point(888, 732);
			this.lblUmsatzNL.Name = "lblUmsatzNL";
			this.lblUmsatzNL.Size = new System.Drawing.Size(56, 14);
			this.lblUmsatzNL.TabIndex = 19;
			this.lblUmsatzNL.Text = "Umsatz NL:";
			// 
			// lblNiederlassung
			// 
			this.lblNiederlassung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblNiederlassung.AutoSize = true;
			this.lblNiederlassung.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblNiederlassung.Location = new System.Drawing.Point(888, 704);
			this.lblNiederlassung.Name = "lblNiederlassung";
			this.lblNiederlassung.Size = new System.Drawing.Size(64, 14);
			this.lblNiederlassung.TabIndex = 17;
			this.lblNiederlassung.Text = "Niederlassung:";
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 30000;
			this.toolTip1.BackColor = System.Drawing.Color.White;
			this.toolTip1.InitialDelay = 200;
			this.toolTip1.ReshowDelay = 100;
			// 
			// grpbBemerkungen
			// 
			this.grpbBemerkungen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.grpbBemerkungen.Controls.Add(this.rtbBemerkungen);
			this.grpbBemerkungen.Font = new System.Drawing.Font("Arial", 8.25F);
			this.grpbBemerkungen.Location = new System.Drawing.Point(463, 694);
			this.grpbBemerkungen.Name = "grpbBemerkungen";
			this.grpbBemerkungen.Size = new System.Drawing.Size(238, 87);
			this.grpbBemerkungen.TabIndex = 15;
			this.grpbBemerkungen.TabStop = false;
			this.grpbBemerkungen.Text = "Bemerkungen";
			// 
			// rtbBemerkungen
			// 
			this.rtbBemerkungen.Location = new System.Drawing.Point(6, 19);
			this.rtbBemerkungen.Multiline = true;
			this.rtbBemerkungen.Name = "rtbBemerkungen";
			this.rtbBemerkungen.RootElement.StretchVertically = true;
			this.rtbBemerkungen.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.rtbBemerkungen.Size = new System.Drawing.Size(226, 62);
			this.rtbBemerkungen.TabIndex = 0;
			this.rtbBemerkungen.TextChanged += new System.EventHandler(this.kontaktUserControl_Changed);
			// 
			// cboGF
			// 
			this.cboGF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboGF.DisplayMember = "Ja_Nein";
			this.cboGF.DropDownAnimationEnabled = true;
			this.cboGF.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			this.cboGF.Location = new System.Drawing.Point(320, 760);
			this.cboGF.Name = "cboGF";
			this.cboGF.Size = new System.Drawing.Size(126, 20);
			this.cboGF.TabIndex = 14;
			this.cboGF.ValueMember = "JaNein_ID";
			this.cboGF.SelectedValueChanged += new System.EventHandler(this.kontaktUserControl_Changed);
			// 
			// lblQuareTro
			// 
			this.lblQuareTro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblQuareTro.AutoSize = true;
			this.lblQuareTro.Font = new System.Drawing.Font("Arial", 8.25F);
			this.lblQuareTro.Location = new System.Drawing.Point(237, 761);
			this.lblQuareTro.Name = "lblQuareTro";
			this.lblQuareTro.Size = new System.Drawing.Size(74, 14);
			this.lblQuareTro.TabIndex = 13;
			this.lblQuareTro.Text = "GF:";
			// 
			// radTelDatum
			// 
			this.radTelDatum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.radTelDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.radTelDatum.Location = new System.Drawing.Point(320, 731);
			this.radTelDatum.Name = "radTelDatum";
			this.radTelDatum.Size = new System.Drawing.Size(126, 18);
			this.radTelDatum.TabIndex = 2;
			this.radTelDatum.TabStop = false;
			this.radTelDatum.Value = new System.DateTime(((long)(0)));
			this.radTelDatum.ValueChanged += new System.EventHandler(this.kontaktUserControl_Changed);
			// 
			// kontaktUserControl
			// 
			this.kontaktUserControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.kontaktUserControl.BackColor = System.Drawing.Color.White;
			this.kontaktUserControl.Location = new System.Drawing.Point(1, 0);
			this.kontaktUserControl.Name = "kontaktUserControl";
			this.kontaktUserControl.Size = new System.Drawing.Size(1110, 690);
			this.kontaktUserControl.TabIndex = 0;
			this.kontaktUserControl.Deleted += new System.EventHandler<lanneno.Events.EventArgs.Kontakte.KontaktEventArgs>(this.KontaktUserControl_Deleted);
			this.kontaktUserControl.DataReading += new System.EventHandler<System.EventArgs>(this.KontaktUserControl_DataReading);
			this.kontaktUserControl.Saved += new System.EventHandler<System.EventArgs>(this.kontaktUserControl_Saved);
			this.kontaktUserControl.Saving += new System.EventHandler<lanneno.Data.Entities.Kontakt.Kontakt>(this.kontaktUserControl_Saving);
			// 
			// cboUmsatzGF
			// 
			this.cboUmsatzGF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboUmsatzGF.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboUmsatzGF.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboUmsatzGF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUmsatzGF.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboUmsatzGF.FormattingEnabled = true;
			this.cboUmsatzGF.Location = new System.Drawing.Point(960, 756);
			this.cboUmsatzGF.Name = "cboUmsatzGF";
			this.cboUmsatzGF.Required = false;
			this.cboUmsatzGF.Size = new System.Drawing.Size(79, 22);
			this.cboUmsatzGF.TabIndex = 22;
			this.cboUmsatzGF.SelectedValueChanged += new System.EventHandler(this.kontaktUserControl_Changed);
			// 
			// cboNiederlassung
			// 
			this.cboNiederlassung.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboNiederlassung.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboNiederlassung.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboNiederlassung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNiederlassung.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboNiederlassung.FormattingEnabled = true;
			this.cboNiederlassung.Location = new System.Drawing.Point(960, 700);
			this.cboNiederlassung.Name = "cboNiederlassung";
			this.cboNiederlassung.Required = false;
			this.cboNiederlassung.Size = new System.Drawing.Size(79, 22);
			this.cboNiederlassung.TabIndex = 18;
			this.cboNiederlassung.SelectedIndexChanged += new System.EventHandler(this.cboNiederlassung_SelectedIndexChanged);
			this.cboNiederlassung.SelectedValueChanged += new System.EventHandler(this.kontaktUserControl_Changed);
			this.cboNiederlassung.TextChanged += new System.EventHandler(this.cboUmsatzGF_TextChanged);
			// 
			// cboUmsatzNL
			// 
			this.cboUmsatzNL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cboUmsatzNL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboUmsatzNL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboUmsatzNL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUmsatzNL.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboUmsatzNL.FormattingEnabled = true;
			this.cboUmsatzNL.Location = new System.Drawing.Point(960, 728);
			this.cboUmsatzNL.Name = "cboUmsatzNL";
			this.cboUmsatzNL.Required = false;
			this.cboUmsatzNL.Size = new System.Drawing.Size(79, 22);
			this.cboUmsatzNL.TabIndex = 20;
			this.cboUmsatzNL.SelectedIndexChanged += new System.EventHandler(this.cboNiederlassung_SelectedIndexChanged_1);
			this.cboUmsatzNL.SelectedValueChanged += new System.EventHandler(this.kontaktUserControl_Changed);
			// 
			// frmKontakt
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1111, 790);
			this.Controls.Add(this.lblQuareTro);
			this.Controls.Add(this.cboGF);
			this.Controls.Add(this.radTelDatum);
			this.Controls.Add(this.kontaktUserControl);
			this.Controls.Add(this.grpbBemerkungen);
			this.Controls.Add(this.lblUmsatzGF);
			this.Controls.Add(this.cboUmsatzGF);
			this.Controls.Add(this.lblTelDatum);
			this.Controls.Add(this.cboNiederlassung);
			this.Controls.Add(this.lblNiederlassung);
			this.Controls.Add(this.cboUmsatzNL);
			this.Controls.Add(this.lblUmsatzNL);
			this.Controls.Add(this.grpbTraegerschaft);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmKontakt";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Kontakt";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KontaktForm_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.KontaktForm_FormClosed);
			this.Load += new System.EventHandler(this.KontaktForm_Load);
			this.Shown += new System.EventHandler(this.KontaktForm_Shown);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KontaktForm_KeyDown);
			this.grpbTraegerschaft.ResumeLayout(false);
			this.grpbTraegerschaft.PerformLayout();
			this.grpbBemerkungen.ResumeLayout(false);
			this.grpbBemerkungen.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rtbBemerkungen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboGF)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.radTelDatum)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblNiederlassung;
		private Verwaltung.Classes.LannenoControls.LannenoComboBox cboNiederlassung;
		private System.Windows.Forms.Label lblUmsatzNL;
		private Verwaltung.Classes.LannenoControls.LannenoComboBox cboUmsatzNL;
		private System.Windows.Forms.GroupBox grpbTraegerschaft;
		private System.Windows.Forms.RadioButton rdbtnUmsatzNL;
		private System.Windows.Forms.RadioButton rdbtnNiederlassung;
		private System.Windows.Forms.RadioButton rdbtnKeineAngaben;
		private System.Windows.Forms.Label lblTelDatum;
		private System.Windows.Forms.Label lblUmsatzGF;
		private Verwaltung.Classes.LannenoControls.LannenoComboBox cboUmsatzGF;
		private System.Windows.Forms.RadioButton rdbtnUmsatzGF;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.GroupBox grpbBemerkungen;
		private Telerik.WinControls.UI.RadTextBox rtbBemerkungen;
		private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker radTelDatum;
		private Telerik.WinControls.UI.RadDropDownList cboGF;
		private System.Windows.Forms.Label lblQuareTro;
		private Verwaltung.Formulare.Kontakte.FirmaKontaktControl kontaktUserControl;
	}
}
