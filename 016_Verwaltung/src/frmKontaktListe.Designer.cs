namespace Verwaltung
{
	partial class frmKontaktListe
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
			this.cbInterneKundenNr = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
			this.lblInterneKundenNr = new System.Windows.Forms.Label();
			this.lblSonstige = new System.Windows.Forms.Label();
			this.cbBereich = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
			this.lblBereich = new System.Windows.Forms.Label();
			this.cbKontaktart = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
			this.lblKontaktart = new System.Windows.Forms.Label();
			this.lblFreitextKontakt = new System.Windows.Forms.Label();
			this.lblBezeichnung = new System.Windows.Forms.Label();
			this.kontextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuLoeschen = new System.Windows.Forms.ToolStripMenuItem();
			this.grid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
			this.grpSuche = new Telerik.WinControls.UI.RadGroupBox();
			this.txtSonstige = new Telerik.WinControls.UI.RadTextBox();
			this.txtBezeichnung = new Telerik.WinControls.UI.RadTextBox();
			this.txtFreitextKontakt = new Telerik.WinControls.UI.RadTextBox();
			this.btn_zuruecksetzen = new Telerik.WinControls.UI.RadButton();
			this.btn_suchen = new Telerik.WinControls.UI.RadButton();
			this.btn_schliessen = new Telerik.WinControls.UI.RadButton();
			this.btn_historie = new Telerik.WinControls.UI.RadButton();
			this.btn_neu = new Telerik.WinControls.UI.RadButton();
			this.grpErgebnis = new Telerik.WinControls.UI.RadGroupBox();
			this.kontextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpSuche)).BeginInit();
			this.grpSuche.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSonstige)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFreitextKontakt)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_zuruecksetzen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_suchen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_schliessen)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_historie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_neu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpErgebnis)).BeginInit();
			this.grpErgebnis.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbInterneKundenNr
			// 
			this.cbInterneKundenNr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbInterneKundenNr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbInterneKundenNr.FormattingEnabled = true;
			this.cbInterneKundenNr.Location = new System.Drawing.Point(466, 81);
			this.cbInterneKundenNr.Name = "cbInterneKundenNr";
			this.cbInterneKundenNr.Required = false;
			this.cbInterneKundenNr.Size = new System.Drawing.Size(283, 22);
			this.cbInterneKundenNr.TabIndex = 11;
			// 
			// lblInterneKundenNr
			// 
			this.lblInterneKundenNr.AutoSize = true;
			this.lblInterneKundenNr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInterneKundenNr.Location = new System.Drawing.Point(340, 84);
			this.lblInterneKundenNr.Name = "lblInterneKundenNr";
			this.lblInterneKundenNr.Size = new System.Drawing.Size(119, 14);
			this.lblInterneKundenNr.TabIndex = 10;
			this.lblInterneKundenNr.Text = "Interne Kunden-Nr.:";
			// 
			// lblSonstige
			// 
			this.lblSonstige.AutoSize = true;
			this.lblSonstige.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSonstige.Location = new System.Drawing.Point(10, 84);
			this.lblSonstige.Name = "lblSonstige";
			this.lblSonstige.Size = new System.Drawing.Size(71, 14);
			this.lblSonstige.TabIndex = 4;
			this.lblSonstige.Text = "Firma:";
			// 
			// cbBereich
			// 
			this.cbBereich.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBereich.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbBereich.FormattingEnabled = true;
			this.cbBereich.Location = new System.Drawing.Point(466, 53);
			this.cbBereich.Name = "cbBereich";
			this.cbBereich.Required = false;
			this.cbBereich.Size = new System.Drawing.Size(283, 22);
			this.cbBereich.TabIndex = 9;
			// 
			// lblBereich
			// 
			this.lblBereich.AutoSize = true;
			this.lblBereich.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBereich.Location = new System.Drawing.Point(340, 55);
			this.lblBereich.Name = "lblBereich";
			this.lblBereich.Size = new System.Drawing.Size(45, 14);
			this.lblBereich.TabIndex = 8;
			this.lblBereich.Text = "Bereich:";
			// 
			// cbKontaktart
			// 
			this.cbKontaktart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbKontaktart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cbKontaktart.FormattingEnabled = true;
			this.cbKontaktart.Location = new System.Drawing.Point(466, 25);
			this.cbKontaktart.Name = "cbKontaktart";
			this.cbKontaktart.Required = false;
			this.cbKontaktart.Size = new System.Drawing.Size(283, 22);
			this.cbKontaktart.TabIndex = 7;
			this.cbKontaktart.Leave += new System.EventHandler(this.cbKontaktart_Leave);
			// 
			// lblKontaktart
			// 
			this.lblKontaktart.AutoSize = true;
			this.lblKontaktart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblKontaktart.Location = new System.Drawing.Point(340, 27);
			this.lblKontaktart.Name = "lblKontaktart";
			this.lblKontaktart.Size = new System.Drawing.Size(67, 14);
			this.lblKontaktart.TabIndex = 6;
			this.lblKontaktart.Text = "Kontaktart:";
			// 
			// lblFreitextKontakt
			// 
			this.lblFreitextKontakt.AutoSize = true;
			this.lblFreitextKontakt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFreitextKontakt.Location = new System.Drawing.Point(10, 27);
			this.lblFreitextKontakt.Name = "lblFreitextKontakt";
			this.lblFreitextKontakt.Size = new System.Drawing.Size(35, 14);
			this.lblFreitextKontakt.TabIndex = 0;
			this.lblFreitextKontakt.Text = "Text:";
			// 
			// lblBezeichnung
			// 
			this.lblBezeichnung.AutoSize = true;
			this.lblBezeichnung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBezeichnung.Location = new System.Drawing.Point(10, 55);
			this.lblBezeichnung.Name = "lblBezeichnung";
			this.lblBezeichnung.Size = new System.Drawing.Size(63, 14);
			this.lblBezeichnung.TabIndex = 2;
			this.lblBezeichnung.Text = "Stichwort:";
			// 
			// kontextMenu
			// 
			this.kontextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuLoeschen});
			this.kontextMenu.Name = "kontextMenu";
			this.kontextMenu.Size = new System.Drawing.Size(119, 26);
			// 
			// mnuLoeschen
			// 
			this.mnuLoeschen.Name = "mnuLoeschen";
			this.mnuLoeschen.Size = new System.Drawing.Size(118, 22);
			this.mnuLoeschen.Text = "Löschen";
			this.mnuLoeschen.Click += new System.EventHandler(this.bt_Delete_Click);
			// 
			// grid
			// 
			this.grid.AutoLayout = false;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.IDColumnName = null;
			this.grid.Location = new System.Drawing.Point(2, 18);
			// 
			// 
			// 
			this.grid.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
			this.grid.MasterTemplate.AllowAddNewRow = false;
			this.grid.MasterTemplate.AllowDeleteRow = false;
			this.grid.MasterTemplate.AllowEditRow = false;
			this.grid.MasterTemplate.AllowRowResize = false;
			this.grid.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
			this.grid.MasterTemplate.EnableFiltering = true;
			this.grid.MasterTemplate.EnableGrouping = false;
			this.grid.MasterTemplate.MultiSelect = true;
			this.grid.MasterTemplate.ViewDefinition = tableViewDefinition1;
			this.grid.Name = "grid";
			this.grid.ShowAssignedColumnsOnly = false;
			this.grid.Size = new System.Drawing.Size(1040, 474);
			this.grid.TabIndex = 1;
			this.grid.TitleText = "Kontakte";
			this.grid.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.grid_CellDoubleClick);
			// 
			// grpSuche
			// 
			this.grpSuche.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.grpSuche.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grpSuche.Controls.Add(this.txtSonstige);
			this.grpSuche.Controls.Add(this.txtBezeichnung);
			this.grpSuche.Controls.Add(this.txtFreitextKontakt);
			this.grpSuche.Controls.Add(this.btn_zuruecksetzen);
			this.grpSuche.Controls.Add(this.btn_suchen);
			this.grpSuche.Controls.Add(this.cbInterneKundenNr);
			this.grpSuche.Controls.Add(this.lblFreitextKontakt);
			this.grpSuche.Controls.Add(this.lblInterneKundenNr);
			this.grpSuche.Controls.Add(this.lblBezeichnung);
			this.grpSuche.Controls.Add(this.lblSonstige);
			this.grpSuche.Controls.Add(this.cbBereich);
			this.grpSuche.Controls.Add(this.lblKontaktart);
			this.grpSuche.Controls.Add(this.lblBereich);
			this.grpSuche.Controls.Add(this.cbKontaktart);
			this.grpSuche.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
			this.grpSuche.HeaderText = "Suche";
			this.grpSuche.Location = new System.Drawing.Point(12, 12);
			this.grpSuche.Name = "grpSuche";
			this.grpSuche.Size = new System.Drawing.Size(1044, 120);
			this.grpSuche.TabIndex = 0;
			this.grpSuche.Text = "Suche";
			// 
			// txtSonstige
			// 
			this.txtSonstige.Location = new System.Drawing.Point(97, 81);
			this.txtSonstige.Name = "txtSonstige";
			this.txtSonstige.Size = new System.Drawing.Size(175, 20);
			this.txtSonstige.TabIndex = 5;
			// 
			// txtBezeichnung
			// 
			this.txtBezeichnung.Location = new System.Drawing.Point(97, 53);
			this.txtBezeichnung.Name = "txtBezeichnung";
			this.txtBezeichnung.Size = new System.Drawing.Size(175, 20);
			this.txtBezeichnung.TabIndex = 3;
			// 
			// txtFreitextKontakt
			// 
			this.txtFreitextKontakt.Location = new System.Drawing.Point(97, 25);
			this.txtFreitextKontakt.Name = "txtFreitextKontakt";
			this.txtFreitextKontakt.Size = new System.Drawing.Size(175, 20);
			this.txtFreitextKontakt.TabIndex = 1;
			// 
			// btn_zuruecksetzen
			// 
			this.btn_zuruecksetzen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_zuruecksetzen.Location = new System.Drawing.Point(922, 65);
			this.btn_zuruecksetzen.Name = "btn_zuruecksetzen";
			this.btn_zuruecksetzen.Size = new System.Drawing.Size(110, 32);
			this.btn_zuruecksetzen.TabIndex = 13;
			this.btn_zuruecksetzen.Text = "Zurücksetzen";
			this.btn_zuruecksetzen.Click += new System.EventHandler(this.btn_zuruecksetzen_Click);
			// 
			// btn_suchen
			// 
			this.btn_suchen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_suchen.Location = new System.Drawing.Point(922, 25);
			this.btn_suchen.Name = "btn_suchen";
			this.btn_suchen.Size = new System.Drawing.Size(110, 32);
			this.btn_suchen.TabIndex = 12;
			this.btn_suchen.Text = "Suchen";
			this.btn_suchen.Click += new System.EventHandler(this.btn_suchen_Click);
			// 
			// btn_schliessen
			// 
			this.btn_schliessen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_schliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_schliessen.Location = new System.Drawing.Point(946, 665);
			this.btn_schliessen.Name = "btn_schliessen";
			this.btn_schliessen.Size = new System.Drawing.Size(110, 32);
			this.btn_schliessen.TabIndex = 2;
			this.btn_schliessen.Text = "Schließen";
			this.btn_schliessen.Click += new System.EventHandler(this.btn_schliessen_Click);
			// 
			// btn_historie
			// 
			this.btn_historie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_historie.Location = new System.Drawing.Point(714, 665);
			this.btn_historie.Name = "btn_historie";
			this.btn_historie.Size = new System.Drawing.Size(110, 32);
			this.btn_historie.TabIndex = 4;
			this.btn_historie.Text = "Historie";
			this.btn_historie.Click += new System.EventHandler(this.btn_historie_Click);
			// 
			// btn_neu
			// 
			this.btn_neu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_neu.Location = new System.Drawing.Point(830, 665);
			this.btn_neu.Name = "btn_neu";
			this.btn_neu.Size = new System.Drawing.Size(110, 32);
			this.btn_neu.TabIndex = 3;
			this.btn_neu.Text = "Neu";
			this.btn_neu.Click += new System.EventHandler(this.btn_neu_Click);
			// 
			// grpErgebnis
			// 
			this.grpErgebnis.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.grpErgebnis.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grpErgebnis.Controls.Add(this.grid);
			this.grpErgebnis.GroupBoxStyle = Telerik.WinControls.UI.RadGroupBoxStyle.Office;
			this.grpErgebnis.HeaderText = "Ergebnis";
			this.grpErgebnis.Location = new System.Drawing.Point(12, 151);
			this.grpErgebnis.Name = "grpErgebnis";
			this.grpErgebnis.Size = new System.Drawing.Size(1044, 494);
			this.grpErgebnis.TabIndex = 5;
			this.grpErgebnis.Text = "Ergebnis";
			// 
			// frmKontaktListe
			// 
			this.AcceptButton = this.btn_suchen;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.btn_schliessen;
			this.ClientSize = new System.Drawing.Size(1068, 709);
			this.ControlBox = false;
			this.Controls.Add(this.grpErgebnis);
			this.Controls.Add(this.btn_neu);
			this.Controls.Add(this.btn_historie);
			this.Controls.Add(this.btn_schliessen);
			this.Controls.Add(this.grpSuche);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmKontaktListe";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Kontakte";
			this.Load += new System.EventHandler(this.set_form_load);
			this.kontextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grid.MasterTemplate)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpSuche)).EndInit();
			this.grpSuche.ResumeLayout(false);
			this.grpSuche.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSonstige)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFreitextKontakt)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_zuruecksetzen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_suchen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_schliessen)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_historie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btn_neu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpErgebnis)).EndInit();
			this.grpErgebnis.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Label lblFreitextKontakt;
		private System.Windows.Forms.Label lblBezeichnung;
		private Verwaltung.Classes.LannenoControls.LannenoComboBox cbBereich;
		private System.Windows.Forms.Label lblBereich;
		private Verwaltung.Classes.LannenoControls.LannenoComboBox cbKontaktart;
		private System.Windows.Forms.Label lblKontaktart;
		private System.Windows.Forms.Label lblSonstige;
		private Verwaltung.Classes.LannenoControls.LannenoComboBox cbInterneKundenNr;
		private System.Windows.Forms.Label lblInterneKundenNr;
		private System.Windows.Forms.ContextMenuStrip kontextMenu;
		private System.Windows.Forms.ToolStripMenuItem mnuLoeschen;
		private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grid;
		private Telerik.WinControls.UI.RadGroupBox grpSuche;
		private Telerik.WinControls.UI.RadTextBox txtSonstige;
		private Telerik.WinControls.UI.RadTextBox txtBezeichnung;
		private Telerik.WinControls.UI.RadTextBox txtFreitextKontakt;
		private Telerik.WinControls.UI.RadButton btn_zuruecksetzen;
		private Telerik.WinControls.UI.RadButton btn_suchen;
		private Telerik.WinControls.UI.RadButton btn_schliessen;
		private Telerik.WinControls.UI.RadButton btn_historie;
		private Telerik.WinControls.UI.RadButton btn_neu;
		private Telerik.WinControls.UI.RadGroupBox grpErgebnis;
	}
}
