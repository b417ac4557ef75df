namespace lanneno.UI.Forms.Controls
{
    partial class LannenoFilterControl
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancel = new lanneno.UI.Forms.Controls.LannenoButton();
            this.btnOk = new lanneno.UI.Forms.Controls.LannenoButton();
            this.lannenoButton2 = new lanneno.UI.Forms.Controls.LannenoButton();
            this.lannenoButton1 = new lanneno.UI.Forms.Controls.LannenoButton();
            this.lannenoCheckedListBox1 = new lanneno.UI.Forms.Controls.LannenoCheckedListBox();
            this.lannenoTextBox1 = new lanneno.UI.Forms.Controls.LannenoTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(69, 213);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.ToolTipText = null;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOk.Location = new System.Drawing.Point(4, 213);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(61, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.ToolTipText = null;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lannenoButton2
            // 
            this.lannenoButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lannenoButton2.Enabled = false;
            this.lannenoButton2.Location = new System.Drawing.Point(3, 22);
            this.lannenoButton2.Name = "lannenoButton2";
            this.lannenoButton2.Size = new System.Drawing.Size(159, 23);
            this.lannenoButton2.TabIndex = 1;
            this.lannenoButton2.Text = "Absteigend sortieren";
            this.lannenoButton2.ToolTipText = null;
            this.lannenoButton2.UseVisualStyleBackColor = true;
            // 
            // lannenoButton1
            // 
            this.lannenoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lannenoButton1.Enabled = false;
            this.lannenoButton1.Location = new System.Drawing.Point(3, 0);
            this.lannenoButton1.Name = "lannenoButton1";
            this.lannenoButton1.Size = new System.Drawing.Size(159, 23);
            this.lannenoButton1.TabIndex = 1;
            this.lannenoButton1.Text = "Aufsteigend sortieren";
            this.lannenoButton1.ToolTipText = null;
            this.lannenoButton1.UseVisualStyleBackColor = true;
            // 
            // lannenoCheckedListBox1
            // 
            this.lannenoCheckedListBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lannenoCheckedListBox1.FormattingEnabled = true;
            this.lannenoCheckedListBox1.Location = new System.Drawing.Point(3, 70);
            this.lannenoCheckedListBox1.Name = "lannenoCheckedListBox1";
            this.lannenoCheckedListBox1.Size = new System.Drawing.Size(159, 140);
            this.lannenoCheckedListBox1.TabIndex = 0;
            this.lannenoCheckedListBox1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.lannenoCheckedListBox1_ItemCheck);
            // 
            // lannenoTextBox1
            // 
            this.lannenoTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lannenoTextBox1.BackColor = System.Drawing.Color.Khaki;
            this.lannenoTextBox1.Enabled = false;
            this.lannenoTextBox1.EvaluationType = System.TypeCode.Empty;
            this.lannenoTextBox1.ForeColor = System.Drawing.Color.Black;
            this.lannenoTextBox1.Location = new System.Drawing.Point(3, 51);
            this.lannenoTextBox1.Name = "lannenoTextBox1";
            this.lannenoTextBox1.Size = new System.Drawing.Size(159, 22);
            this.lannenoTextBox1.TabIndex = 2;
            this.lannenoTextBox1.ToolTipText = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.pictureBox1.Image = global::lanneno.Properties.Resources.SizeableForm;
            this.pictureBox1.Location = new System.Drawing.Point(150, 238);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(12, 12);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
            // 
            // LannenoFilterControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(155, 242);
            this.ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lannenoTextBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lannenoButton2);
            this.Controls.Add(this.lannenoButton1);
            this.Controls.Add(this.lannenoCheckedListBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MinimumSize = new System.Drawing.Size(150, 200);
            this.Name = "LannenoFilterControl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Resize += new System.EventHandler(this.LannenoFilterControl_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LannenoCheckedListBox lannenoCheckedListBox1;
        private LannenoButton lannenoButton1;
        private LannenoButton lannenoButton2;
        private LannenoButton btnOk;
        private LannenoButton btnCancel;
        private LannenoTextBox lannenoTextBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
