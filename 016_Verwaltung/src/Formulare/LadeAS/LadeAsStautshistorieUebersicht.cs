/*
 * Shows the status history of one order in a read-only, filterable grid: the constructor stores
 * the order ID, and the Load handler fetches that order's rows from the status-history repository
 * and binds them to the grid.
 */
using lanneno.UI.Forms.Controls.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.LadeAS
{
    public class LadeAsStautshistorieUebersicht : Form
    {
        /// <summary>
        /// Set once in the constructor; the Load handler uses it as the only query key.
        /// </summary>
        private readonly long _orderID;
        private IContainer components;

        private LannenoRadGridView productGoalsGridView;

        public LadeAsStautshistorieUebersicht(long orderID)
        {
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();
            _orderID = orderID;
        }

        /// <summary>
        /// Runs on Load, after the constructor has stored _orderID; the returned table replaces any
        /// earlier DataSource of the grid.
        /// </summary>
        private void VerbraucheImGridLaden(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var dt = lanneno.Data.Repositories.LadeAS.LadeAsStatusHistorieRepository.Current.Get(_orderID);
            ((RadGridView)productGoalsGridView).DataSource = dt;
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
            productGoalsGridView = new LannenoRadGridView(components);
            ((ISupportInitialize)productGoalsGridView).BeginInit();
            ((ISupportInitialize)productGoalsGridView.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // productGoalsGridView
            // 
            productGoalsGridView.AutoLayout = false;
            productGoalsGridView.Dock = DockStyle.Fill;
            productGoalsGridView.IDColumnName = null;
            productGoalsGridView.Location = new Point(0, 0);
            // 
            // productGoalsGridView.MasterTemplate
            // 
            productGoalsGridView.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            productGoalsGridView.MasterTemplate.AllowAddNewRow = false;
            productGoalsGridView.MasterTemplate.AllowEditRow = false;
            productGoalsGridView.MasterTemplate.AllowRowResize = false;
            productGoalsGridView.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            productGoalsGridView.MasterTemplate.EnableFiltering = true;
            productGoalsGridView.MasterTemplate.EnableGrouping = false;
            productGoalsGridView.MasterTemplate.MultiSelect = true;
            productGoalsGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            productGoalsGridView.Name = "productGoalsGridView";
            productGoalsGridView.ShowAssignedColumnsOnly = false;
            productGoalsGridView.Size = new Size(816, 533);
            productGoalsGridView.TabIndex = 0;
            productGoalsGridView.TitleText = "";
            // 
            // LadeAsStautshistorieUebersicht
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ControlLightLight;
            ClientSize = new Size(816, 533);
            Controls.Add(productGoalsGridView);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "LadeAsStautshistorieUebersicht";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Statushistorie";
            Load += new EventHandler(VerbraucheImGridLaden);
            ((ISupportInitialize)productGoalsGridView.MasterTemplate).EndInit();
            ((ISupportInitialize)productGoalsGridView).EndInit();
            ResumeLayout(false);
        }
    }
}
