/*
 * A fixed-size window with two tab pages, each holding a grid that can filter but cannot add, edit
 * or delete rows. Both grids are filled once in the Load handler from their repositories' Get
 * results. The window closes through the close button or the Escape key.
 */
using lanneno.Data.Repositories.Branche;
using lanneno.Data.Repositories.Smartmeter;
using lanneno.UI.Forms.Controls.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.MSB.Branchen
{
    public class BranchenmatrixIDVerzeichnisForm : Form
    {
        /// <summary>
        /// Passed to both grid constructors, and disposed in Dispose when the form is disposed.
        /// </summary>
        private IContainer components;
        private RadPageView pageView;
        private RadButton closeButton;
        private RadPageViewPage branchenPage;
        private RadPageViewPage smartmeterPage;
        private LannenoRadGridView branchenGrid;
        private LannenoRadGridView smartmeterGrid;

        public BranchenmatrixIDVerzeichnisForm()
        {
            this.InitializeComponent();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape reaches this handler even when a grid has focus, because InitializeComponent
            // sets KeyPreview to true.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void form_Load(object sender, EventArgs e)
        {
            // The wait cursor covers both repository loads, which run synchronously on the UI
            // thread before the form first appears.
            Cursor.Current = Cursors.WaitCursor;
            this.LadeBranchen();
            this.LadeSmartmeterPaketTypen();
        }

        private void LadeBranchen()
        {
            this.branchenGrid.DataSource = BrancheRepository.Current.Get();
        }

        private void LadeSmartmeterPaketTypen()
        {
            this.smartmeterGrid.DataSource = SMPakettypRepository.Current.Get();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            TableViewDefinition branchenViewDefinition = new TableViewDefinition();
            TableViewDefinition smartmeterViewDefinition = new TableViewDefinition();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BranchenmatrixIDVerzeichnisForm));
            this.pageView = new RadPageView();
            this.branchenPage = new RadPageViewPage();
            this.smartmeterPage = new RadPageViewPage();
            this.closeButton = new RadButton();
            this.branchenGrid = new LannenoRadGridView(this.components);
            this.smartmeterGrid = new LannenoRadGridView(this.components);
            ((ISupportInitialize)this.pageView).BeginInit();
            this.pageView.SuspendLayout();
            this.branchenPage.SuspendLayout();
            this.smartmeterPage.SuspendLayout();
            ((ISupportInitialize)this.closeButton).BeginInit();
            ((ISupportInitialize)this.branchenGrid).BeginInit();
            ((ISupportInitialize)this.branchenGrid.MasterTemplate).BeginInit();
            ((ISupportInitialize)this.smartmeterGrid).BeginInit();
            ((ISupportInitialize)this.smartmeterGrid.MasterTemplate).BeginInit();
            this.SuspendLayout();
            // 
            // pageView
            // 
            this.pageView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pageView.Controls.Add(this.branchenPage);
            this.pageView.Controls.Add(this.smartmeterPage);
            this.pageView.Location = new Point(0, 0);
            this.pageView.Name = "pageView";
            this.pageView.SelectedPage = this.branchenPage;
            this.pageView.Size = new Size(425, 524);
            this.pageView.TabIndex = 0;
            ((RadPageViewStripElement)this.pageView.GetChildAt(0)).StripButtons = ~StripViewButtons.None;
            ((RadPageViewStripElement)this.pageView.GetChildAt(0)).ShowItemCloseButton = false;
            // 
            // branchenPage
            // 
            this.branchenPage.Controls.Add(this.branchenGrid);
            this.branchenPage.ItemSize = new SizeF(59f, 24f);
            this.branchenPage.Location = new Point(10, 33);
            this.branchenPage.Name = "branchenPage";
            this.branchenPage.Size = new Size(404, 480);
            this.branchenPage.Text = "";
            // 
            // smartmeterPage
            // 
            this.smartmeterPage.Controls.Add(this.smartmeterGrid);
            this.smartmeterPage.ItemSize = new SizeF(46f, 24f);
            this.smartmeterPage.Location = new Point(10, 33);
            this.smartmeterPage.Name = "smartmeterPage";
            this.smartmeterPage.Size = new Size(404, 480);
            this.smartmeterPage.Text = "";
            // 
            // closeButton
            // 
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.DialogResult = DialogResult.Cancel;
            this.closeButton.Location = new Point(313, 537);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(100, 32);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "";
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            // 
            // branchenGrid
            // 
            this.branchenGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.branchenGrid.AutoLayout = false;
            this.branchenGrid.IDColumnName = null;
            this.branchenGrid.Location = new Point(3, 3);
            this.branchenGrid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.branchenGrid.MasterTemplate.AllowAddNewRow = false;
            this.branchenGrid.MasterTemplate.AllowDeleteRow = false;
            this.branchenGrid.MasterTemplate.AllowEditRow = false;
            this.branchenGrid.MasterTemplate.AllowRowResize = false;
            this.branchenGrid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.branchenGrid.MasterTemplate.EnableFiltering = true;
            this.branchenGrid.MasterTemplate.EnableGrouping = false;
            this.branchenGrid.MasterTemplate.MultiSelect = true;
            this.branchenGrid.MasterTemplate.ViewDefinition = branchenViewDefinition;
            this.branchenGrid.Name = "branchenGrid";
            this.branchenGrid.ShowAssignedColumnsOnly = false;
            this.branchenGrid.Size = new Size(398, 478);
            this.branchenGrid.TabIndex = 0;
            this.branchenGrid.TitleText = "";
            // 
            // smartmeterGrid
            // 
            this.smartmeterGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.smartmeterGrid.AutoLayout = false;
            this.smartmeterGrid.IDColumnName = null;
            this.smartmeterGrid.Location = new Point(3, 3);
            this.smartmeterGrid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.smartmeterGrid.MasterTemplate.AllowAddNewRow = false;
            this.smartmeterGrid.MasterTemplate.AllowDeleteRow = false;
            this.smartmeterGrid.MasterTemplate.AllowEditRow = false;
            this.smartmeterGrid.MasterTemplate.AllowRowResize = false;
            this.smartmeterGrid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.smartmeterGrid.MasterTemplate.EnableFiltering = true;
            this.smartmeterGrid.MasterTemplate.EnableGrouping = false;
            this.smartmeterGrid.MasterTemplate.MultiSelect = true;
            this.smartmeterGrid.MasterTemplate.ViewDefinition = smartmeterViewDefinition;
            this.smartmeterGrid.Name = "smartmeterGrid";
            this.smartmeterGrid.ShowAssignedColumnsOnly = false;
            this.smartmeterGrid.Size = new Size(398, 474);
            this.smartmeterGrid.TabIndex = 1;
            this.smartmeterGrid.TitleText = "";
            // 
            // BranchenmatrixIDVerzeichnisForm
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(425, 581);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.pageView);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "BranchenmatrixIDVerzeichnisForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.form_Load);
            this.KeyDown += new KeyEventHandler(this.form_KeyDown);
            ((ISupportInitialize)this.pageView).EndInit();
            this.pageView.ResumeLayout(false);
            this.branchenPage.ResumeLayout(false);
            this.smartmeterPage.ResumeLayout(false);
            ((ISupportInitialize)this.closeButton).EndInit();
            ((ISupportInitialize)this.branchenGrid.MasterTemplate).EndInit();
            ((ISupportInitialize)this.branchenGrid).EndInit();
            ((ISupportInitialize)this.smartmeterGrid.MasterTemplate).EndInit();
            ((ISupportInitialize)this.smartmeterGrid).EndInit();
            this.ResumeLayout(false);
        }
    }
}
