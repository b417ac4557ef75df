namespace lanneno.UI.Forms.Controls.Grid
{
	partial class LannenoCheckedDataGrid
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.ContextMenuStrip HeaderContextMenu;
		private System.Windows.Forms.ToolStripMenuItem SichtbarkeitMenuItem;
		private System.Windows.Forms.ToolStripSeparator VisibilitySeparator;
		private System.Windows.Forms.ToolStripMenuItem SpaltennameMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AusrichtungMenuItem;
		private System.Windows.Forms.ToolStripComboBox miOriantationToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FormatMenuItem;
		private System.Windows.Forms.ToolStripSeparator Separator1;
		private System.Windows.Forms.ToolStripMenuItem BreiteMenuItem;
		private System.Windows.Forms.ToolStripMenuItem DebugSpaltenInfoMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SpaltensortierungMenuItem;
		private System.Windows.Forms.ToolStripMenuItem miPreOrderByInfo;
		private System.Windows.Forms.ToolStripSeparator miPreOrderBySep1;
		private System.Windows.Forms.ToolStripMenuItem miPreOrderByAscendending;
		private System.Windows.Forms.ToolStripMenuItem miPreOrderByDescendending;
		private System.Windows.Forms.ToolStripSeparator Separator2;
		private System.Windows.Forms.ToolStripMenuItem CheckBoxSpalteAnzeigenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem SpaltensortierungErlaubenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VersteckteSpaltenEinblendenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem VersteckteSpaltenAusblendenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ZeilenköpfeAnzeigenMenuItem;
		private System.Windows.Forms.ToolStripSeparator Separator3;
		private System.Windows.Forms.ToolStripMenuItem AlleZeilenAuswählenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem AlleZeilenAbwählenMenuItem;
		private System.Windows.Forms.ToolStripSeparator Separator4;
		private System.Windows.Forms.ToolStripMenuItem FilterZurücksetzenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem FilterAnzeigenMenuItem;
		private System.Windows.Forms.ToolStripSeparator Separator5;
		private System.Windows.Forms.ToolStripMenuItem LayoutMenuItem;
		private System.Windows.Forms.ToolStripMenuItem miLayoutSave;
		private System.Windows.Forms.ToolStripMenuItem ladenToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem miLoadDefault;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
		private System.Windows.Forms.ToolStripMenuItem layoutNameToolStripMenuItem;
		private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
		private System.Windows.Forms.ToolStripMenuItem ExportierenMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ZeilennummernAnzeigenMenuItem;

		protected void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.HeaderContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.SichtbarkeitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VisibilitySeparator = new System.Windows.Forms.ToolStripSeparator();
			this.SpaltennameMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AusrichtungMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.miOriantationToolStripMenuItem = new System.Windows.Forms.ToolStripComboBox();
			this.FormatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SpaltensortierungMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.miPreOrderByInfo = new System.Windows.Forms.ToolStripMenuItem();
			this.miPreOrderBySep1 = new System.Windows.Forms.ToolStripSeparator();
			this.miPreOrderByAscendending = new System.Windows.Forms.ToolStripMenuItem();
			this.miPreOrderByDescendending = new System.Windows.Forms.ToolStripMenuItem();
			this.Separator1 = new System.Windows.Forms.ToolStripSeparator();
			this.BreiteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.DebugSpaltenInfoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Separator2 = new System.Windows.Forms.ToolStripSeparator();
			this.CheckBoxSpalteAnzeigenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.SpaltensortierungErlaubenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VersteckteSpaltenEinblendenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.VersteckteSpaltenAusblendenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ZeilenköpfeAnzeigenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ZeilennummernAnzeigenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Separator3 = new System.Windows.Forms.ToolStripSeparator();
			this.AlleZeilenAuswählenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.AlleZeilenAbwählenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Separator4 = new System.Windows.Forms.ToolStripSeparator();
			this.FilterZurücksetzenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.FilterAnzeigenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.Separator5 = new System.Windows.Forms.ToolStripSeparator();
			this.LayoutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.miLayoutSave = new System.Windows.Forms.ToolStripMenuItem();
			this.ladenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.miLoadDefault = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
			this.layoutNameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			this.ExportierenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.HeaderContextMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// HeaderContextMenu
			// 
			this.HeaderContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.SichtbarkeitMenuItem,
			this.VisibilitySeparator,
			this.SpaltennameMenuItem,
			this.AusrichtungMenuItem,
			this.FormatMenuItem,
			this.SpaltensortierungMenuItem,
			this.Separator1,
			this.BreiteMenuItem,
			this.DebugSpaltenInfoMenuItem,
			this.Separator2,
			this.CheckBoxSpalteAnzeigenMenuItem,
			this.SpaltensortierungErlaubenMenuItem,
			this.VersteckteSpaltenEinblendenMenuItem,
			this.VersteckteSpaltenAusblendenMenuItem,
			this.ZeilenköpfeAnzeigenMenuItem,
			this.ZeilennummernAnzeigenMenuItem,
			this.Separator3,
			this.AlleZeilenAuswählenMenuItem,
			this.AlleZeilenAbwählenMenuItem,
			this.Separator4,
			this.FilterZurücksetzenMenuItem,
			this.FilterAnzeigenMenuItem,
			this.Separator5,
			this.LayoutMenuItem,
			this.ExportierenMenuItem});
			this.HeaderContextMenu.Name = "cmsDgvLayout";
			this.HeaderContextMenu.Size = new System.Drawing.Size(264, 458);
			// 
			// SichtbarkeitMenuItem
			// 
			this.SichtbarkeitMenuItem.Checked = true;
			this.SichtbarkeitMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.SichtbarkeitMenuItem.Name = "SichtbarkeitMenuItem";
			this.SichtbarkeitMenuItem.Size = new System.Drawing.Size(263, 22);
			this.SichtbarkeitMenuItem.Text = "Sichtbarkeit";
			// 
			// VisibilitySeparator
			// 
			this.VisibilitySeparator.Name = "VisibilitySeparator";
			this.VisibilitySeparator.Size = new System.Drawing.Size(260, 6);
			// 
			// SpaltennameMenuItem
			// 
			this.SpaltennameMenuItem.Name = "SpaltennameMenuItem";
			this.SpaltennameMenuItem.Size = new System.Drawing.Size(263, 22);
			this.SpaltennameMenuItem.Text = "Spaltenname";
			// 
			// AusrichtungMenuItem
			// 
			this.AusrichtungMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miOriantationToolStripMenuItem});
			this.AusrichtungMenuItem.Name = "AusrichtungMenuItem";
			this.AusrichtungMenuItem.Size = new System.Drawing.Size(263, 22);
			this.AusrichtungMenuItem.Text = "Ausrichtung";
			// 
			// miOriantationToolStripMenuItem
			// 
			this.miOriantationToolStripMenuItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.miOriantationToolStripMenuItem.Name = "miOriantationToolStripMenuItem";
			this.miOriantationToolStripMenuItem.Size = new System.Drawing.Size(100, 23);
			// 
			// FormatMenuItem
			// 
			this.FormatMenuItem.Name = "FormatMenuItem";
			this.FormatMenuItem.Size = new System.Drawing.Size(263, 22);
			this.FormatMenuItem.Text = "Format";
			// 
			// SpaltensortierungMenuItem
			// 
			this.SpaltensortierungMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miPreOrderByInfo,
			this.miPreOrderBySep1,
			this.miPreOrderByAscendending,
			this.miPreOrderByDescendending});
			this.SpaltensortierungMenuItem.Name = "SpaltensortierungMenuItem";
			this.SpaltensortierungMenuItem.Size = new System.Drawing.Size(263, 22);
			this.SpaltensortierungMenuItem.Text = "Spaltensortierung";
			// 
			// miPreOrderByInfo
			// 
			this.miPreOrderByInfo.Name = "miPreOrderByInfo";
			this.miPreOrderByInfo.Size = new System.Drawing.Size(138, 22);
			this.miPreOrderByInfo.Text = "Info...";
			// 
			// miPreOrderBySep1
			// 
			this.miPreOrderBySep1.Name = "miPreOrderBySep1";
			this.miPreOrderBySep1.Size = new System.Drawing.Size(135, 6);
			// 
			// miPreOrderByAscendending
			// 
			this.miPreOrderByAscendending.Image = global::lanneno.Properties.Resources.sort_asc_16x16;
			this.miPreOrderByAscendending.Name = "miPreOrderByAscendending";
			this.miPreOrderByAscendending.Size = new System.Drawing.Size(138, 22);
			this.miPreOrderByAscendending.Text = "Aufsteigend";
			// 
			// miPreOrderByDescendending
			// 
			this.miPreOrderByDescendending.Image = global::lanneno.Properties.Resources.sort_desc_16x16;
			this.miPreOrderByDescendending.Name = "miPreOrderByDescendending";
			this.miPreOrderByDescendending.Size = new System.Drawing.Size(138, 22);
			this.miPreOrderByDescendending.Text = "Absteigend";
			// 
			// Separator1
			// 
			this.Separator1.Name = "Separator1";
			this.Separator1.Size = new System.Drawing.Size(260, 6);
			// 
			// BreiteMenuItem
			// 
			this.BreiteMenuItem.Enabled = false;
			this.BreiteMenuItem.Name = "BreiteMenuItem";
			this.BreiteMenuItem.Size = new System.Drawing.Size(263, 22);
			this.BreiteMenuItem.Text = "Breite";
			// 
			// DebugSpaltenInfoMenuItem
			// 
			this.DebugSpaltenInfoMenuItem.Enabled = false;
			this.DebugSpaltenInfoMenuItem.Name = "DebugSpaltenInfoMenuItem";
			this.DebugSpaltenInfoMenuItem.Size = new System.Drawing.Size(263, 22);
			this.DebugSpaltenInfoMenuItem.Text = "Debug Spalten Info";
			// 
			// Separator2
			// 
			this.Separator2.Name = "Separator2";
			this.Separator2.Size = new System.Drawing.Size(260, 6);
			// 
			// CheckBoxSpalteAnzeigenMenuItem
			// 
			this.CheckBoxSpalteAnzeigenMenuItem.Name = "CheckBoxSpalteAnzeigenMenuItem";
			this.CheckBoxSpalteAnzeigenMenuItem.Size = new System.Drawing.Size(263, 22);
			this.CheckBoxSpalteAnzeigenMenuItem.Text = "CheckBox Spalte anzeigen";
			// 
			// SpaltensortierungErlaubenMenuItem
			// 
			this.SpaltensortierungErlaubenMenuItem.Name = "SpaltensortierungErlaubenMenuItem";
			this.SpaltensortierungErlaubenMenuItem.Size = new System.Drawing.Size(263, 22);
			this.SpaltensortierungErlaubenMenuItem.Text = "Spaltensortierung erlauben";
			// 
			// VersteckteSpaltenEinblendenMenuItem
			// 
			this.VersteckteSpaltenEinblendenMenuItem.Name = "VersteckteSpaltenEinblendenMenuItem";
			this.VersteckteSpaltenEinblendenMenuItem.Size = new System.Drawing.Size(263, 22);
			this.VersteckteSpaltenEinblendenMenuItem.Text = "Alle versteckten Spalten einblenden";
			// 
			// VersteckteSpaltenAusblendenMenuItem
			// 
			this.VersteckteSpaltenAusblendenMenuItem.Name = "VersteckteSpaltenAusblendenMenuItem";
			this.VersteckteSpaltenAusblendenMenuItem.Size = new System.Drawing.Size(263, 22);
			this.VersteckteSpaltenAusblendenMenuItem.Text = "Alle versteckten Spalten ausblenden";
			// 
			// ZeilenköpfeAnzeigenMenuItem
			// 
			this.ZeilenköpfeAnzeigenMenuItem.Name = "ZeilenköpfeAnzeigenMenuItem";
			this.ZeilenköpfeAnzeigenMenuItem.Size = new System.Drawing.Size(263, 22);
			this.ZeilenköpfeAnzeigenMenuItem.Text = "Zeilenköpfe anzeigen";
			// 
			// ZeilennummernAnzeigenMenuItem
			// 
			this.ZeilennummernAnzeigenMenuItem.Name = "ZeilennummernAnzeigenMenuItem";
			this.ZeilennummernAnzeigenMenuItem.Size = new System.Drawing.Size(263, 22);
			this.ZeilennummernAnzeigenMenuItem.Text = "Zeilenummern anzeigen";
			// 
			// Separator3
			// 
			this.Separator3.Name = "Separator3";
			this.Separator3.Size = new System.Drawing.Size(260, 6);
			// 
			// AlleZeilenAuswählenMenuItem
			// 
			this.AlleZeilenAuswählenMenuItem.Name = "AlleZeilenAuswählenMenuItem";
			this.AlleZeilenAuswählenMenuItem.Size = new System.Drawing.Size(263, 22);
			this.AlleZeilenAuswählenMenuItem.Text = "alle Zeilen auswählen";
			// 
			// AlleZeilenAbwählenMenuItem
			// 
			this.AlleZeilenAbwählenMenuItem.Name = "AlleZeilenAbwählenMenuItem";
			this.AlleZeilenAbwählenMenuItem.Size = new System.Drawing.Size(263, 22);
			this.AlleZeilenAbwählenMenuItem.Text = "alle Zeilen abwählen";
			// 
			// Separator4
			// 
			this.Separator4.Name = "Separator4";
			this.Separator4.Size = new System.Drawing.Size(260, 6);
			// 
			// FilterZurücksetzenMenuItem
			// 
			this.FilterZurücksetzenMenuItem.Name = "FilterZurücksetzenMenuItem";
			this.FilterZurücksetzenMenuItem.Size = new System.Drawing.Size(263, 22);
			this.FilterZurücksetzenMenuItem.Text = "Filter zurücksetzen";
			// 
			// FilterAnzeigenMenuItem
			// 
			this.FilterAnzeigenMenuItem.Name = "FilterAnzeigenMenuItem";
			this.FilterAnzeigenMenuItem.Size = new System.Drawing.Size(263, 22);
			this.FilterAnzeigenMenuItem.Text = "DEBUG: Filter anzeigen";
			// 
			// Separator5
			// 
			this.Separator5.Name = "Separator5";
			this.Separator5.Size = new System.Drawing.Size(260, 6);
			// 
			// LayoutMenuItem
			// 
			this.LayoutMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miLayoutSave,
			this.ladenToolStripMenuItem,
			this.toolStripMenuItem8,
			this.layoutNameToolStripMenuItem,
			this.toolStripTextBox1});
			this.LayoutMenuItem.Name = "LayoutMenuItem";
			this.LayoutMenuItem.Size = new System.Drawing.Size(263, 22);
			this.LayoutMenuItem.Text = "Layout";
			// 
			// miLayoutSave
			// 
			this.miLayoutSave.Name = "miLayoutSave";
			this.miLayoutSave.Size = new System.Drawing.Size(160, 22);
			this.miLayoutSave.Text = "Speichern";
			// 
			// ladenToolStripMenuItem
			// 
			this.ladenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miLoadDefault});
			this.ladenToolStripMenuItem.Name = "ladenToolStripMenuItem";
			this.ladenToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.ladenToolStripMenuItem.Text = "Laden";
			// 
			// miLoadDefault
			// 
			this.miLoadDefault.Name = "miLoadDefault";
			this.miLoadDefault.Size = new System.Drawing.Size(112, 22);
			this.miLoadDefault.Text = "Default";
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(157, 6);
			// 
			// layoutNameToolStripMenuItem
			// 
			this.layoutNameToolStripMenuItem.Name = "layoutNameToolStripMenuItem";
			this.layoutNameToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			// 
			// toolStripTextBox1
			// 
			this.toolStripTextBox1.Name = "toolStripTextBox1";
			this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
			// 
			// ExportierenMenuItem
			// 
			this.ExportierenMenuItem.Name = "ExportierenMenuItem";
			this.ExportierenMenuItem.Size = new System.Drawing.Size(263, 22);
			this.ExportierenMenuItem.Text = "Ansicht exportieren...";
			// 
			// LannenoCheckedDataGrid
			// 
			this.SizeChanged += new System.EventHandler(this.LannenoCheckedDataGrid_SizeChanged);
			this.HeaderContextMenu.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
