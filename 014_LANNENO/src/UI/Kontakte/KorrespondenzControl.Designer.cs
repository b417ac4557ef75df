namespace lanneno.UI.Kontakte
{
    partial class KorrespondenzControl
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
            this.ListView = new Telerik.WinControls.UI.RadListView();
            this.HinweisLabel = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinweisLabel)).BeginInit();
            this.SuspendLayout();
            // 
            // ListView
            // 
            this.ListView.AllowEdit = false;
            this.ListView.AllowRemove = false;
            this.ListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView.HorizontalScrollState = Telerik.WinControls.UI.ScrollState.AlwaysHide;
            this.ListView.ItemSize = new System.Drawing.Size(200, 94);
            this.ListView.Location = new System.Drawing.Point(0, 0);
            this.ListView.Name = "ListView";
            this.ListView.SelectLastAddedItem = false;
            this.ListView.Size = new System.Drawing.Size(285, 463);
            this.ListView.TabIndex = 36;
            this.ListView.ValueMember = "KontaktEmailID";
            this.ListView.VisualItemCreating += this.ListView_VisualItemCreating;
            this.ListView.SelectedItemChanging += this.ListView_SelectedItemChanging;
            this.ListView.SelectedItemChanged += this.ListView_SelectedItemChanged;
            // 
            // HinweisLabel
            // 
            this.HinweisLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HinweisLabel.AutoSize = false;
            this.HinweisLabel.BackColor = System.Drawing.Color.White;
            this.HinweisLabel.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.HinweisLabel.Location = new System.Drawing.Point(5, 5);
            this.HinweisLabel.Name = "HinweisLabel";
            this.HinweisLabel.Size = new System.Drawing.Size(275, 58);
            this.HinweisLabel.TabIndex = 37;
            this.HinweisLabel.Text = "Dieser Kontakt scheint nicht Teil einer Korrespondenz zu sein.";
            this.HinweisLabel.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // KorrespondenzControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.HinweisLabel);
            this.Controls.Add(this.ListView);
            this.Name = "KorrespondenzControl";
            this.Size = new System.Drawing.Size(285, 463);
            ((System.ComponentModel.ISupportInitialize)(this.ListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HinweisLabel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadListView ListView;
        private Telerik.WinControls.UI.RadLabel HinweisLabel;
    }
}
