namespace Verwaltung.Formulare.Rollen
{
  partial class RollenÜbersichtForm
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

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.btnAdd = new System.Windows.Forms.ToolStripMenuItem();
      this.btnEdit = new System.Windows.Forms.ToolStripMenuItem();
      this.btnDelete = new System.Windows.Forms.ToolStripMenuItem();
      this.B_Refresh = new System.Windows.Forms.ToolStripMenuItem();
      this.LannenoRadGridView1 = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
      this.RolleSqlScriptRadContextMenu1 = new LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu.RolleSqlScriptRadContextMenu();
      this.radContextMenuManager1 = new Telerik.WinControls.UI.RadContextMenuManager();
      this.menuStrip1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView1.MasterTemplate)).BeginInit();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.BackColor = System.Drawing.Color.White;
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAdd,
            this.btnEdit,
            this.btnDelete,
            this.B_Refresh});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(1706, 24);
      this.menuStrip1.TabIndex = 2;
      // 
      // btnAdd
      // 
      this.btnAdd.Image = global::Verwaltung.Properties.Resources.icon_add;
      this.btnAdd.MergeAction = System.Windows.Forms.MergeAction.Remove;
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.Size = new System.Drawing.Size(57, 20);
      this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
      // 
      // btnEdit
      // 
      this.btnEdit.Enabled = false;
      this.btnEdit.Image = global::Verwaltung.Properties.Resources.icon_edit;
      this.btnEdit.MergeAction = System.Windows.Forms.MergeAction.Remove;
      this.btnEdit.Name = "btnEdit";
      this.btnEdit.Size = new System.Drawing.Size(91, 20);
      this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
      // 
      // btnDelete
      // 
      this.btnDelete.Enabled = false;
      this.btnDelete.Image = global::Verwaltung.Properties.Resources.icon_delete;
      this.btnDelete.MergeAction = System.Windows.Forms.MergeAction.Remove;
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(79, 20);
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // B_Refresh
      // 
      this.B_Refresh.Image = global::Verwaltung.Properties.Resources.icon_refresh;
      this.B_Refresh.MergeAction = System.Windows.Forms.MergeAction.Remove;
      this.B_Refresh.Name = "B_Refresh";
      this.B_Refresh.Size = new System.Drawing.Size(103, 20);
      this.B_Refresh.Click += new System.EventHandler(this.B_Refresh_Click);
      // 
      // LannenoRadGridView1
      // 
      this.LannenoRadGridView1.AutoLayout = false;
      this.LannenoRadGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.LannenoRadGridView1.HierachyLevel = 0;
      this.LannenoRadGridView1.IDColumnName = null;
      this.LannenoRadGridView1.Location = new System.Drawing.Point(0, 24);
      this.LannenoRadGridView1.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
      this.LannenoRadGridView1.MasterTemplate.AllowAddNewRow = false;
      this.LannenoRadGridView1.MasterTemplate.AllowDeleteRow = false;
      this.LannenoRadGridView1.MasterTemplate.AllowEditRow = false;
      this.LannenoRadGridView1.MasterTemplate.AllowRowResize = false;
      this.LannenoRadGridView1.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
      this.LannenoRadGridView1.MasterTemplate.EnableFiltering = true;
      this.LannenoRadGridView1.MasterTemplate.EnableGrouping = false;
      this.LannenoRadGridView1.MasterTemplate.MultiSelect = true;
      this.LannenoRadGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
      this.LannenoRadGridView1.Name = "LannenoRadGridView1";
      this.radContextMenuManager1.SetRadContextMenu(this.LannenoRadGridView1, this.RolleSqlScriptRadContextMenu1);
      this.LannenoRadGridView1.SelectedTemplate = null;
      this.LannenoRadGridView1.ShowAssignedColumnsOnly = false;
      this.LannenoRadGridView1.Size = new System.Drawing.Size(1706, 720);
      this.LannenoRadGridView1.TabIndex = 3;
      this.LannenoRadGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
      this.LannenoRadGridView1.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.rollenDataGridView_CellDoubleClick);
      // 
      // RolleSqlScriptRadContextMenu1
      // 
      this.RolleSqlScriptRadContextMenu1.DropDownOpened += new System.EventHandler(this.radContextMenu1_DropDownOpened);
      // 
      // RollenÜbersichtForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.SystemColors.Window;
      this.ClientSize = new System.Drawing.Size(1706, 744);
      this.Controls.Add(this.LannenoRadGridView1);
      this.Controls.Add(this.menuStrip1);
      this.KeyPreview = true;
      this.Name = "RollenÜbersichtForm";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Load += new System.EventHandler(this.dataGridFillDataButton_Click);
      this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridFillDataButton_KeyDown);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView1.MasterTemplate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem btnAdd;
    private System.Windows.Forms.ToolStripMenuItem btnEdit;
    private System.Windows.Forms.ToolStripMenuItem btnDelete;
    private System.Windows.Forms.ToolStripMenuItem B_Refresh;
    private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView LannenoRadGridView1;
    private LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu.RolleSqlScriptRadContextMenu RolleSqlScriptRadContextMenu1;
    private Telerik.WinControls.UI.RadContextMenuManager radContextMenuManager1;
  }
}
