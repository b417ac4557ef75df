/*
 * Shows a read-only, filterable grid of rows fetched from the database for one ID given by the
 * caller. The caller stores the ID through InitForm, and the form's Load event then runs fillGrid,
 * which queries once and binds the result. The button and the Escape key close the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;

using Telerik.WinControls.UI;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.SQL;

namespace Verwaltung
{
    public class frmRechHistorie : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private LannenoRadGridView lannenoRadGrid_Auftr;
        private RadButton btnClose;

        public frmRechHistorie()
        {
            InitializeComponent();
        }

        private string mstrRechPosID = "";

        /// <summary>
        /// Call before showing the form, because Load reads the stored ID once and later calls do
        /// not refresh the grid.
        /// </summary>
        public void InitForm(string pstrRechPosID)
        {
            mstrRechPosID = pstrRechPosID;
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }


        private void frmRechHistorie_Load(object sender, System.EventArgs e)
        {
            fillGrid();
        }

        private void fillGrid()
        {
            string strSQL = "";

            // A null ID becomes empty, and each single quote is doubled, so O'B becomes O''B.
            strSQL = "" + (mstrRechPosID ?? "").Replace("'", "''") + "";

            DataTable t = SqlAccessor.GetDataTable(strSQL);

            lannenoRadGrid_Auftr.DataSource = t;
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
            components = new System.ComponentModel.Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            lannenoRadGrid_Auftr = new LannenoRadGridView(components);
            btnClose = new RadButton();
            ((ISupportInitialize)lannenoRadGrid_Auftr).BeginInit();
            ((ISupportInitialize)lannenoRadGrid_Auftr.MasterTemplate).BeginInit();
            ((ISupportInitialize)btnClose).BeginInit();
            this.SuspendLayout();
            //
            // lannenoRadGrid_Auftr
            //
            lannenoRadGrid_Auftr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lannenoRadGrid_Auftr.AutoLayout = false;
            lannenoRadGrid_Auftr.IDColumnName = null;
            lannenoRadGrid_Auftr.Location = new Point(12, 12);
            lannenoRadGrid_Auftr.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            lannenoRadGrid_Auftr.MasterTemplate.AllowAddNewRow = false;
            lannenoRadGrid_Auftr.MasterTemplate.AllowDeleteRow = false;
            lannenoRadGrid_Auftr.MasterTemplate.AllowEditRow = false;
            lannenoRadGrid_Auftr.MasterTemplate.AllowRowResize = false;
            lannenoRadGrid_Auftr.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            lannenoRadGrid_Auftr.MasterTemplate.EnableFiltering = true;
            lannenoRadGrid_Auftr.MasterTemplate.EnableGrouping = false;
            lannenoRadGrid_Auftr.MasterTemplate.ViewDefinition = tableViewDefinition1;
            lannenoRadGrid_Auftr.Name = "lannenoRadGrid_Auftr";
            lannenoRadGrid_Auftr.ReadOnly = true;
            lannenoRadGrid_Auftr.ShowAssignedColumnsOnly = false;
            lannenoRadGrid_Auftr.Size = new Size(914, 475);
            lannenoRadGrid_Auftr.TabIndex = 1;
            lannenoRadGrid_Auftr.TitleText = "";
            //
            // btnClose
            //
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(816, 498);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(110, 32);
            btnClose.TabIndex = 11;
            btnClose.Text = "";
            btnClose.Click += new EventHandler(btnClose_Click);
            //
            // frmRechHistorie
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = btnClose;
            this.ClientSize = new Size(938, 542);
            this.ControlBox = false;
            this.Controls.Add(btnClose);
            this.Controls.Add(lannenoRadGrid_Auftr);
            this.Name = "frmRechHistorie";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(frmRechHistorie_Load);
            ((ISupportInitialize)lannenoRadGrid_Auftr.MasterTemplate).EndInit();
            ((ISupportInitialize)lannenoRadGrid_Auftr).EndInit();
            ((ISupportInitialize)btnClose).EndInit();
            this.ResumeLayout(false);
        }
    }
}
