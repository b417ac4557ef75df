namespace lanneno.UI.Forms.Controls
{
    partial class LannenoMahndaten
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
            this.btnShow = new lanneno.UI.Forms.Controls.LannenoButton();
            this.lbMahndatenVorhanden = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnShow.Location = new System.Drawing.Point(150, 0);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(24, 23);
            this.btnShow.TabIndex = 0;
            this.btnShow.Text = ">";
            this.btnShow.ToolTipText = null;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lbMahndatenVorhanden
            // 
            this.lbMahndatenVorhanden.AutoSize = true;
            this.lbMahndatenVorhanden.Location = new System.Drawing.Point(3, 5);
            this.lbMahndatenVorhanden.Name = "lbMahndatenVorhanden";
            this.lbMahndatenVorhanden.Size = new System.Drawing.Size(121, 13);
            this.lbMahndatenVorhanden.TabIndex = 1;
            this.lbMahndatenVorhanden.Text = "lbMahndatenVorhanden";
            // 
            // LannenoMahndaten
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbMahndatenVorhanden);
            this.Controls.Add(this.btnShow);
            this.MinimumSize = new System.Drawing.Size(170, 23);
            this.Name = "LannenoMahndaten";
            this.Size = new System.Drawing.Size(174, 23);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private LannenoButton btnShow;
        private LannenoLabel lbMahndatenVorhanden;
    }
}
