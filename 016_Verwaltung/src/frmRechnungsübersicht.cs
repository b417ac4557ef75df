using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Rechnungen;
using lanneno.Extensions;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Rechnungen
{
    /// <summary>
    /// Opened by frmMain's menu item tsmProvisionsabrechnung. No file of the source holds this form: it lists the
    /// invoices (InvoiceDeliveryDataSet) and opens frmRechnungEdit for a new one or for the chosen one (its path for an
    /// existing row has no other caller), as the other overview windows do.
    /// </summary>
    public class frmRechnungsübersicht : Form
    {
        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem menNeu;
        private ToolStripMenuItem menBearbeiten;
        private ToolStripMenuItem menAktualisieren;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdRechnungen;
        private InvoiceDeliveryDataSet _dataSet;

        public frmRechnungsübersicht()
        {
            InitializeComponent();
        }

        private void frmRechnungsübersicht_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadData();
        }

        private void menNeu_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            OpenEditForm(InvoiceDelivery.CreateRow(CurrentUser.GetIDUser().ToInt(), _dataSet));
        }

        private void menBearbeiten_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var row = GetSelected();
            if (row != null)
                OpenEditForm(row);
        }

        private void menAktualisieren_Click(object sender, EventArgs e) => LoadData();

        private void grdRechnungen_CellDoubleClick(object sender, GridViewCellEventArgs e) => menBearbeiten_Click(sender, e);

        private InvoiceDeliveryDataSet.tblInvoiceDeliveryRow GetSelected()
            => (grdRechnungen.CurrentRow?.DataBoundItem as DataRowView)?.Row as InvoiceDeliveryDataSet.tblInvoiceDeliveryRow;

        private void OpenEditForm(InvoiceDeliveryDataSet.tblInvoiceDeliveryRow row)
        {
            using (var form = new frmRechnungEdit(row, _dataSet))
            {
                form.ShowDialog(this);
            }
            LoadData();
        }

        /// <summary>
        /// Reloads the invoices and keeps the chosen one current.
        /// </summary>
        private void LoadData()
        {
            string nummer = GetSelected()?.InvoiceNumber;
            _dataSet = InvoiceDelivery.CreateDataSet();
            grdRechnungen.DataSource = _dataSet.tblInvoiceDelivery;
            var row = grdRechnungen.Rows.FirstOrDefault(r => ((r.DataBoundItem as DataRowView)?.Row as InvoiceDeliveryDataSet.tblInvoiceDeliveryRow)?.InvoiceNumber == nummer);
            if (row != null)
                grdRechnungen.CurrentRow = row;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            menuStrip = new MenuStrip();
            menNeu = new ToolStripMenuItem { Name = "menNeu", Text = "Neu" };
            menBearbeiten = new ToolStripMenuItem { Name = "menBearbeiten", Text = "Bearbeiten" };
            menAktualisieren = new ToolStripMenuItem { Name = "menAktualisieren", Text = "Aktualisieren" };
            grdRechnungen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            SuspendLayout();
            menuStrip.Items.AddRange(new ToolStripItem[] { menNeu, menBearbeiten, menAktualisieren });
            menuStrip.Name = "menuStrip";
            menNeu.Click += menNeu_Click;
            menBearbeiten.Click += menBearbeiten_Click;
            menAktualisieren.Click += menAktualisieren_Click;
            grdRechnungen.Name = "grdRechnungen";
            grdRechnungen.Dock = DockStyle.Fill;
            grdRechnungen.ReadOnly = true;
            grdRechnungen.AllowAddNewRow = false;
            grdRechnungen.CellDoubleClick += grdRechnungen_CellDoubleClick;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 480);
            Controls.Add(grdRechnungen);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            Name = "frmRechnungsübersicht";
            Text = "Rechnungen";
            Load += frmRechnungsübersicht_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
