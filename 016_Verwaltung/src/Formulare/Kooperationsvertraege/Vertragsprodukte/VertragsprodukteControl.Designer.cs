namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte
{
    partial class VertragsprodukteControl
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
            this.lblProdukt = new Telerik.WinControls.UI.RadLabel();
            this.lblBeschreibung = new Telerik.WinControls.UI.RadLabel();
            this.gbxMainProdukt = new Telerik.WinControls.UI.RadGroupBox();
            this.pictureBox1 = new Telerik.WinControls.UI.RadLabel();
            this.btnRemove = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblProdukt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBeschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxMainProdukt)).BeginInit();
            this.gbxMainProdukt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemove)).BeginInit();
            this.SuspendLayout();
            // 
            // lblProdukt
            // 
            this.lblProdukt.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProdukt.Location = new System.Drawing.Point(5, 12);
            this.lblProdukt.Name = "lblProdukt";
            this.lblProdukt.Size = new System.Drawing.Size(94, 25);
            this.lblProdukt.TabIndex = 0;
            this.lblProdukt.Text = "Strom";
            this.lblProdukt.Click += new System.EventHandler(this.Label_Click);
            // 
            // lblBeschreibung
            // 
            this.lblBeschreibung.Location = new System.Drawing.Point(5, 43);
            this.lblBeschreibung.Name = "lblBeschreibung";
            this.lblBeschreibung.Size = new System.Drawing.Size(74, 18);
            this.lblBeschreibung.TabIndex = 1;
            this.lblBeschreibung.Text = "Beschreibung";
            this.lblBeschreibung.Click += new System.EventHandler(this.Label_Click);
            // 
            // gbxMainProdukt
            // 
            this.gbxMainProdukt.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gbxMainProdukt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxMainProdukt.Controls.Add(this.pictureBox1);
            this.gbxMainProdukt.Controls.Add(this.lblProdukt);
            this.gbxMainProdukt.Controls.Add(this.lblBeschreibung);
            this.gbxMainProdukt.HeaderText = "";
            this.gbxMainProdukt.Location = new System.Drawing.Point(0, 0);
            this.gbxMainProdukt.Name = "gbxMainProdukt";
            this.gbxMainProdukt.Size = new System.Drawing.Size(302, 78);
            this.gbxMainProdukt.TabIndex = 0;
            this.gbxMainProdukt.Click += new System.EventHandler(this.gbxMainProdukt_Click);
            this.gbxMainProdukt.MouseHover += new System.EventHandler(this.VertragsprodukteControl_MouseHover);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::Verwaltung.Properties.Resources.plus_square_duotone_48;
            this.pictureBox1.Location = new System.Drawing.Point(247, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(50, 50);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.Click += new System.EventHandler(this.Label_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.Image = global::Verwaltung.Properties.Resources.minus_square_duotone_48;
            this.btnRemove.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnRemove.Location = new System.Drawing.Point(308, 12);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(50, 50);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Visible = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // VertragsprodukteControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.gbxMainProdukt);
            this.Controls.Add(this.btnRemove);
            this.Name = "VertragsprodukteControl";
            this.Size = new System.Drawing.Size(368, 79);
            this.Load += new System.EventHandler(this.VertragsprodukteControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblProdukt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBeschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxMainProdukt)).EndInit();
            this.gbxMainProdukt.ResumeLayout(false);
            this.gbxMainProdukt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRemove)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadButton btnRemove;
        private Telerik.WinControls.UI.RadLabel lblProdukt;
        private Telerik.WinControls.UI.RadLabel lblBeschreibung;
        private Telerik.WinControls.UI.RadGroupBox gbxMainProdukt;
        private Telerik.WinControls.UI.RadLabel pictureBox1;
    }
}
