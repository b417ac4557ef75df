namespace Verwaltung.Formulare.Gruppen;

partial class GruppenUebersichtForm
{
    /// <summary>
    /// Alle verwendeten Ressourcen bereinigen.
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
		this.components = new System.ComponentModel.Container();
		Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
		this.menuStrip1 = new System.Windows.Forms.MenuStrip();
		this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		this.aendernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.loeschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.aktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.gruppenGridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
		this.menuStrip1.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.gruppenGridView).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.gruppenGridView.MasterTemplate).BeginInit();
		this.SuspendLayout();
		this.menuStrip1.BackColor = System.Drawing.Color.White;
		this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1,
			this.aendernToolStripMenuItem,
			this.loeschenToolStripMenuItem,
			this.aktualisierenToolStripMenuItem});
		this.menuStrip1.Location = new System.Drawing.Point(0, 0);
		this.menuStrip1.Name = "menuStrip1";
		this.menuStrip1.Size = new System.Drawing.Size(488, 24);
		this.menuStrip1.TabIndex = 2;
		this.menuStrip1.Text = "menuStrip1";
		this.toolStripMenuItem1.Image = global::Verwaltung.Properties.Resources.icon_add;
		this.toolStripMenuItem1.MergeAction = System.Windows.Forms.MergeAction.Remove;
		this.toolStripMenuItem1.Name = "toolStripMenuItem1";
		this.toolStripMenuItem1.Size = new System.Drawing.Size(57, 20);
		this.toolStripMenuItem1.Text = "Neu";
		this.toolStripMenuItem1.Click += new System.EventHandler(this.NeuToolStripMenuItem_Click);
		this.aendernToolStripMenuItem.Enabled = false;
		this.aendernToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_edit;
		this.aendernToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
		this.aendernToolStripMenuItem.Name = "aendernToolStripMenuItem";
		this.aendernToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
		this.aendernToolStripMenuItem.Text = "Ändern...";
		this.aendernToolStripMenuItem.Click += new System.EventHandler(this.AendernToolStripMenuItem_Click);
		this.loeschenToolStripMenuItem.Enabled = false;
		this.loeschenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_delete;
		this.loeschenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
		this.loeschenToolStripMenuItem.Name = "loeschenToolStripMenuItem";
		this.loeschenToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
		this.loeschenToolStripMenuItem.Text = "Löschen";
		this.loeschenToolStripMenuItem.Click += new System.EventHandler(this.LoeschenToolStripMenuItem_Click);
		this.aktualisierenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.icon_refresh;
		this.aktualisierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
		this.aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
		this.aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
		this.aktualisierenToolStripMenuItem.Text = "Aktualisieren";
		this.aktualisierenToolStripMenuItem.Click += new System.EventHandler(this.AktualisierenToolStripMenuItem_Click);
		this.gruppenGridView.AutoLayout = false;
		this.gruppenGridView.Dock = System.Windows.Forms.DockStyle.Fill;
		this.gruppenGridView.IDColumnName = null;
		this.gruppenGridView.Location = new System.Drawing.Point(0, 24);
		this.gruppenGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
		this.gruppenGridView.MasterTemplate.AllowAddNewRow = false;
		this.gruppenGridView.MasterTemplate.AllowDeleteRow = false;
		this.gruppenGridView.MasterTemplate.AllowEditRow = false;
		this.gruppenGridView.MasterTemplate.AllowRowResize = false;
		this.gruppenGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
		this.gruppenGridView.MasterTemplate.EnableFiltering = true;
		this.gruppenGridView.MasterTemplate.EnableGrouping = false;
		this.gruppenGridView.MasterTemplate.MultiSelect = true;
		this.gruppenGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
		this.gruppenGridView.Name = "gruppenGridView";
		this.gruppenGridView.ShowAssignedColumnsOnly = false;
		this.gruppenGridView.Size = new System.Drawing.Size(488, 570);
		this.gruppenGridView.TabIndex = 3;
		this.gruppenGridView.TitleText = "";
		this.gruppenGridView.SelectionChanged += new System.EventHandler(this.GruppenGridView_SelectionChanged);
		this.gruppenGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GruppenGridView_CellDoubleClick);
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.BackColor = System.Drawing.SystemColors.Window;
		this.ClientSize = new System.Drawing.Size(488, 594);
		this.Controls.Add(this.gruppenGridView);
		this.Controls.Add(this.menuStrip1);
		this.KeyPreview = true;
		this.Name = "GruppenUebersichtForm";
		this.ShowIcon = false;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = "Gruppen";
		this.Load += new System.EventHandler(this.GruppenUebersichtForm_Load);
		this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GruppenUebersichtForm_KeyDown);
		this.menuStrip1.ResumeLayout(false);
		this.menuStrip1.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.gruppenGridView.MasterTemplate).EndInit();
		((System.ComponentModel.ISupportInitialize)this.gruppenGridView).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
    }

    #endregion

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem aendernToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem loeschenToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem aktualisierenToolStripMenuItem;
	private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gruppenGridView;
}
