using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using Verwaltung.Properties;

namespace Verwaltung.Formulare.Tarifzusatz
{
    public partial class TarifzusatzPreisUebersichtForm
    {
        private IContainer components;
        private MenuStrip emsMenuStrip;
        private ToolStripMenuItem emsMenuStripSearch;
        private ToolStripMenuItem emsMenuStripEdit;
        private ToolStripMenuItem emsMenuStripRefresh;
        private LannenoRadGridView edgTarifzusatzpreise;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            var tableViewDefinition = new TableViewDefinition();
            emsMenuStrip = new MenuStrip();
            emsMenuStripSearch = new ToolStripMenuItem();
            emsMenuStripEdit = new ToolStripMenuItem();
            emsMenuStripRefresh = new ToolStripMenuItem();
            edgTarifzusatzpreise = new LannenoRadGridView(components);
            emsMenuStrip.SuspendLayout();
            ((ISupportInitialize) edgTarifzusatzpreise).BeginInit();
            ((ISupportInitialize) edgTarifzusatzpreise.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // emsMenuStrip
            // 
            emsMenuStrip.BackColor = Color.White;
            emsMenuStrip.Items.AddRange(new ToolStripItem[] { emsMenuStripSearch, emsMenuStripEdit, emsMenuStripRefresh });
            emsMenuStrip.Location = new Point(0, 0);
            emsMenuStrip.Name = "emsMenuStrip";
            emsMenuStrip.Size = new Size(1247, 24);
            emsMenuStrip.TabIndex = 2;
            emsMenuStrip.Text = "";
            // 
            // emsMenuStripSearch
            // 
            emsMenuStripSearch.Image = Resources.icon_add;
            emsMenuStripSearch.MergeAction = MergeAction.Remove;
            emsMenuStripSearch.Name = "emsMenuStripSearch";
            emsMenuStripSearch.Size = new Size(57, 20);
            emsMenuStripSearch.Text = "";
            emsMenuStripSearch.Click += EmsMenuStripSearchClick;
            // 
            // emsMenuStripEdit
            // 
            emsMenuStripEdit.Enabled = false;
            emsMenuStripEdit.Image = Resources.icon_edit;
            emsMenuStripEdit.MergeAction = MergeAction.Remove;
            emsMenuStripEdit.Name = "emsMenuStripEdit";
            emsMenuStripEdit.Size = new Size(91, 20);
            emsMenuStripEdit.Text = "";
            emsMenuStripEdit.Click += EmsMenuStripEditClick;
            // 
            // emsMenuStripRefresh
            // 
            emsMenuStripRefresh.Image = Resources.icon_refresh;
            emsMenuStripRefresh.MergeAction = MergeAction.Remove;
            emsMenuStripRefresh.Name = "emsMenuStripRefresh";
            emsMenuStripRefresh.Size = new Size(103, 20);
            emsMenuStripRefresh.Text = "";
            emsMenuStripRefresh.Click += EmsMenuStripRefreshClick;
            // 
            // edgTarifzusatzpreise
            // 
            edgTarifzusatzpreise.AutoLayout = false;
            edgTarifzusatzpreise.Dock = DockStyle.Fill;
            edgTarifzusatzpreise.HierachyLevel = 0;
            edgTarifzusatzpreise.IDColumnName = null;
            edgTarifzusatzpreise.Location = new Point(0, 24);
            edgTarifzusatzpreise.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            edgTarifzusatzpreise.MasterTemplate.AllowAddNewRow = false;
            edgTarifzusatzpreise.MasterTemplate.AllowDeleteRow = false;
            edgTarifzusatzpreise.MasterTemplate.AllowEditRow = false;
            edgTarifzusatzpreise.MasterTemplate.AllowRowResize = false;
            edgTarifzusatzpreise.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            edgTarifzusatzpreise.MasterTemplate.EnableFiltering = true;
            edgTarifzusatzpreise.MasterTemplate.EnableGrouping = false;
            edgTarifzusatzpreise.MasterTemplate.MultiSelect = true;
            edgTarifzusatzpreise.MasterTemplate.ViewDefinition = tableViewDefinition;
            edgTarifzusatzpreise.Name = "edgTarifzusatzpreise";
            edgTarifzusatzpreise.SelectedTemplate = null;
            edgTarifzusatzpreise.ShowAssignedColumnsOnly = false;
            edgTarifzusatzpreise.Size = new Size(1247, 570);
            edgTarifzusatzpreise.TabIndex = 3;
            edgTarifzusatzpreise.TitleText = "";
            edgTarifzusatzpreise.SelectionChanged += EmsMenuStripEditEnabledChanged;
            edgTarifzusatzpreise.CellDoubleClick += EdgTarifzusatzpreiseCellDoubleClick;
            // 
            // TarifzusatzPreisUebersichtForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(1247, 594);
            Controls.Add(edgTarifzusatzpreise);
            Controls.Add(emsMenuStrip);
            KeyPreview = true;
            Name = "TarifzusatzPreisUebersichtForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "";
            Load += TarifzusatzPreisUebersichtForm_Load;
            KeyDown += TarifzusatzPreisUebersichtForm_KeyDown;
            emsMenuStrip.ResumeLayout(false);
            emsMenuStrip.PerformLayout();
            ((ISupportInitialize) edgTarifzusatzpreise.MasterTemplate).EndInit();
            ((ISupportInitialize) edgTarifzusatzpreise).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
