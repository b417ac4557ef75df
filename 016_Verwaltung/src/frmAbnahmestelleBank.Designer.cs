using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
	partial class frmAbnahmestelleBank
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
			this.btnLoeschen = new System.Windows.Forms.Button();
			this.btnSpeichern = new System.Windows.Forms.Button();
			this.btnLoeschenFinal = new System.Windows.Forms.Button();
			this.btnHistorieSchliessen = new System.Windows.Forms.Button();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.lblMessageBox = new Telerik.WinControls.UI.RadLabel();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.txtHinterlegungsgrund = new LannenoTextBox();
			this.Label9 = new System.Windows.Forms.Label();
			this.txtMandatstyp = new LannenoTextBox();
			this.Label8 = new System.Windows.Forms.Label();
			this.txtMandatart = new LannenoTextBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.txtIBAN = new global::Verwaltung.Classes.ctrlXTextbox();
			this.txtKontonr = new global::Verwaltung.Classes.ctrlXTextbox();
			this.maskedTextBox1 = new LannenoTextBox();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.txtBankname = new LannenoTextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.txtKtoInh = new LannenoTextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.txtBLZ = new LannenoTextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2_0 = new System.Windows.Forms.Label();
			this.flowLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lblMessageBox)).BeginInit();
			this.GroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnLoeschen
			// 
			this.btnLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoeschen.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLoeschen.Location = new System.Drawing.Point(393, 397);
			this.btnLoeschen.Name = "btnLoeschen";
			this.btnLoeschen.Size = new System.Drawing.Size(82, 25);
			this.btnLoeschen.TabIndex = 1;
			this.btnLoeschen.Text = "&Abbrechen";
			this.btnLoeschen.UseVisualStyleBackColor = true;
			this.btnLoeschen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// btnSpeichern
			// 
			this.btnSpeichern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSpeichern.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSpeichern.Location = new System.Drawing.Point(305, 397);
			this.btnSpeichern.Name = "btnSpeichern";
			this.btnSpeichern.Size = new System.Drawing.Size(82, 25);
			this.btnSpeichern.TabIndex = 2;
			this.btnSpeichern.Text = "&Speichern";
			this.btnSpeichern.UseVisualStyleBackColor = true;
			this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
			// 
			// btnLoeschenFinal
			// 
			this.btnLoeschenFinal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLoeschenFinal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnLoeschenFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnLoeschenFinal.Location = new System.Drawing.Point(215, 397);
			this.btnLoeschenFinal.Name = "btnLoeschenFinal";
			this.btnLoeschenFinal.Size = new System.Drawing.Size(83, 25);
			this.btnLoeschenFinal.TabIndex = 3;
			this.btnLoeschenFinal.Text = "Löschen";
			this.btnLoeschenFinal.UseVisualStyleBackColor = true;
			this.btnLoeschenFinal.Visible = false;
			this.btnLoeschenFinal.Click += new System.EventHandler(this.btnLoeschenFinal_Click);
			// 
			// btnHistorieSchliessen
			// 
			this.btnHistorieSchliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnHistorieSchliessen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnHistorieSchliessen.Location = new System.Drawing.Point(128, 397);
			this.btnHistorieSchliessen.Name = "btnHistorieSchliessen";
			this.btnHistorieSchliessen.Size = new System.Drawing.Size(81, 25);
			this.btnHistorieSchliessen.TabIndex = 4;
			this.btnHistorieSchliessen.Text = "Header";
			this.btnHistorieSchliessen.UseVisualStyleBackColor = true;
			this.btnHistorieSchliessen.Visible = false;
			this.btnHistorieSchliessen.Click += new System.EventHandler(this.mnuHistory_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel1.AutoScroll = true;
			this.flowLayoutPanel1.Controls.Add(this.lblMessageBox);
			this.flowLayoutPanel1.Controls.Add(this.GroupBox2);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 12);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(462, 375);
			this.flowLayoutPanel1.TabIndex = 20;
			// 
			// lblMessageBox
			// 
			this.lblMessageBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblMessageBox.AutoScroll = true;
			this.lblMessageBox.AutoSize = false;
			this.flowLayoutPanel1.SetFlowBreak(this.lblMessageBox, true);
			this.lblMessageBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMessageBox.Image = global::Verwaltung.Properties.Resources.info_circle_duotone_20;
			this.lblMessageBox.Location = new System.Drawing.Point(3, 3);
			this.lblMessageBox.Name = "lblMessageBox";
			this.lblMessageBox.Size = new System.Drawing.Size(446, 51);
			this.lblMessageBox.TabIndex = 19;
			this.lblMessageBox.Text = "           test ";
			this.lblMessageBox.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.lblMessageBox.Visible = false;
			// 
			// GroupBox2
			// 
			this.GroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.GroupBox2.Controls.Add(this.txtHinterlegungsgrund);
			this.GroupBox2.Controls.Add(this.Label9);
			this.GroupBox2.Controls.Add(this.txtMandatstyp);
			this.GroupBox2.Controls.Add(this.Label8);
			this.GroupBox2.Controls.Add(this.txtMandatart);
			this.GroupBox2.Controls.Add(this.Label6);
			this.GroupBox2.Controls.Add(this.txtIBAN);
			this.GroupBox2.Controls.Add(this.txtKontonr);
			this.GroupBox2.Controls.Add(this.maskedTextBox1);
			this.GroupBox2.Controls.Add(this.Label11);
			this.GroupBox2.Controls.Add(this.Label5);
			this.GroupBox2.Controls.Add(this.Label4);
			this.GroupBox2.Controls.Add(this.txtBankname);
			this.GroupBox2.Controls.Add(this.Label3);
			this.GroupBox2.Controls.Add(this.txtKtoInh);
			this.GroupBox2.Controls.Add(this.Label2);
			this.GroupBox2.Controls.Add(this.txtBLZ);
			this.GroupBox2.Controls.Add(this.Label1);
			this.GroupBox2.Controls.Add(this.Label2_0);
			this.GroupBox2.Location = new System.Drawing.Point(3, 60);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(446, 306);
			this.GroupBox2.TabIndex = 0;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "Bankdaten";
			// 
			// txtHinterlegungsgrund
			// 
			this.txtHinterlegungsgrund.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtHinterlegungsgrund.EvaluationType = null;
			this.txtHinterlegungsgrund.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHinterlegungsgrund.Location = new System.Drawing.Point(116, 252);
			this.txtHinterlegungsgrund.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtHinterlegungsgrund.MaxLength = 50;
			this.txtHinterlegungsgrund.Name = "txtHinterlegungsgrund";
			this.txtHinterlegungsgrund.Required = false;
			this.txtHinterlegungsgrund.SetToolTip = "";
			this.txtHinterlegungsgrund.Size = new System.Drawing.Size(317, 21);
			this.txtHinterlegungsgrund.TabIndex = 17;
			this.txtHinterlegungsgrund.Visible = false;
			// 
			// Label9
			// 
			this.Label9.AutoSize = true;
			this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label9.Location = new System.Drawing.Point(31, 256);
			this.Label9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(74, 14);
			this.Label9.TabIndex = 16;
			this.Label9.Text = "Grund (§372)";
			this.Label9.Visible = false;
			// 
			// txtMandatstyp
			// 
			this.txtMandatstyp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMandatstyp.EvaluationType = null;
			this.txtMandatstyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMandatstyp.Location = new System.Drawing.Point(116, 226);
			this.txtMandatstyp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtMandatstyp.MaxLength = 50;
			this.txtMandatstyp.Name = "txtMandatstyp";
			this.txtMandatstyp.Required = false;
			this.txtMandatstyp.SetToolTip = "";
			this.txtMandatstyp.Size = new System.Drawing.Size(317, 21);
			this.txtMandatstyp.TabIndex = 15;
			this.txtMandatstyp.Visible = false;
			// 
			// Label8
			// 
			this.Label8.AutoSize = true;
			this.Label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label8.Location = new System.Drawing.Point(32, 230);
			this.Label8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(72, 14);
			this.Label8.TabIndex = 14;
			this.Label8.Text = "Typ (§359)";
			this.Label8.Visible = false;
			// 
			// txtMandatart
			// 
			this.txtMandatart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtMandatart.EvaluationType = null;
			this.txtMandatart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMandatart.Location = new System.Drawing.Point(116, 200);
			this.txtMandatart.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtMandatart.MaxLength = 50;
			this.txtMandatart.Name = "txtMandatart";
			this.txtMandatart.Required = false;
			this.txtMandatart.SetToolTip = "";
			this.txtMandatart.Size = new System.Drawing.Size(317, 21);
			this.txtMandatart.TabIndex = 13;
			this.txtMandatart.Visible = false;
			// 
			// Label6
			// 
			this.Label6.AutoSize = true;
			this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label6.Location = new System.Drawing.Point(11, 204);
			this.Label6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(97, 14);
			this.Label6.TabIndex = 12;
			this.Label6.Text = "Gründung (§351)";
			this.Label6.Visible = false;
			// 
			// txtIBAN
			// 
			this.txtIBAN.allowedCharsRegExp = "^[a-zA-Z0-9]+$";
			this.txtIBAN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtIBAN.BackColor = System.Drawing.Color.White;
			this.txtIBAN.Behaviour = global::Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.Masked;
			this.txtIBAN.CharsStartVisible = 4;
			this.txtIBAN.CharsVisible = 2;
			this.txtIBAN.EnableCopyPaste = true;
			this.txtIBAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.txtIBAN.InputTitle = "IBAN";
			this.txtIBAN.Location = new System.Drawing.Point(116, 134);
			this.txtIBAN.Margin = new System.Windows.Forms.Padding(0);
			this.txtIBAN.MaximumSize = new System.Drawing.Size(583, 21);
			this.txtIBAN.MaxLength = 50;
			this.txtIBAN.MinimumSize = new System.Drawing.Size(58, 21);
			this.txtIBAN.Name = "txtIBAN";
			this.txtIBAN.Size = new System.Drawing.Size(317, 21);
			this.txtIBAN.TabIndex = 9;
			this.txtIBAN.XChar = "*";
			this.txtIBAN.valueChange += new global::Verwaltung.Classes.ctrlXTextbox.valueChangeEventHandler(this.txtIBAN_valueChange);
			this.txtIBAN.TextChange += new Verwaltung.Classes.ctrlXTextbox.TextChangedEventHandler(this.txtIBAN_TextChange);
			// 
			// txtKontonr
			// 
			this.txtKontonr.allowedCharsRegExp = "^[0-9]*$";
			this.txtKontonr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtKontonr.BackColor = System.Drawing.Color.White;
			this.txtKontonr.Behaviour = global::Verwaltung.Classes.ctrlXTextbox.enumXBehaviour.Masked;
			this.txtKontonr.CharsStartVisible = 0;
			this.txtKontonr.CharsVisible = 4;
			this.txtKontonr.EnableCopyPaste = true;
			this.txtKontonr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.txtKontonr.InputTitle = "Kontonr";
			this.txtKontonr.Location = new System.Drawing.Point(116, 43);
			this.txtKontonr.Margin = new System.Windows.Forms.Padding(0);
			this.txtKontonr.MaximumSize = new System.Drawing.Size(500, 21);
			this.txtKontonr.MaxLength = 16;
			this.txtKontonr.MinimumSize = new System.Drawing.Size(50, 21);
			this.txtKontonr.Name = "txtKontonr";
			this.txtKontonr.Size = new System.Drawing.Size(317, 21);
			this.txtKontonr.TabIndex = 3;
			this.txtKontonr.XChar = "*";
			this.txtKontonr.valueChange += new global::Verwaltung.Classes.ctrlXTextbox.valueChangeEventHandler(this.txtKontonr_valueChange);
			// 
			// maskedTextBox1
			// 
			this.maskedTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.maskedTextBox1.EvaluationType = null;
			this.maskedTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.maskedTextBox1.Location = new System.Drawing.Point(116, 160);
			this.maskedTextBox1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.maskedTextBox1.MaxLength = 11;
			this.maskedTextBox1.Name = "maskedTextBox1";
			this.maskedTextBox1.Required = false;
			this.maskedTextBox1.SetToolTip = "";
			this.maskedTextBox1.Size = new System.Drawing.Size(317, 21);
			this.maskedTextBox1.TabIndex = 11;
			this.maskedTextBox1.TextChanged += new System.EventHandler(this.maskedTextBox1_TextChanged);
			this.maskedTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox1_KeyPress);
			// 
			// Label11
			// 
			this.Label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.Label11.AutoSize = true;
			this.Label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label11.Location = new System.Drawing.Point(356, 286);
			this.Label11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(77, 14);
			this.Label11.TabIndex = 18;
			this.Label11.Text = "txtChangeDate";
			// 
			// Label5
			// 
			this.Label5.AutoSize = true;
			this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label5.Location = new System.Drawing.Point(62, 164);
			this.Label5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(43, 14);
			this.Label5.TabIndex = 10;
			this.Label5.Text = "SWIFT";
			// 
			// Label4
			// 
			this.Label4.AutoSize = true;
			this.Label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label4.Location = new System.Drawing.Point(55, 138);
			this.Label4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(50, 14);
			this.Label4.TabIndex = 8;
			this.Label4.Text = "IBAN:";
			// 
			// txtBankname
			// 
			this.txtBankname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBankname.EvaluationType = null;
			this.txtBankname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBankname.Location = new System.Drawing.Point(116, 108);
			this.txtBankname.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtBankname.MaxLength = 255;
			this.txtBankname.Name = "txtBankname";
			this.txtBankname.ReadOnly = true;
			this.txtBankname.Required = false;
			this.txtBankname.SetToolTip = "";
			this.txtBankname.Size = new System.Drawing.Size(317, 21);
			this.txtBankname.TabIndex = 7;
			// 
			// Label3
			// 
			this.Label3.AutoSize = true;
			this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label3.Location = new System.Drawing.Point(37, 112);
			this.Label3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(68, 14);
			this.Label3.TabIndex = 6;
			this.Label3.Text = "Bankanstalt:";
			// 
			// txtKtoInh
			// 
			this.txtKtoInh.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtKtoInh.EvaluationType = null;
			this.txtKtoInh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtKtoInh.Location = new System.Drawing.Point(116, 69);
			this.txtKtoInh.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtKtoInh.MaxLength = 100;
			this.txtKtoInh.Name = "txtKtoInh";
			this.txtKtoInh.Required = false;
			this.txtKtoInh.SetToolTip = "";
			this.txtKtoInh.Size = new System.Drawing.Size(317, 21);
			this.txtKtoInh.TabIndex = 5;
			// 
			// Label2
			// 
			this.Label2.AutoSize = true;
			this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label2.Location = new System.Drawing.Point(5, 73);
			this.Label2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(99, 14);
			this.Label2.TabIndex = 4;
			this.Label2.Text = "Kontoinhaber:";
			// 
			// txtBLZ
			// 
			this.txtBLZ.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtBLZ.EvaluationType = null;
			this.txtBLZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBLZ.Location = new System.Drawing.Point(116, 17);
			this.txtBLZ.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtBLZ.MaxLength = 8;
			this.txtBLZ.Name = "txtBLZ";
			this.txtBLZ.Required = false;
			this.txtBLZ.SetToolTip = "";
			this.txtBLZ.Size = new System.Drawing.Size(317, 21);
			this.txtBLZ.TabIndex = 1;
			this.txtBLZ.Leave += new System.EventHandler(this.txtBLZ_Leave);
			// 
			// Label1
			// 
			this.Label1.AutoSize = true;
			this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label1.Location = new System.Drawing.Point(73, 21);
			this.Label1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(31, 14);
			this.Label1.TabIndex = 0;
			this.Label1.Text = "BLZ:";
			// 
			// Label2_0
			// 
			this.Label2_0.AutoSize = true;
			this.Label2_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label2_0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Label2_0.Location = new System.Drawing.Point(44, 46);
			this.Label2_0.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.Label2_0.Name = "Label2_0";
			this.Label2_0.Size = new System.Drawing.Size(60, 14);
			this.Label2_0.TabIndex = 2;
			this.Label2_0.Text = "Kontonr.:";
			// 
			// frmAbnahmestelleBank
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.ClientSize = new System.Drawing.Size(487, 432);
			this.ControlBox = false;
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.btnHistorieSchliessen);
			this.Controls.Add(this.btnLoeschenFinal);
			this.Controls.Add(this.btnSpeichern);
			this.Controls.Add(this.btnLoeschen);
			this.Name = "frmAbnahmestelleBank";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmAbnahmestelleBank";
			this.Load += new System.EventHandler(this.frmAbnahmestelleBank_Load);
			this.Shown += new System.EventHandler(this.frmAbnahmestelleBank_Shown);
			this.flowLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.lblMessageBox)).EndInit();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			this.ResumeLayout(false);

        }

		#endregion

		private System.Windows.Forms.Button btnLoeschen;
		private System.Windows.Forms.Button btnSpeichern;
		private System.Windows.Forms.Button btnLoeschenFinal;
		private System.Windows.Forms.Button btnHistorieSchliessen;
		private System.Windows.Forms.GroupBox GroupBox2;
		private LannenoTextBox maskedTextBox1;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.Label Label4;
		private LannenoTextBox txtBankname;
		private System.Windows.Forms.Label Label3;
		private LannenoTextBox txtKtoInh;
		private System.Windows.Forms.Label Label2;
		private LannenoTextBox txtBLZ;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2_0;
		private Classes.ctrlXTextbox txtIBAN;
		private Classes.ctrlXTextbox txtKontonr;
		private System.Windows.Forms.Label Label11;
		private LannenoTextBox txtHinterlegungsgrund;
		private System.Windows.Forms.Label Label9;
		private LannenoTextBox txtMandatstyp;
		private System.Windows.Forms.Label Label8;
		private LannenoTextBox txtMandatart;
		private System.Windows.Forms.Label Label6;
		private Telerik.WinControls.UI.RadLabel lblMessageBox;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
	}
}
