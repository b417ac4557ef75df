namespace Verwaltung.Formulare.Vertriebscenter
{
    partial class VertriebscenterProduktControl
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

        private void InitializeComponent()
        {
            this.gb_Produkt = new Telerik.WinControls.UI.RadGroupBox();
            this.LannenoPanel = new global::Verwaltung.Classes.LannenoControls.LannenoPanel();
            this.lb_A = new Telerik.WinControls.UI.RadLabel();
            this.lb_AWert = new Telerik.WinControls.UI.RadLabel();
            this.lb_AH = new Telerik.WinControls.UI.RadLabel();
            this.lb_AHWert = new Telerik.WinControls.UI.RadLabel();
            this.lb_ProdGesamt = new Telerik.WinControls.UI.RadLabel();
            this.lb_MengeEuro = new Telerik.WinControls.UI.RadLabel();
            this.lb_W = new Telerik.WinControls.UI.RadLabel();
            this.lb_WertW = new Telerik.WinControls.UI.RadLabel();
            this.pb_Wahrscheinlichkeit = new Telerik.WinControls.UI.RadProgressBar();
            this.lb_PHeader = new Telerik.WinControls.UI.RadLabel();
            this.lb_RohertragProzent = new Telerik.WinControls.UI.RadLabel();
            this.lb_Produkt = new Telerik.WinControls.UI.RadLabel();
            this.lb_Titel = new Telerik.WinControls.UI.RadLabel();
            this.lb_Beschreibung = new Telerik.WinControls.UI.RadLabel();
            this.bt_KategorieStatusAendern = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.gb_Produkt)).BeginInit();
            this.gb_Produkt.SuspendLayout();
            this.LannenoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lb_A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_AWert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_AH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_AHWert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_ProdGesamt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_MengeEuro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_W)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_WertW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Wahrscheinlichkeit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_RohertragProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Produkt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Titel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Beschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_KategorieStatusAendern)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_Produkt
            // 
            this.gb_Produkt.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.gb_Produkt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Produkt.Controls.Add(this.LannenoPanel);
            this.gb_Produkt.Controls.Add(this.lb_Produkt);
            this.gb_Produkt.Controls.Add(this.lb_Titel);
            this.gb_Produkt.Controls.Add(this.lb_Beschreibung);
            this.gb_Produkt.HeaderText = "";
            this.gb_Produkt.Location = new System.Drawing.Point(0, 0);
            this.gb_Produkt.Name = "gb_Produkt";
            this.gb_Produkt.Size = new System.Drawing.Size(342, 182);
            this.gb_Produkt.TabIndex = 2;
            this.gb_Produkt.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.rb_Kompakt_ToolTipTextNeeded);
            this.gb_Produkt.Click += new System.EventHandler(this.rb_Kompakt_Click);
            this.gb_Produkt.MouseHover += new System.EventHandler(this.radLabel_MouseHover);
            // 
            // LannenoPanel
            // 
            this.LannenoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LannenoPanel.Controls.Add(this.lb_A);
            this.LannenoPanel.Controls.Add(this.lb_AWert);
            this.LannenoPanel.Controls.Add(this.lb_AH);
            this.LannenoPanel.Controls.Add(this.lb_AHWert);
            this.LannenoPanel.Controls.Add(this.lb_ProdGesamt);
            this.LannenoPanel.Controls.Add(this.lb_MengeEuro);
            this.LannenoPanel.Controls.Add(this.lb_W);
            this.LannenoPanel.Controls.Add(this.lb_WertW);
            this.LannenoPanel.Controls.Add(this.pb_Wahrscheinlichkeit);
            this.LannenoPanel.Controls.Add(this.lb_PHeader);
            this.LannenoPanel.Controls.Add(this.lb_RohertragProzent);
            this.LannenoPanel.Location = new System.Drawing.Point(5, 61);
            this.LannenoPanel.Name = "LannenoPanel";
            this.LannenoPanel.Size = new System.Drawing.Size(332, 117);
            this.LannenoPanel.TabIndex = 9;
            this.LannenoPanel.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_A
            // 
            this.lb_A.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_A.Location = new System.Drawing.Point(205, 92);
            this.lb_A.Name = "lb_A";
            this.lb_A.Size = new System.Drawing.Size(63, 18);
            this.lb_A.TabIndex = 16;
            this.lb_A.Text = "Anzahl:";
            this.lb_A.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_AWert
            // 
            this.lb_AWert.AutoSize = false;
            this.lb_AWert.Location = new System.Drawing.Point(274, 92);
            this.lb_AWert.Name = "lb_AWert";
            this.lb_AWert.Size = new System.Drawing.Size(55, 18);
            this.lb_AWert.TabIndex = 17;
            this.lb_AWert.Text = "0";
            this.lb_AWert.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_AWert.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_AH
            // 
            this.lb_AH.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_AH.Location = new System.Drawing.Point(205, 44);
            this.lb_AH.Name = "lb_AH";
            this.lb_AH.Size = new System.Drawing.Size(39, 18);
            this.lb_AH.TabIndex = 12;
            this.lb_AH.Text = "Score:";
            this.lb_AH.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_AHWert
            // 
            this.lb_AHWert.AutoSize = false;
            this.lb_AHWert.Location = new System.Drawing.Point(250, 44);
            this.lb_AHWert.Name = "lb_AHWert";
            this.lb_AHWert.Size = new System.Drawing.Size(79, 18);
            this.lb_AHWert.TabIndex = 13;
            this.lb_AHWert.Text = "0";
            this.lb_AHWert.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_AHWert.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_ProdGesamt
            // 
            this.lb_ProdGesamt.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_ProdGesamt.Location = new System.Drawing.Point(3, 92);
            this.lb_ProdGesamt.Name = "lb_ProdGesamt";
            this.lb_ProdGesamt.Size = new System.Drawing.Size(49, 18);
            this.lb_ProdGesamt.TabIndex = 10;
            this.lb_ProdGesamt.Text = "Menge:";
            this.lb_ProdGesamt.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_MengeEuro
            // 
            this.lb_MengeEuro.AutoSize = false;
            this.lb_MengeEuro.Location = new System.Drawing.Point(58, 92);
            this.lb_MengeEuro.Name = "lb_MengeEuro";
            this.lb_MengeEuro.Size = new System.Drawing.Size(139, 18);
            this.lb_MengeEuro.TabIndex = 11;
            this.lb_MengeEuro.Text = "0";
            this.lb_MengeEuro.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_MengeEuro.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_W
            // 
            this.lb_W.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_W.Location = new System.Drawing.Point(3, 68);
            this.lb_W.Name = "lb_W";
            this.lb_W.Size = new System.Drawing.Size(102, 18);
            this.lb_W.TabIndex = 8;
            this.lb_W.Text = "Wunschaufschlag:";
            this.lb_W.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_WertW
            // 
            this.lb_WertW.AutoSize = false;
            this.lb_WertW.Location = new System.Drawing.Point(111, 68);
            this.lb_WertW.Name = "lb_WertW";
            this.lb_WertW.Size = new System.Drawing.Size(86, 18);
            this.lb_WertW.TabIndex = 9;
            this.lb_WertW.Text = "0 %";
            this.lb_WertW.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_WertW.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // pb_Wahrscheinlichkeit
            // 
            this.pb_Wahrscheinlichkeit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Wahrscheinlichkeit.Location = new System.Drawing.Point(3, 3);
            this.pb_Wahrscheinlichkeit.Name = "pb_Wahrscheinlichkeit";
            this.pb_Wahrscheinlichkeit.Size = new System.Drawing.Size(326, 32);
            this.pb_Wahrscheinlichkeit.TabIndex = 4;
            this.pb_Wahrscheinlichkeit.Text = "Wahrscheinlichkeit";
            this.pb_Wahrscheinlichkeit.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_PHeader
            // 
            this.lb_PHeader.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_PHeader.Location = new System.Drawing.Point(3, 44);
            this.lb_PHeader.Name = "lb_PHeader";
            this.lb_PHeader.Size = new System.Drawing.Size(66, 18);
            this.lb_PHeader.TabIndex = 6;
            this.lb_PHeader.Text = "Rohertrag:";
            this.lb_PHeader.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_RohertragProzent
            // 
            this.lb_RohertragProzent.AutoSize = false;
            this.lb_RohertragProzent.Location = new System.Drawing.Point(75, 44);
            this.lb_RohertragProzent.Name = "lb_RohertragProzent";
            this.lb_RohertragProzent.Size = new System.Drawing.Size(122, 18);
            this.lb_RohertragProzent.TabIndex = 7;
            this.lb_RohertragProzent.Text = "0 €";
            this.lb_RohertragProzent.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_RohertragProzent.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_Produkt
            // 
            this.lb_Produkt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_Produkt.BackColor = System.Drawing.Color.Transparent;
            this.lb_Produkt.Image = global::Verwaltung.Properties.Resources.plus_square_duotone_48;
            this.lb_Produkt.Location = new System.Drawing.Point(287, 8);
            this.lb_Produkt.Name = "lb_Produkt";
            this.lb_Produkt.Size = new System.Drawing.Size(50, 50);
            this.lb_Produkt.TabIndex = 3;
            this.lb_Produkt.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.rb_Kompakt_ToolTipTextNeeded);
            this.lb_Produkt.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_Titel
            // 
            this.lb_Titel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_Titel.Location = new System.Drawing.Point(5, 12);
            this.lb_Titel.Name = "lb_Titel";
            this.lb_Titel.Size = new System.Drawing.Size(94, 25);
            this.lb_Titel.TabIndex = 0;
            this.lb_Titel.Text = "Produkt";
            this.lb_Titel.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // lb_Beschreibung
            // 
            this.lb_Beschreibung.Location = new System.Drawing.Point(5, 43);
            this.lb_Beschreibung.Name = "lb_Beschreibung";
            this.lb_Beschreibung.Size = new System.Drawing.Size(74, 18);
            this.lb_Beschreibung.TabIndex = 1;
            this.lb_Beschreibung.Text = "Beschreibung";
            this.lb_Beschreibung.Click += new System.EventHandler(this.rb_Kompakt_Click);
            // 
            // bt_KategorieStatusAendern
            // 
            this.bt_KategorieStatusAendern.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_KategorieStatusAendern.BackColor = System.Drawing.Color.Transparent;
            this.bt_KategorieStatusAendern.Image = global::Verwaltung.Properties.Resources.minus_square_duotone_48;
            this.bt_KategorieStatusAendern.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.bt_KategorieStatusAendern.Location = new System.Drawing.Point(343, 9);
            this.bt_KategorieStatusAendern.Name = "bt_KategorieStatusAendern";
            this.bt_KategorieStatusAendern.Size = new System.Drawing.Size(48, 48);
            this.bt_KategorieStatusAendern.TabIndex = 3;
            this.bt_KategorieStatusAendern.Visible = false;
            this.bt_KategorieStatusAendern.ToolTipTextNeeded += new Telerik.WinControls.ToolTipTextNeededEventHandler(this.bt_KategorieStatusAendern_ToolTipTextNeeded);
            this.bt_KategorieStatusAendern.Click += new System.EventHandler(this.bt_KategorieStatusAendern_Click);
            // 
            // VertriebscenterProduktControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.gb_Produkt);
            this.Controls.Add(this.bt_KategorieStatusAendern);
            this.Name = "VertriebscenterProduktControl";
            this.Size = new System.Drawing.Size(404, 193);
            this.Load += new System.EventHandler(this.OnControlLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.gb_Produkt)).EndInit();
            this.gb_Produkt.ResumeLayout(false);
            this.gb_Produkt.PerformLayout();
            this.LannenoPanel.ResumeLayout(false);
            this.LannenoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lb_A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_AWert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_AH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_AHWert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_ProdGesamt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_MengeEuro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_W)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_WertW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Wahrscheinlichkeit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_PHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_RohertragProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Produkt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Titel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lb_Beschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bt_KategorieStatusAendern)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox gb_Produkt;
        private Telerik.WinControls.UI.RadLabel lb_Produkt;
        private Telerik.WinControls.UI.RadLabel lb_Titel;
        private Telerik.WinControls.UI.RadLabel lb_Beschreibung;
        private Telerik.WinControls.UI.RadButton bt_KategorieStatusAendern;
        private Telerik.WinControls.UI.RadProgressBar pb_Wahrscheinlichkeit;
        private Telerik.WinControls.UI.RadLabel lb_PHeader;
        private Telerik.WinControls.UI.RadLabel lb_RohertragProzent;
        private global::Verwaltung.Classes.LannenoControls.LannenoPanel LannenoPanel;
        private Telerik.WinControls.UI.RadLabel lb_A;
        private Telerik.WinControls.UI.RadLabel lb_AWert;
        private Telerik.WinControls.UI.RadLabel lb_AH;
        private Telerik.WinControls.UI.RadLabel lb_AHWert;
        private Telerik.WinControls.UI.RadLabel lb_ProdGesamt;
        private Telerik.WinControls.UI.RadLabel lb_MengeEuro;
        private Telerik.WinControls.UI.RadLabel lb_W;
        private Telerik.WinControls.UI.RadLabel lb_WertW;
    }
}
