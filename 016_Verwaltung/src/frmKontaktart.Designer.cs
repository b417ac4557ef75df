namespace Verwaltung
{
    partial class frmKontaktart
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
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblKontaktart = new System.Windows.Forms.Label();
            this.LBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Location = new System.Drawing.Point(206, 72);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(86, 24);
            this.btnAbbrechen.TabIndex = 21;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(206, 42);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 24);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblKontaktart
            // 
            this.lblKontaktart.AutoSize = true;
            this.lblKontaktart.Location = new System.Drawing.Point(13, 17);
            this.lblKontaktart.Name = "lblKontaktart";
            this.lblKontaktart.Size = new System.Drawing.Size(47, 13);
            this.lblKontaktart.TabIndex = 18;
            this.lblKontaktart.Text = "Kontaktart";
            // 
            // LBox
            // 
            this.LBox.FormattingEnabled = true;
            this.LBox.Location = new System.Drawing.Point(12, 43);
            this.LBox.MultiColumn = true;
            this.LBox.Name = "LBox";
            this.LBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.LBox.Size = new System.Drawing.Size(188, 277);
            this.LBox.TabIndex = 16;
            // 
            // frmKontaktart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 331);
            this.ControlBox = false;
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblKontaktart);
            this.Controls.Add(this.LBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKontaktart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kontaktart";
            this.Load += new System.EventHandler(this.frmKontaktart_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnAbbrechen;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblKontaktart;
        private System.Windows.Forms.ListBox LBox;
    }
}
