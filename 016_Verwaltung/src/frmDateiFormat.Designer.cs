namespace Verwaltung
{
	partial class frmDateiFormat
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

		#region Vom Windows Form-Designer generierter Code

		private void InitializeComponent()
		{
			this.lblNameFormat = new System.Windows.Forms.Label();
			this.txtNameFormat = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
			this.btnAbbrechen = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblNameFormat
			// 
			this.lblNameFormat.AutoSize = true;
			this.lblNameFormat.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNameFormat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNameFormat.Location = new System.Drawing.Point(12, 13);
			this.lblNameFormat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
			this.lblNameFormat.Name = "lblNameFormat";
			this.lblNameFormat.Size = new System.Drawing.Size(68, 14);
			this.lblNameFormat.TabIndex = 302;
			this.lblNameFormat.Text = "Dateiname";
			// 
			// txtNameFormat
			// 
			this.txtNameFormat.EvaluationType = null;
			this.txtNameFormat.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtNameFormat.Location = new System.Drawing.Point(15, 32);
			this.txtNameFormat.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.txtNameFormat.MaxLength = 0;
			this.txtNameFormat.Name = "txtNameFormat";
			this.txtNameFormat.Required = false;
			this.txtNameFormat.SetToolTip = "";
			this.txtNameFormat.Size = new System.Drawing.Size(533, 21);
			this.txtNameFormat.TabIndex = 301;
			this.txtNameFormat.TextChanged += new System.EventHandler(this.txtNameFormat_TextChanged);
			// 
			// btnAbbrechen
			// 
			this.btnAbbrechen.BackColor = System.Drawing.SystemColors.Control;
			this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAbbrechen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAbbrechen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnAbbrechen.Location = new System.Drawing.Point(455, 70);
			this.btnAbbrechen.Name = "btnAbbrechen";
			this.btnAbbrechen.Size = new System.Drawing.Size(93, 23);
			this.btnAbbrechen.TabIndex = 304;
			this.btnAbbrechen.Text = "Abbrechen";
			this.btnAbbrechen.UseVisualStyleBackColor = false;
			this.btnAbbrechen.Click += new System.EventHandler(this.btnAbbrechen_Click);
			// 
			// btnOk
			// 
			this.btnOk.BackColor = System.Drawing.SystemColors.Control;
			this.btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnOk.Location = new System.Drawing.Point(360, 70);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(89, 23);
			this.btnOk.TabIndex = 303;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = false;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// frmDateiFormat
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnAbbrechen;
			this.ClientSize = new System.Drawing.Size(561, 105);
			this.ControlBox = false;
			this.Controls.Add(this.btnAbbrechen);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblNameFormat);
			this.Controls.Add(this.txtNameFormat);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frmDateiFormat";
			this.Text = "Dateiformat";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lblNameFormat;
		private Verwaltung.Classes.LannenoControls.LannenoTextBox txtNameFormat;
		private System.Windows.Forms.Button btnAbbrechen;
		private System.Windows.Forms.Button btnOk;
	}
}
