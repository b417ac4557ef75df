using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Data.Repositories.Vertriebscenter;
using lanneno.enums.Vertriebscenter;
using lanneno.Extensions;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Vertriebscenter;
using Verwaltung.Formulare.Vertriebscenter;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmVertriebscenter. No file of the source holds this form: it lists the customers
    /// with acquisitions (VertriebscenterUebersichtClient, one page of the service's result) narrowed by product and
    /// customer status, and opens the orphan VertriebscenterDetailForm of the customer on a row, as the other overview
    /// windows do.
    /// </summary>
    public class VertriebscenterUebersichtForm : Form
    {
        private const int PageSize = 100;
        private IContainer components;
        private FlowLayoutPanel pnlFilter;
        private ComboBox cboProdukt;
        private ComboBox cboKundenStatus;
        private Button btnSuchen;
        private Label lblAnzahl;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdUebersicht;

        public VertriebscenterUebersichtForm()
        {
            InitializeComponent();
        }

        private void VertriebscenterUebersichtForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            cboProdukt.DataSource = new[] { enumProduct.Strom_Gas, enumProduct.Strom, enumProduct.Gas }
                .Select(p => new { Wert = p, Text = p.ToDescription() }).ToList();
            cboProdukt.DisplayMember = "Text";
            cboProdukt.ValueMember = "Wert";
            cboKundenStatus.DataSource = new[] { enumKundenStatus.Alle, enumKundenStatus.Interessent, enumKundenStatus.Inaktive_Kunden, enumKundenStatus.Aktive_Kunden }
                .Select(s => new { Wert = s, Text = s.ToDescription() }).ToList();
            cboKundenStatus.DisplayMember = "Text";
            cboKundenStatus.ValueMember = "Wert";
            LoadData();
        }

        private void btnSuchen_Click(object sender, EventArgs e) => LoadData();

        private void grdUebersicht_CellDoubleClick(object sender, GridViewCellEventArgs e) => OpenDetail();

        /// <summary>
        /// Opens the sales centre detail of the selected row's customer.
        /// </summary>
        private void OpenDetail()
        {
            var zeile = grdUebersicht.CurrentRow?.DataBoundItem as VertriebscenterUebersichtView;
            if (zeile == null)
                return;
            Cursor.Current = Cursors.WaitCursor;
            var form = new VertriebscenterDetailForm(zeile.FirmenID) { MdiParent = MdiParent };
            form.Show();
        }

        /// <summary>
        /// The first page of the overview for the chosen product and customer status, all categories and states.
        /// </summary>
        private void LoadData()
        {
            Cursor.Current = Cursors.WaitCursor;
            var ergebnis = new VertriebscenterUebersichtClient().VertriebscenterUebersichtErmitteln((enumProduct)cboProdukt.SelectedValue, AkquiseKategorie.Alle,
                AkquiseStatus.Alle, (enumKundenStatus)cboKundenStatus.SelectedValue, null, null, new long[0],
                new VertriebsstrukturSuche(null, null, null, null), Globals.GetIDUser(), 1, PageSize);
            grdUebersicht.DataSource = ergebnis.Elements.ToList();
            lblAnzahl.Text = ergebnis.NumberOfAllElements.ToString();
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
            pnlFilter = new FlowLayoutPanel();
            cboProdukt = new ComboBox { Name = "cboProdukt", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            cboKundenStatus = new ComboBox { Name = "cboKundenStatus", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            btnSuchen = new Button { Name = "btnSuchen", Text = "Suchen", AutoSize = true };
            lblAnzahl = new Label { Name = "lblAnzahl", AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
            grdUebersicht = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            SuspendLayout();
            pnlFilter.Name = "pnlFilter";
            pnlFilter.Dock = DockStyle.Top;
            pnlFilter.Height = 32;
            pnlFilter.Controls.AddRange(new Control[] { cboProdukt, cboKundenStatus, btnSuchen, lblAnzahl });
            btnSuchen.Click += btnSuchen_Click;
            grdUebersicht.Name = "grdUebersicht";
            grdUebersicht.Dock = DockStyle.Fill;
            grdUebersicht.ReadOnly = true;
            grdUebersicht.AllowAddNewRow = false;
            grdUebersicht.CellDoubleClick += grdUebersicht_CellDoubleClick;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(980, 480);
            Controls.Add(grdUebersicht);
            Controls.Add(pnlFilter);
            Name = "VertriebscenterUebersichtForm";
            Text = "Vertriebscenter";
            Load += VertriebscenterUebersichtForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
