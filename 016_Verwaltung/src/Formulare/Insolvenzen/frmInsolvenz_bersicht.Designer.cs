namespace Verwaltung.Formulare.Insolvenzen;

partial class frmInsolvenzÜbersicht
{
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem buttonNew;
    private System.Windows.Forms.ToolStripMenuItem buttonEdit;
    private System.Windows.Forms.ToolStripMenuItem buttonDelete;
    private System.Windows.Forms.ToolStripMenuItem buttonRefresh;
    private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView telRAInsolvenz;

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
        this.menuStrip1 = new System.Windows.Forms.MenuStrip();
        this.buttonNew = new System.Windows.Forms.ToolStripMenuItem();
        this.buttonEdit = new System.Windows.Forms.ToolStripMenuItem();
        this.buttonDelete = new System.Windows.Forms.ToolStripMenuItem();
        this.buttonRefresh = new System.Windows.Forms.ToolStripMenuItem();
        this.telRAInsolvenz = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
        this.menuStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.telRAInsolvenz)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.telRAInsolvenz.MasterTemplate)).BeginInit();
        this.SuspendLayout();
        // 
        // menuStrip1
        // 
        this.menuStrip1.BackColor = System.Drawing.Color.White;
        this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.buttonNew,
        this.buttonEdit,
        this.buttonDelete,
        this.buttonRefresh});
        this.menuStrip1.Location = new System.Drawing.Point(0, 0);
        this.menuStrip1.Name = "menuStrip1";
        this.menuStrip1.Size = new System.Drawing.Size(952, 24);
        this.menuStrip1.TabIndex = 2;
        this.menuStrip1.Text = "";
        // 
        // buttonNew
        // 
        this.buttonNew.Image = global::Verwaltung.Properties.Resources.icon_add;
        this.buttonNew.MergeAction = System.Windows.Forms.MergeAction.Remove;
        this.buttonNew.Name = "buttonNew";
        this.buttonNew.Size = new System.Drawing.Size(57, 20);
        this.buttonNew.Text = "";
        this.buttonNew.Click += new System.EventHandler(this.ButtonNew_Click);
        // 
        // buttonEdit
        // 
        this.buttonEdit.Enabled = false;
        this.buttonEdit.Image = global::Verwaltung.Properties.Resources.icon_edit;
        this.buttonEdit.MergeAction = System.Windows.Forms.MergeAction.Remove;
        this.buttonEdit.Name = "buttonEdit";
        this.buttonEdit.Size = new System.Drawing.Size(91, 20);
        this.buttonEdit.Text = "";
        this.buttonEdit.Click += new System.EventHandler(this.ButtonEdit_Click);
        // 
        // buttonDelete
        // 
        this.buttonDelete.Enabled = false;
        this.buttonDelete.Image = global::Verwaltung.Properties.Resources.icon_delete;
        this.buttonDelete.MergeAction = System.Windows.Forms.MergeAction.Remove;
        this.buttonDelete.Name = "buttonDelete";
        this.buttonDelete.Size = new System.Drawing.Size(79, 20);
        this.buttonDelete.Text = "";
        this.buttonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
        // 
        // buttonRefresh
        // 
        this.buttonRefresh.Image = global::Verwaltung.Properties.Resources.icon_refresh;
        this.buttonRefresh.MergeAction = System.Windows.Forms.MergeAction.Remove;
        this.buttonRefresh.Name = "buttonRefresh";
        this.buttonRefresh.Size = new System.Drawing.Size(103, 20);
        this.buttonRefresh.Text = "";
        this.buttonRefresh.Click += new System.EventHandler(this.ButtonRefresh_Click);
        // 
        // telRAInsolvenz
        // 
        this.telRAInsolvenz.AutoLayout = false;
        this.telRAInsolvenz.IDColumnName = null;
        this.telRAInsolvenz.Location = new System.Drawing.Point(0, 25);
        // 
        // 
        // 
        this.telRAInsolvenz.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
        this.telRAInsolvenz.MasterTemplate.AllowAddNewRow = false;
        this.telRAInsolvenz.MasterTemplate.AllowDeleteRow = false;
        this.telRAInsolvenz.MasterTemplate.AllowEditRow = false;
        this.telRAInsolvenz.MasterTemplate.AllowRowResize = false;
        this.telRAInsolvenz.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
        this.telRAInsolvenz.MasterTemplate.EnableFiltering = true;
        this.telRAInsolvenz.MasterTemplate.EnableGrouping = false;
        this.telRAInsolvenz.MasterTemplate.MultiSelect = true;
        this.telRAInsolvenz.MasterTemplate.ViewDefinition = tableViewDefinition1;
        this.telRAInsolvenz.Name = "telRAInsolvenz";
        this.telRAInsolvenz.ShowAssignedColumnsOnly = false;
        this.telRAInsolvenz.Size = new System.Drawing.Size(952, 569);
        this.telRAInsolvenz.TabIndex = 3;
        this.telRAInsolvenz.TitleText = "";
        this.telRAInsolvenz.SelectionChanged += new System.EventHandler(this.GridView_SelectionChanged);
        this.telRAInsolvenz.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.GridView_CellDoubleClick);
        // 
        // frmInsolvenzÜbersicht
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(952, 594);
        this.Controls.Add(this.telRAInsolvenz);
        this.Controls.Add(this.menuStrip1);
        this.KeyPreview = true;
        this.Name = "frmInsolvenzÜbersicht";
        this.ShowIcon = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.Text = "";
        this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRR_FormClosed);
        this.Load += new System.EventHandler(this.FrmInsolvenzÜbersicht_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmInsolvenzÜbersicht_KeyDown);
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.telRAInsolvenz.MasterTemplate)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.telRAInsolvenz)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
