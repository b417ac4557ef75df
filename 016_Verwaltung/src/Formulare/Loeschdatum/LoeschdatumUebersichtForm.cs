/*
 * Lists companies and supply points in two read-only grids on separate tabs. On Load the company
 * tab is selected and filled. Each later tab switch queries the selected grid again instead of
 * keeping earlier results. The query for each grid is chosen by reference type, and a workflow
 * built from the form's and grid's names decides how it runs.
 */
using lanneno.Data.UserAgreement;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes.DSGVO;

namespace Verwaltung.Formulare.Loeschdatum
{
    public class LoeschdatumUebersichtForm : Form
    {
        private IContainer components;

        private RadPageView radPageView1;

        private RadPageViewPage radPageViewPage1;

        private RadPageViewPage radPageViewPage2;

        private LannenoRadGridView firmenGridView;

        private LannenoRadGridView abnahmestellenGridView;

        public LoeschdatumUebersichtForm()
        {
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid of the newly selected tab on every switch.
        /// </summary>
        private void LoeschdatumUebersichtForm_SelectedPageChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeDaten();
        }

        /// <summary>
        /// The type selects both the base query and the label handed to the workflow, so Company
        /// and Supplypoint must stay paired with their matching queries.
        /// </summary>
        private void LadeDatenInGridview(LannenoRadGridView gridview, UserAgreementReferenceType type)
        {
            string sql = (type == UserAgreementReferenceType.Company) ? LoeschdatumManager.GetFirmenAbfrage() : LoeschdatumManager.GetAbnahmestellenAbfrage();
            string name = (type == UserAgreementReferenceType.Company) ? "Firma" : "Abnahmestelle";

            var workflow = new GemischteAnsichtWorkflow(Name, gridview.Name);
            if (!workflow.VereinbarungAbgeschlossen.HasValue)
            {
                // Without an agreement state, the query is limited to running agreements of this
                // reference type, using the enum's integer value, and then run directly; the
                // appended text starts with "and", so the base query must already have a WHERE
                // condition.
                sql += " and user_agreement.is_running=true and user_agreement_type.user_agreement_reference_type_id = " + (int)type;
                gridview.DataSource = SqlAccessor.GetDataTable(sql);
                return;
            }
            if (workflow.VereinbarungAbgeschlossen.Value)
            {
                // When true, the same query is passed as both of the first two arguments; the
                // false branch below passes an empty string in the second place.
                var dt = workflow.StartWorkflow(sql, sql, "", name);
                gridview.DataSource = dt;
                return;
            }
            var dt2 = workflow.StartWorkflow(sql, "", "", name);
            gridview.DataSource = dt2;
        }

        private void LadeDaten()
        {
            // Every page other than the first loads the supply-point grid.
            if (radPageView1.SelectedPage == radPageViewPage1)
            {
                LadeDatenInGridview(firmenGridView, UserAgreementReferenceType.Company);
            }
            else
            {
                LadeDatenInGridview(abnahmestellenGridView, UserAgreementReferenceType.Supplypoint);
            }
        }

        private void LoeschdatumUebersichtForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The designer leaves the second page selected, so the company page is chosen here
            // before the first load.
            radPageView1.SelectedPage = radPageViewPage1;
            LadeDaten();
        }

        private void LoeschdatumUebersichtForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult closes the form when it was opened with ShowDialog.
                DialogResult = DialogResult.Cancel;
            }
        }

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
            var tableViewDefinition1 = new TableViewDefinition();
            var tableViewDefinition2 = new TableViewDefinition();
            radPageView1 = new RadPageView();
            radPageViewPage1 = new RadPageViewPage();
            firmenGridView = new LannenoRadGridView(components);
            radPageViewPage2 = new RadPageViewPage();
            abnahmestellenGridView = new LannenoRadGridView(components);
            ((ISupportInitialize)radPageView1).BeginInit();
            radPageView1.SuspendLayout();
            radPageViewPage1.SuspendLayout();
            ((ISupportInitialize)firmenGridView).BeginInit();
            ((ISupportInitialize)firmenGridView.MasterTemplate).BeginInit();
            radPageViewPage2.SuspendLayout();
            ((ISupportInitialize)abnahmestellenGridView).BeginInit();
            ((ISupportInitialize)abnahmestellenGridView.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // radPageView1
            // 
            radPageView1.Controls.Add(radPageViewPage1);
            radPageView1.Controls.Add(radPageViewPage2);
            radPageView1.DefaultPage = radPageViewPage1;
            radPageView1.Dock = DockStyle.Fill;
            radPageView1.EnableAnalytics = false;
            radPageView1.Location = new Point(0, 0);
            radPageView1.Name = "radPageView1";
            radPageView1.SelectedPage = radPageViewPage2;
            radPageView1.Size = new Size(531, 580);
            radPageView1.TabIndex = 1;
            radPageView1.SelectedPageChanged += new EventHandler(LoeschdatumUebersichtForm_SelectedPageChanged);
            // 
            // radPageView1.RadPageViewStripElement
            // 
            ((RadPageViewStripElement)radPageView1.GetChildAt(0)).StripButtons = StripViewButtons.All;
            // 
            // radPageViewPage1
            // 
            radPageViewPage1.Controls.Add(firmenGridView);
            radPageViewPage1.ItemSize = new SizeF(44F, 28F);
            radPageViewPage1.Location = new Point(10, 37);
            radPageViewPage1.Name = "radPageViewPage1";
            radPageViewPage1.Size = new Size(454, 524);
            radPageViewPage1.Text = "Firmen";
            // 
            // firmenGridView
            // 
            firmenGridView.AutoLayout = false;
            firmenGridView.Dock = DockStyle.Fill;
            firmenGridView.IDColumnName = null;
            firmenGridView.Location = new Point(0, 0);
            // 
            // firmenGridView.MasterTemplate
            // 
            firmenGridView.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            firmenGridView.MasterTemplate.AllowAddNewRow = false;
            firmenGridView.MasterTemplate.AllowDeleteRow = false;
            firmenGridView.MasterTemplate.AllowEditRow = false;
            firmenGridView.MasterTemplate.AllowRowResize = false;
            firmenGridView.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            firmenGridView.MasterTemplate.EnableFiltering = true;
            firmenGridView.MasterTemplate.EnableGrouping = false;
            firmenGridView.MasterTemplate.MultiSelect = true;
            firmenGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            firmenGridView.Name = "ZAwNwRYovQi";
            firmenGridView.ShowAssignedColumnsOnly = false;
            firmenGridView.Size = new Size(454, 524);
            firmenGridView.TabIndex = 0;
            firmenGridView.TitleText = "";
            // 
            // radPageViewPage2
            // 
            radPageViewPage2.Controls.Add(abnahmestellenGridView);
            radPageViewPage2.ItemSize = new SizeF(90F, 28F);
            radPageViewPage2.Location = new Point(10, 37);
            radPageViewPage2.Name = "radPageViewPage2";
            radPageViewPage2.Size = new Size(510, 532);
            radPageViewPage2.Text = "Abnahmestellen";
            // 
            // abnahmestellenGridView
            // 
            abnahmestellenGridView.AutoLayout = false;
            abnahmestellenGridView.Dock = DockStyle.Fill;
            abnahmestellenGridView.IDColumnName = null;
            abnahmestellenGridView.Location = new Point(0, 0);
            // 
            // abnahmestellenGridView.MasterTemplate
            // 
            abnahmestellenGridView.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            abnahmestellenGridView.MasterTemplate.AllowAddNewRow = false;
            abnahmestellenGridView.MasterTemplate.AllowDeleteRow = false;
            abnahmestellenGridView.MasterTemplate.AllowEditRow = false;
            abnahmestellenGridView.MasterTemplate.AllowRowResize = false;
            abnahmestellenGridView.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            abnahmestellenGridView.MasterTemplate.EnableFiltering = true;
            abnahmestellenGridView.MasterTemplate.EnableGrouping = false;
            abnahmestellenGridView.MasterTemplate.MultiSelect = true;
            abnahmestellenGridView.MasterTemplate.ViewDefinition = tableViewDefinition2;
            abnahmestellenGridView.Name = "hBXNwV6bwd4";
            abnahmestellenGridView.ShowAssignedColumnsOnly = false;
            abnahmestellenGridView.Size = new Size(510, 532);
            abnahmestellenGridView.TabIndex = 0;
            abnahmestellenGridView.TitleText = "";
            // 
            // LoeschdatumUebersichtForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(531, 580);
            Controls.Add(radPageView1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LoeschdatumUebersichtForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LoeschdatumUebersichtForm";
            Load += new EventHandler(LoeschdatumUebersichtForm_Load);
            KeyDown += new KeyEventHandler(LoeschdatumUebersichtForm_KeyDown);
            ((ISupportInitialize)radPageView1).EndInit();
            radPageView1.ResumeLayout(false);
            radPageViewPage1.ResumeLayout(false);
            ((ISupportInitialize)firmenGridView.MasterTemplate).EndInit();
            ((ISupportInitialize)firmenGridView).EndInit();
            radPageViewPage2.ResumeLayout(false);
            ((ISupportInitialize)abnahmestellenGridView.MasterTemplate).EndInit();
            ((ISupportInitialize)abnahmestellenGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
