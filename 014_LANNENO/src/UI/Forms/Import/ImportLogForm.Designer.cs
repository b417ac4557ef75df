namespace lanneno.UI.Forms.Import
{
    partial class ImportLogForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LogTextBox = new Telerik.WinControls.UI.RadTextBoxControl();
            this.SchließenButton = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.LogTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchließenButton)).BeginInit();
            this.SuspendLayout();
            // 
            // LogTextBox
            // 
            this.LogTextBox.AcceptsReturn = true;
            this.LogTextBox.AcceptsTab = true;
            this.LogTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.LogTextBox.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.LogTextBox.IsReadOnly = true;
            this.LogTextBox.Location = new System.Drawing.Point(12, 12);
            this.LogTextBox.Multiline = true;
            this.LogTextBox.Name = "LogTextBox";
            this.LogTextBox.Size = new System.Drawing.Size(1004, 550);
            this.LogTextBox.TabIndex = 2;
            // 
            // SchließenButton
            // 
            this.SchließenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SchließenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.SchließenButton.Location = new System.Drawing.Point(916, 576);
            this.SchließenButton.Name = "SchließenButton";
            this.SchließenButton.Size = new System.Drawing.Size(100, 32);
            this.SchließenButton.TabIndex = 3;
            this.SchließenButton.Text = "Schließen";
            this.SchließenButton.Click += new System.EventHandler(this.SchließenButton_Click);
            // 
            // ImportLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1028, 620);
            this.Controls.Add(this.SchließenButton);
            this.Controls.Add(this.LogTextBox);
            this.KeyPreview = true;
            this.Name = "ImportLogForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ergebnisse des Imports";
            this.Shown += new System.EventHandler(this.Form_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.LogTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SchließenButton)).EndInit();
            this.ResumeLayout(false);
        }

        private Telerik.WinControls.UI.RadTextBoxControl LogTextBox;
        private Telerik.WinControls.UI.RadButton SchließenButton;
    }
}
