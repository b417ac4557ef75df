/*
 * A modal dialog that shows, in a read-only grid with filtering, the ProvisionsAktion records that
 * the service returns for one product. The data is loaded on each Load through a fresh service.
 * KeyPreview lets the form see Escape before the grid does; setting DialogResult to Cancel then
 * closes the dialog. The caller disposes it after ShowDialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Data.Entities.ProvisionsAktion;
using lanneno.Data.Repositories.ProvisionsAktion;
using lanneno.Data.Services.ProvisionsAktion;
using lanneno.Extensions;
using lanneno.UI.Forms.Controls.Grid;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.Provision.ProvisionsAktion
{
    public class ProvisionsAktionHistorieForm : Form
    {
        private readonly enumProduct produkt;
        private System.ComponentModel.IContainer components;
        private LannenoRadGridView ProvisionHistorieRadGridView;

        public ProvisionsAktionHistorieForm(enumProduct produkt)
        {
            InitializeComponent();
            this.produkt = produkt;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ReadData();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void ReadData()
        {
            var provisionsAktionService = new ProvisionsAktionService(ProvisionsAktionRepository.Current);
            // Binds the service's list for the product as a whole; the grid does not allow adding,
            // editing or deleting rows.
            ProvisionHistorieRadGridView.DataSource = provisionsAktionService.Get(produkt);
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
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            this.ProvisionHistorieRadGridView = new LannenoRadGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ProvisionHistorieRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvisionHistorieRadGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // ProvisionHistorieRadGridView
            // 
            this.ProvisionHistorieRadGridView.AutoLayout = false;
            this.ProvisionHistorieRadGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProvisionHistorieRadGridView.HierachyLevel = 0;
            this.ProvisionHistorieRadGridView.IDColumnName = null;
            this.ProvisionHistorieRadGridView.Location = new System.Drawing.Point(0, 0);
            this.ProvisionHistorieRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.ProvisionHistorieRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.ProvisionHistorieRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.ProvisionHistorieRadGridView.MasterTemplate.AllowEditRow = false;
            this.ProvisionHistorieRadGridView.MasterTemplate.AllowRowResize = false;
            this.ProvisionHistorieRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.ProvisionHistorieRadGridView.MasterTemplate.EnableFiltering = true;
            this.ProvisionHistorieRadGridView.MasterTemplate.EnableGrouping = false;
            this.ProvisionHistorieRadGridView.MasterTemplate.MultiSelect = true;
            this.ProvisionHistorieRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition;
            this.ProvisionHistorieRadGridView.Name = "ProvisionHistorieRadGridView";
            this.ProvisionHistorieRadGridView.SelectedTemplate = null;
            this.ProvisionHistorieRadGridView.ShowAssignedColumnsOnly = false;
            this.ProvisionHistorieRadGridView.Size = new System.Drawing.Size(531, 321);
            this.ProvisionHistorieRadGridView.TabIndex = 3;
            this.ProvisionHistorieRadGridView.TitleText = "Angezeigt werden 0 von 0 Datensätzen";
            // 
            // ProvisionsAktionHistorieForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(531, 321);
            this.Controls.Add(this.ProvisionHistorieRadGridView);
            this.KeyPreview = true;
            this.Name = "ProvisionsAktionHistorieForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Provisions-Aktionen Historie";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ProvisionHistorieRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProvisionHistorieRadGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
