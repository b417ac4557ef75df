namespace lanneno.UI.Forms.Controls
{
    partial class LannenoDialogButtons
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lannenoTableLayoutPanel1 = new lanneno.UI.Forms.Controls.LannenoTableLayoutPanel();
            this.btnOK = new lanneno.UI.Forms.Controls.LannenoButton();
            this.btnCancel = new lanneno.UI.Forms.Controls.LannenoButton();
            this.lannenoTableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lannenoTableLayoutPanel1
            // 
            this.lannenoTableLayoutPanel1.ColumnCount = 2;
            this.lannenoTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lannenoTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.lannenoTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.lannenoTableLayoutPanel1.Controls.Add(this.btnOK, 0, 0);
            this.lannenoTableLayoutPanel1.Controls.Add(this.btnCancel, 1, 0);
            this.lannenoTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lannenoTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.lannenoTableLayoutPanel1.Name = "lannenoTableLayoutPanel1";
            this.lannenoTableLayoutPanel1.RowCount = 1;
            this.lannenoTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.lannenoTableLayoutPanel1.Size = new System.Drawing.Size(220, 45);
            this.lannenoTableLayoutPanel1.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Image = global::lanneno.Properties.Resources.Ok_icon;
            this.btnOK.Location = new System.Drawing.Point(0, 0);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 45);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOK.ToolTipText = null;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Image = global::lanneno.Properties.Resources.Cancel21;
            this.btnCancel.Location = new System.Drawing.Point(110, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 45);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.ToolTipText = null;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // LannenoDialogButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lannenoTableLayoutPanel1);
            this.MinimumSize = new System.Drawing.Size(220, 45);
            this.Name = "LannenoDialogButtons";
            this.Size = new System.Drawing.Size(220, 50);
            this.lannenoTableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private LannenoTableLayoutPanel lannenoTableLayoutPanel1;
        private LannenoButton btnOK;
        private LannenoButton btnCancel;
    }
}
