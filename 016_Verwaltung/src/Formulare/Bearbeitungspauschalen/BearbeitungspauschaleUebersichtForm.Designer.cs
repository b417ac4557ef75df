namespace Verwaltung.Formulare.Bearbeitungspauschalen
{
    partial class BearbeitungspauschaleUebersichtForm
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition3 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radSplitContainer1 = new Telerik.WinControls.UI.RadSplitContainer();
            this.tpvGebuehren = new Telerik.WinControls.UI.RadPageView();
            this.tpgStandardwert = new Telerik.WinControls.UI.RadPageViewPage();
            this.gvBearbeitungspauschalen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStripBearbeitungspauschalen = new System.Windows.Forms.MenuStrip();
            this.btnNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBearbeiten = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLoeschen = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNeuLaden = new System.Windows.Forms.ToolStripMenuItem();
            this.tpgBearbeitungspauschalenStandardwerte = new Telerik.WinControls.UI.RadPageViewPage();
            this.grdStandardwerte = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStripStandardwerte = new System.Windows.Forms.MenuStrip();
            this.neuToolStripMenuItemStandardwert = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItemStandardwert = new System.Windows.Forms.ToolStripMenuItem();
            this.loeschenToolStripMenuItemStandardwert = new System.Windows.Forms.ToolStripMenuItem();
            this.neuLadenToolStripMenuItemStandardwert = new System.Windows.Forms.ToolStripMenuItem();
            this.tpgGebuehren = new Telerik.WinControls.UI.RadPageViewPage();
            this.grdgeb = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStripGeb = new System.Windows.Forms.MenuStrip();
            this.neuToolStripMenItemGeb = new System.Windows.Forms.ToolStripMenuItem();
            this.bearbeitenToolStripMenuItemGeb = new System.Windows.Forms.ToolStripMenuItem();
            this.loeschenToolStripMenuItemGeb = new System.Windows.Forms.ToolStripMenuItem();
            this.neuLadenToolStripMenuItemGeb = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpvGebuehren)).BeginInit();
            this.tpvGebuehren.SuspendLayout();
            this.tpgStandardwert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvBearbeitungspauschalen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBearbeitungspauschalen.MasterTemplate)).BeginInit();
            this.menuStripBearbeitungspauschalen.SuspendLayout();
            this.tpgBearbeitungspauschalenStandardwerte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStandardwerte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStandardwerte.MasterTemplate)).BeginInit();
            this.menuStripStandardwerte.SuspendLayout();
            this.tpgGebuehren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdgeb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdgeb.MasterTemplate)).BeginInit();
            this.menuStripGeb.SuspendLayout();
            this.SuspendLayout();
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.radSplitContainer1.Name = "radSplitContainer1";
            this.radSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.radSplitContainer1.RootElement.MinSize = new System.Drawing.Size(25, 25);
            this.radSplitContainer1.Size = new System.Drawing.Size(1449, 871);
            this.radSplitContainer1.SplitterWidth = 10;
            this.radSplitContainer1.TabIndex = 0;
            this.radSplitContainer1.TabStop = false;
            // 
            // tpvGebuehren
            // 
            this.tpvGebuehren.Controls.Add(this.tpgStandardwert);
            this.tpvGebuehren.Controls.Add(this.tpgBearbeitungspauschalenStandardwerte);
            this.tpvGebuehren.Controls.Add(this.tpgGebuehren);
            this.tpvGebuehren.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpvGebuehren.Location = new System.Drawing.Point(0, 0);
            this.tpvGebuehren.Name = "tpvGebuehren";
            this.tpvGebuehren.SelectedPage = this.tpgStandardwert;
            this.tpvGebuehren.Size = new System.Drawing.Size(1449, 871);
            this.tpvGebuehren.TabIndex = 2;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.tpvGebuehren.GetChildAt(0))).StripButtons = ~Telerik.WinControls.UI.StripViewButtons.None;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.tpvGebuehren.GetChildAt(0))).ShowItemCloseButton = false;
            // 
            // tpgStandardwert
            // 
            this.tpgStandardwert.Controls.Add(this.gvBearbeitungspauschalen);
            this.tpgStandardwert.Controls.Add(this.menuStripBearbeitungspauschalen);
            this.tpgStandardwert.ItemSize = new System.Drawing.SizeF(138F, 28F);
            this.tpgStandardwert.Location = new System.Drawing.Point(10, 37);
            this.tpgStandardwert.Name = "tpgStandardwert";
            this.tpgStandardwert.Size = new System.Drawing.Size(1428, 823);
            this.tpgStandardwert.Text = "Bearbeitungspauschalen";
            // 
            // gvBearbeitungspauschalen
            // 
            this.gvBearbeitungspauschalen.AutoLayout = false;
            this.gvBearbeitungspauschalen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvBearbeitungspauschalen.HierachyLevel = 0;
            this.gvBearbeitungspauschalen.IDColumnName = null;
            this.gvBearbeitungspauschalen.Location = new System.Drawing.Point(0, 24);
            this.gvBearbeitungspauschalen.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gvBearbeitungspauschalen.MasterTemplate.AllowAddNewRow = false;
            this.gvBearbeitungspauschalen.MasterTemplate.AllowDeleteRow = false;
            this.gvBearbeitungspauschalen.MasterTemplate.AllowEditRow = false;
            this.gvBearbeitungspauschalen.MasterTemplate.AllowRowResize = false;
            this.gvBearbeitungspauschalen.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gvBearbeitungspauschalen.MasterTemplate.EnableFiltering = true;
            this.gvBearbeitungspauschalen.MasterTemplate.EnableGrouping = false;
            this.gvBearbeitungspauschalen.MasterTemplate.MultiSelect = true;
            this.gvBearbeitungspauschalen.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvBearbeitungspauschalen.Name = "gvBearbeitungspauschalen";
            this.gvBearbeitungspauschalen.SelectedTemplate = null;
            this.gvBearbeitungspauschalen.ShowAssignedColumnsOnly = false;
            this.gvBearbeitungspauschalen.Size = new System.Drawing.Size(1428, 799);
            this.gvBearbeitungspauschalen.TabIndex = 8;
            this.gvBearbeitungspauschalen.TitleText = "Bearbeitungspauschalen";
            this.gvBearbeitungspauschalen.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridViewBearbeitungspauschale_CellDoubleClick);
            // 
            // menuStripBearbeitungspauschalen
            // 
            this.menuStripBearbeitungspauschalen.BackColor = System.Drawing.Color.White;
            this.menuStripBearbeitungspauschalen.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNeu,
            this.btnBearbeiten,
            this.btnLoeschen,
            this.btnNeuLaden});
            this.menuStripBearbeitungspauschalen.Location = new System.Drawing.Point(0, 0);
            this.menuStripBearbeitungspauschalen.Name = "menuStripBearbeitungspauschalen";
            this.menuStripBearbeitungspauschalen.Size = new System.Drawing.Size(1428, 24);
            this.menuStripBearbeitungspauschalen.TabIndex = 7;
            this.menuStripBearbeitungspauschalen.Text = "menuStripBearbeitungspauschalen";
            // 
            // btnNeu
            // 
            this.btnNeu.Image = global::Verwaltung.Properties.Resources.plus_circle_duotone_16;
            this.btnNeu.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.btnNeu.Name = "btnNeu";
            this.btnNeu.Size = new System.Drawing.Size(57, 20);
            this.btnNeu.Text = "Neu";
            this.btnNeu.Click += new System.EventHandler(this.btnNeu_Click);
            // 
            // btnBearbeiten
            // 
            this.btnBearbeiten.Enabled = false;
            this.btnBearbeiten.Image = global::Verwaltung.Properties.Resources.edit_duotone_16;
            this.btnBearbeiten.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Size = new System.Drawing.Size(91, 20);
            this.btnBearbeiten.Text = "Bearbeiten";
            this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
            // 
            // btnLoeschen
            // 
            this.btnLoeschen.Enabled = false;
            this.btnLoeschen.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_16;
            this.btnLoeschen.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Size = new System.Drawing.Size(79, 20);
            this.btnLoeschen.Text = "Löschen";
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            // 
            // btnNeuLaden
            // 
            this.btnNeuLaden.Image = global::Verwaltung.Properties.Resources.undo_duotone_16;
            this.btnNeuLaden.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.btnNeuLaden.Name = "btnNeuLaden";
            this.btnNeuLaden.Size = new System.Drawing.Size(103, 20);
            this.btnNeuLaden.Text = "Neu laden";
            this.btnNeuLaden.Click += new System.EventHandler(this.btnNeuLaden_Click);
            // 
            // tpgBearbeitungspauschalenStandardwerte
            // 
            this.tpgBearbeitungspauschalenStandardwerte.Controls.Add(this.grdStandardwerte);
            this.tpgBearbeitungspauschalenStandardwerte.Controls.Add(this.menuStripStandardwerte);
            this.tpgBearbeitungspauschalenStandardwerte.ItemSize = new System.Drawing.SizeF(215F, 28F);
            this.tpgBearbeitungspauschalenStandardwerte.Location = new System.Drawing.Point(10, 37);
            this.tpgBearbeitungspauschalenStandardwerte.Name = "tpgBearbeitungspauschalenStandardwerte";
            this.tpgBearbeitungspauschalenStandardwerte.Size = new System.Drawing.Size(1428, 823);
            this.tpgBearbeitungspauschalenStandardwerte.Text = "Standardwerte";
            // 
            // grdStandardwerte
            // 
            this.grdStandardwerte.AutoLayout = false;
            this.grdStandardwerte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStandardwerte.HierachyLevel = 0;
            this.grdStandardwerte.IDColumnName = null;
            this.grdStandardwerte.Location = new System.Drawing.Point(0, 24);
            this.grdStandardwerte.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdStandardwerte.MasterTemplate.AllowAddNewRow = false;
            this.grdStandardwerte.MasterTemplate.AllowDeleteRow = false;
            this.grdStandardwerte.MasterTemplate.AllowEditRow = false;
            this.grdStandardwerte.MasterTemplate.AllowRowResize = false;
            this.grdStandardwerte.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grdStandardwerte.MasterTemplate.EnableFiltering = true;
            this.grdStandardwerte.MasterTemplate.EnableGrouping = false;
            this.grdStandardwerte.MasterTemplate.MultiSelect = true;
            this.grdStandardwerte.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.grdStandardwerte.Name = "grdStandardwerte";
            this.grdStandardwerte.SelectedTemplate = null;
            this.grdStandardwerte.ShowAssignedColumnsOnly = false;
            this.grdStandardwerte.Size = new System.Drawing.Size(1428, 799);
            this.grdStandardwerte.TabIndex = 9;
            this.grdStandardwerte.TitleText = "Standardwerte";
            this.grdStandardwerte.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridViewStandardwert_CellDoubleClick);
            // 
            // menuStripStandardwerte
            // 
            this.menuStripStandardwerte.BackColor = System.Drawing.Color.White;
            this.menuStripStandardwerte.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenuItemStandardwert,
            this.bearbeitenToolStripMenuItemStandardwert,
            this.loeschenToolStripMenuItemStandardwert,
            this.neuLadenToolStripMenuItemStandardwert});
            this.menuStripStandardwerte.Location = new System.Drawing.Point(0, 0);
            this.menuStripStandardwerte.Name = "menuStripStandardwerte";
            this.menuStripStandardwerte.Size = new System.Drawing.Size(1428, 24);
            this.menuStripStandardwerte.TabIndex = 8;
            this.menuStripStandardwerte.Text = "menuStripStandardwerte";
            // 
            // neuToolStripMenuItemStandardwert
            // 
            this.neuToolStripMenuItemStandardwert.Image = global::Verwaltung.Properties.Resources.plus_circle_duotone_16;
            this.neuToolStripMenuItemStandardwert.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.neuToolStripMenuItemStandardwert.Name = "neuToolStripMenuItemStandardwert";
            this.neuToolStripMenuItemStandardwert.Size = new System.Drawing.Size(57, 20);
            this.neuToolStripMenuItemStandardwert.Text = "Neu";
            this.neuToolStripMenuItemStandardwert.Click += new System.EventHandler(this.neuToolStripMenuItem1_Click);
            // 
            // bearbeitenToolStripMenuItemStandardwert
            // 
            this.bearbeitenToolStripMenuItemStandardwert.Enabled = false;
            this.bearbeitenToolStripMenuItemStandardwert.Image = global::Verwaltung.Properties.Resources.edit_duotone_16;
            this.bearbeitenToolStripMenuItemStandardwert.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.bearbeitenToolStripMenuItemStandardwert.Name = "bearbeitenToolStripMenuItemStandardwert";
            this.bearbeitenToolStripMenuItemStandardwert.Size = new System.Drawing.Size(91, 20);
            this.bearbeitenToolStripMenuItemStandardwert.Text = "Bearbeiten";
            this.bearbeitenToolStripMenuItemStandardwert.Click += new System.EventHandler(this.bearbeitenToolStripMenuItemStandardwert_Click);
            // 
            // loeschenToolStripMenuItemStandardwert
            // 
            this.loeschenToolStripMenuItemStandardwert.Enabled = false;
            this.loeschenToolStripMenuItemStandardwert.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_16;
            this.loeschenToolStripMenuItemStandardwert.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.loeschenToolStripMenuItemStandardwert.Name = "loeschenToolStripMenuItemStandardwert";
            this.loeschenToolStripMenuItemStandardwert.Size = new System.Drawing.Size(79, 20);
            this.loeschenToolStripMenuItemStandardwert.Text = "Löschen";
            this.loeschenToolStripMenuItemStandardwert.Click += new System.EventHandler(this.loeschenToolStripMenuItemStandardwert_Click);
            // 
            // neuLadenToolStripMenuItemStandardwert
            // 
            this.neuLadenToolStripMenuItemStandardwert.Image = global::Verwaltung.Properties.Resources.undo_duotone_16;
            this.neuLadenToolStripMenuItemStandardwert.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.neuLadenToolStripMenuItemStandardwert.Name = "neuLadenToolStripMenuItemStandardwert";
            this.neuLadenToolStripMenuItemStandardwert.Size = new System.Drawing.Size(103, 20);
            this.neuLadenToolStripMenuItemStandardwert.Text = "Neu laden";
            this.neuLadenToolStripMenuItemStandardwert.Click += new System.EventHandler(this.neuLadenToolStripMenuItemStandardwert_Click);
            // 
            // tpgGebuehren
            // 
            this.tpgGebuehren.Controls.Add(this.grdgeb);
            this.tpgGebuehren.Controls.Add(this.menuStripGeb);
            this.tpgGebuehren.ItemSize = new System.Drawing.SizeF(201F, 28F);
            this.tpgGebuehren.Location = new System.Drawing.Point(10, 37);
            this.tpgGebuehren.Name = "tpgGebuehren";
            this.tpgGebuehren.Size = new System.Drawing.Size(1428, 823);
            this.tpgGebuehren.Text = "Abrechnungsgebühren";
            // 
            // grdgeb
            // 
            this.grdgeb.AutoLayout = false;
            this.grdgeb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdgeb.HierachyLevel = 0;
            this.grdgeb.IDColumnName = null;
            this.grdgeb.Location = new System.Drawing.Point(0, 24);
            this.grdgeb.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdgeb.MasterTemplate.AllowAddNewRow = false;
            this.grdgeb.MasterTemplate.AllowDeleteRow = false;
            this.grdgeb.MasterTemplate.AllowEditRow = false;
            this.grdgeb.MasterTemplate.AllowRowResize = false;
            this.grdgeb.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grdgeb.MasterTemplate.EnableFiltering = true;
            this.grdgeb.MasterTemplate.EnableGrouping = false;
            this.grdgeb.MasterTemplate.MultiSelect = true;
            this.grdgeb.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.grdgeb.Name = "grdgeb";
            this.grdgeb.SelectedTemplate = null;
            this.grdgeb.ShowAssignedColumnsOnly = false;
            this.grdgeb.Size = new System.Drawing.Size(1428, 799);
            this.grdgeb.TabIndex = 9;
            this.grdgeb.TitleText = "Abrechnungsgebühren";
            this.grdgeb.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.radGridViewGebuehren_CellDoubleClick);
            // 
            // menuStripGeb
            // 
            this.menuStripGeb.BackColor = System.Drawing.Color.White;
            this.menuStripGeb.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuToolStripMenItemGeb,
            this.bearbeitenToolStripMenuItemGeb,
            this.loeschenToolStripMenuItemGeb,
            this.neuLadenToolStripMenuItemGeb});
            this.menuStripGeb.Location = new System.Drawing.Point(0, 0);
            this.menuStripGeb.Name = "menuStripGeb";
            this.menuStripGeb.Size = new System.Drawing.Size(1428, 24);
            this.menuStripGeb.TabIndex = 8;
            this.menuStripGeb.Text = "menuStripGeb";
            // 
            // neuToolStripMenItemGeb
            // 
            this.neuToolStripMenItemGeb.Image = global::Verwaltung.Properties.Resources.plus_circle_duotone_16;
            this.neuToolStripMenItemGeb.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.neuToolStripMenItemGeb.Name = "neuToolStripMenItemGeb";
            this.neuToolStripMenItemGeb.Size = new System.Drawing.Size(57, 20);
            this.neuToolStripMenItemGeb.Text = "Neu";
            this.neuToolStripMenItemGeb.Click += new System.EventHandler(this.neuToolStripMenItemGeb_Click);
            // 
            // bearbeitenToolStripMenuItemGeb
            // 
            this.bearbeitenToolStripMenuItemGeb.Enabled = false;
            this.bearbeitenToolStripMenuItemGeb.Image = global::Verwaltung.Properties.Resources.edit_duotone_16;
            this.bearbeitenToolStripMenuItemGeb.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.bearbeitenToolStripMenuItemGeb.Name = "bearbeitenToolStripMenuItemGeb";
            this.bearbeitenToolStripMenuItemGeb.Size = new System.Drawing.Size(91, 20);
            this.bearbeitenToolStripMenuItemGeb.Text = "Bearbeiten";
            this.bearbeitenToolStripMenuItemGeb.Click += new System.EventHandler(this.bearbeitenToolStripMenuItemGeb_Click);
            // 
            // loeschenToolStripMenuItemGeb
            // 
            this.loeschenToolStripMenuItemGeb.Enabled = false;
            this.loeschenToolStripMenuItemGeb.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_16;
            this.loeschenToolStripMenuItemGeb.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.loeschenToolStripMenuItemGeb.Name = "loeschenToolStripMenuItemGeb";
            this.loeschenToolStripMenuItemGeb.Size = new System.Drawing.Size(79, 20);
            this.loeschenToolStripMenuItemGeb.Text = "Löschen";
            this.loeschenToolStripMenuItemGeb.Click += new System.EventHandler(this.loeschenToolStripMenuItemGeb_Click);
            // 
            // neuLadenToolStripMenuItemGeb
            // 
            this.neuLadenToolStripMenuItemGeb.Image = global::Verwaltung.Properties.Resources.undo_duotone_16;
            this.neuLadenToolStripMenuItemGeb.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.neuLadenToolStripMenuItemGeb.Name = "neuLadenToolStripMenuItemGeb";
            this.neuLadenToolStripMenuItemGeb.Size = new System.Drawing.Size(103, 20);
            this.neuLadenToolStripMenuItemGeb.Text = "Neu laden";
            this.neuLadenToolStripMenuItemGeb.Click += new System.EventHandler(this.neuLadenToolStripMenuItemGeb_Click);
            // 
            // BearbeitungspauschaleUebersichtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1449, 871);
            this.Controls.Add(this.tpvGebuehren);
            this.Controls.Add(this.radSplitContainer1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(800, 500);
            this.Name = "BearbeitungspauschaleUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bearbeitungspauschalen";
            this.Load += new System.EventHandler(this.Bearbeitungspauschale_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BearbeitungspauschaleUebersichtForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpvGebuehren)).EndInit();
            this.tpvGebuehren.ResumeLayout(false);
            this.tpgStandardwert.ResumeLayout(false);
            this.tpgStandardwert.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvBearbeitungspauschalen.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBearbeitungspauschalen)).EndInit();
            this.menuStripBearbeitungspauschalen.ResumeLayout(false);
            this.menuStripBearbeitungspauschalen.PerformLayout();
            this.tpgBearbeitungspauschalenStandardwerte.ResumeLayout(false);
            this.tpgBearbeitungspauschalenStandardwerte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStandardwerte.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStandardwerte)).EndInit();
            this.menuStripStandardwerte.ResumeLayout(false);
            this.menuStripStandardwerte.PerformLayout();
            this.tpgGebuehren.ResumeLayout(false);
            this.tpgGebuehren.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdgeb.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdgeb)).EndInit();
            this.menuStripGeb.ResumeLayout(false);
            this.menuStripGeb.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadSplitContainer radSplitContainer1;
        private Telerik.WinControls.UI.RadPageView tpvGebuehren;
        private Telerik.WinControls.UI.RadPageViewPage tpgStandardwert;
        private System.Windows.Forms.MenuStrip menuStripBearbeitungspauschalen;
        private System.Windows.Forms.ToolStripMenuItem btnNeu;
        private System.Windows.Forms.ToolStripMenuItem btnBearbeiten;
        private System.Windows.Forms.ToolStripMenuItem btnLoeschen;
        private System.Windows.Forms.ToolStripMenuItem btnNeuLaden;
        private Telerik.WinControls.UI.RadPageViewPage tpgBearbeitungspauschalenStandardwerte;
        private Telerik.WinControls.UI.RadPageViewPage tpgGebuehren;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gvBearbeitungspauschalen;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdStandardwerte;
        private System.Windows.Forms.MenuStrip menuStripStandardwerte;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenuItemStandardwert;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItemStandardwert;
        private System.Windows.Forms.ToolStripMenuItem loeschenToolStripMenuItemStandardwert;
        private System.Windows.Forms.ToolStripMenuItem neuLadenToolStripMenuItemStandardwert;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdgeb;
        private System.Windows.Forms.MenuStrip menuStripGeb;
        private System.Windows.Forms.ToolStripMenuItem neuToolStripMenItemGeb;
        private System.Windows.Forms.ToolStripMenuItem bearbeitenToolStripMenuItemGeb;
        private System.Windows.Forms.ToolStripMenuItem loeschenToolStripMenuItemGeb;
        private System.Windows.Forms.ToolStripMenuItem neuLadenToolStripMenuItemGeb;
    }
}
