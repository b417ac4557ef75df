namespace lanneno.UI.Forms.Controls.Provision
{
    partial class LannenoDistributionStamp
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

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            lbEffectivFrom = new System.Windows.Forms.ToolStripStatusLabel();
            lbInfo = new System.Windows.Forms.ToolStripStatusLabel();
            label1 = new System.Windows.Forms.Label();
            treeView1 = new System.Windows.Forms.TreeView();
            lannenoPanel1 = new LannenoPanel();
            btnHistory = new LannenoButton();
            btnSet = new LannenoButton();
            statusStrip1.SuspendLayout();
            lannenoPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // statusStrip1
            // 
            statusStrip1.BackColor = System.Drawing.Color.White;
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { lbEffectivFrom, lbInfo });
            statusStrip1.Location = new System.Drawing.Point(0, 109);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(221, 22);
            statusStrip1.SizingGrip = false;
            statusStrip1.TabIndex = 0;
            statusStrip1.Text = "statusStrip1";
            // 
            // lbEffectivFrom
            // 
            lbEffectivFrom.Name = "lbEffectivFrom";
            lbEffectivFrom.Size = new System.Drawing.Size(100, 17);
            lbEffectivFrom.Text = "gilt ab: 01.01.2010";
            lbEffectivFrom.Visible = false;
            // 
            // lbInfo
            // 
            lbInfo.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            lbInfo.Name = "lbInfo";
            lbInfo.Size = new System.Drawing.Size(28, 17);
            lbInfo.Text = "Info";
            lbInfo.Visible = false;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(2, 2);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(125, 16);
            label1.TabIndex = 6;
            label1.Text = "Vertriebsstempel";
            // 
            // treeView1
            // 
            treeView1.Location = new System.Drawing.Point(0, 18);
            treeView1.Margin = new System.Windows.Forms.Padding(0);
            treeView1.Name = "treeView1";
            treeView1.Size = new System.Drawing.Size(190, 91);
            treeView1.TabIndex = 2;
            treeView1.MouseDown += treeView1_MouseDown;
            // 
            // lannenoPanel1
            // 
            lannenoPanel1.Controls.Add(btnHistory);
            lannenoPanel1.Controls.Add(btnSet);
            lannenoPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            lannenoPanel1.Location = new System.Drawing.Point(190, 0);
            lannenoPanel1.Margin = new System.Windows.Forms.Padding(0);
            lannenoPanel1.Name = "lannenoPanel1";
            lannenoPanel1.Size = new System.Drawing.Size(31, 109);
            lannenoPanel1.TabIndex = 9;
            // 
            // btnHistory
            // 
            btnHistory.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnHistory.BackColor = System.Drawing.Color.White;
            btnHistory.Image = LANNENO.UI.Winforms.Properties.Resources.clock_rotate_left_duotone_16;
            btnHistory.Location = new System.Drawing.Point(3, 43);
            btnHistory.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            btnHistory.Name = "btnHistory";
            btnHistory.Size = new System.Drawing.Size(25, 25);
            btnHistory.TabIndex = 6;
            btnHistory.ToolTipText = null;
            btnHistory.UseVisualStyleBackColor = false;
            btnHistory.Visible = false;
            btnHistory.Click += btnHistory_Click;
            // 
            // btnSet
            // 
            btnSet.Anchor = System.Windows.Forms.AnchorStyles.Right;
            btnSet.BackColor = System.Drawing.Color.White;
            btnSet.Image = LANNENO.UI.Winforms.Properties.Resources.edit_duotone_20;
            btnSet.Location = new System.Drawing.Point(3, 18);
            btnSet.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            btnSet.Name = "btnSet";
            btnSet.Size = new System.Drawing.Size(25, 25);
            btnSet.TabIndex = 5;
            btnSet.ToolTipText = null;
            btnSet.UseVisualStyleBackColor = false;
            btnSet.Visible = false;
            btnSet.Click += btnSet_Click;
            // 
            // LannenoDistributionStamp
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(lannenoPanel1);
            Controls.Add(treeView1);
            Controls.Add(label1);
            Controls.Add(statusStrip1);
            Name = "LannenoDistributionStamp";
            Size = new System.Drawing.Size(221, 131);
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            lannenoPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbEffectivFrom;
        private System.Windows.Forms.ToolStripStatusLabel lbInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView treeView1;
        private LannenoButton btnHistory;
        private LannenoButton btnSet;
        private LannenoPanel lannenoPanel1;
    }

    #endregion Vom Komponenten-Designer generierter Code
}
