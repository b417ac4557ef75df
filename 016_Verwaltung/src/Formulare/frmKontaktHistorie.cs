/*
 * Shows contact history records in a read-only, filterable grid that is filled when the dialog
 * opens. The close button, or the Escape key, closes the dialog with a Cancel result.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare
{
    public class frmKontaktHistorie : Form
    {
        public frmKontaktHistorie()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnKItem = new Telerik.WinControls.UI.RadButton();
            this.grdKontakt = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btnKItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKontakt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKontakt.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKItem
            // 
            this.btnKItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKItem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnKItem.Location = new System.Drawing.Point(776, 410);
            this.btnKItem.Name = "btnKItem";
            this.btnKItem.Size = new System.Drawing.Size(110, 32);
            this.btnKItem.TabIndex = 1;
            this.btnKItem.Text = "Schließen";
            this.btnKItem.Click += new System.EventHandler(this.btnKItem_Click);
            // 
            // grdKontakt
            // 
            this.grdKontakt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdKontakt.AutoLayout = false;
            this.grdKontakt.IDColumnName = null;
            this.grdKontakt.Location = new System.Drawing.Point(12, 12);
            // 
            // 
            // 
            this.grdKontakt.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdKontakt.MasterTemplate.AllowAddNewRow = false;
            this.grdKontakt.MasterTemplate.AllowDeleteRow = false;
            this.grdKontakt.MasterTemplate.AllowEditRow = false;
            this.grdKontakt.MasterTemplate.AllowRowResize = false;
            this.grdKontakt.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disabled;
            this.grdKontakt.MasterTemplate.EnableFiltering = true;
            this.grdKontakt.MasterTemplate.EnableGrouping = false;
            this.grdKontakt.MasterTemplate.MultiSelect = true;
            this.grdKontakt.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdKontakt.Name = "grdKontakt";
            this.grdKontakt.ReadOnly = true;
            this.grdKontakt.ShowAssignedColumnsOnly = false;
            this.grdKontakt.Size = new System.Drawing.Size(872, 383);
            this.grdKontakt.TabIndex = 2;
            this.grdKontakt.TitleText = null;
            // 
            // frmKontaktHistorie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnKItem;
            this.ClientSize = new System.Drawing.Size(898, 454);
            this.Controls.Add(this.grdKontakt);
            this.Controls.Add(this.btnKItem);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKontaktHistorie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kontakt Historie";
            this.Load += new System.EventHandler(this.frmKontaktHistorie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnKItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKontakt.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdKontakt)).EndInit();
            this.ResumeLayout(false);

        }

        private void btnKItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // On a modal form, setting DialogResult closes the form. The button's own DialogResult
            // of Cancel does the same.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Load fires after InitializeComponent has built the grid, so the data is bound once each
        /// time the dialog opens.
        /// </summary>
        private void frmKontaktHistorie_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            CreateGrid();
        }

        private void CreateGrid() 
            => this.grdKontakt.DataSource = lanneno.Data.Repositories.Kontakt.KontaktHistorieRepository.Current.Get();

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when disposing is true, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadButton btnKItem;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdKontakt;
    }
}
