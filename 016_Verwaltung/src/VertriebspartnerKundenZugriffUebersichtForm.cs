using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Data.Entities.VPKundenZugriff;
using lanneno.Rollen;
using Telerik.WinControls.UI;
using Verwaltung.Clients.DSGVO;
using Verwaltung.Formulare.DSGVO.VertriebspartnerKundenZugriff;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmVertriebspartnerKundenZugriff. No file of the source holds this form: it lists
    /// the sales partners' customer accesses (VertriebspartnerKundenZugriffClient) and opens the orphan
    /// VertriebspartnerKundenZugriffEditForm to add one or, on a row, to change it, as the other overview windows do.
    /// </summary>
    public class VertriebspartnerKundenZugriffUebersichtForm : Form
    {
        private IContainer components;
        private FlowLayoutPanel pnlAktionen;
        private Button btnNeu;
        private Button btnBearbeiten;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdZugriffe;

        public VertriebspartnerKundenZugriffUebersichtForm()
        {
            InitializeComponent();
        }

        private void VertriebspartnerKundenZugriffUebersichtForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            bool bearbeitbar = new RollenManager().HatRolle(Rolle.DSGVOVertriebspartnerKundenZugriffeBearbeiten);
            btnNeu.Enabled = bearbeitbar;
            btnBearbeiten.Enabled = bearbeitbar;
            LoadData();
        }

        private void btnNeu_Click(object sender, EventArgs e) => Bearbeiten(null);

        private void btnBearbeiten_Click(object sender, EventArgs e) => Bearbeiten(grdZugriffe.CurrentRow?.DataBoundItem as VertriebspartnerKundenZugriff);

        private void grdZugriffe_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (btnBearbeiten.Enabled)
                btnBearbeiten_Click(sender, e);
        }

        /// <summary>
        /// A new access (no row) chooses its customer; a row keeps its customer. The list is read again after OK.
        /// </summary>
        private void Bearbeiten(VertriebspartnerKundenZugriff zugriff)
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var form = new VertriebspartnerKundenZugriffEditForm(zugriff, zugriff?.FirmaID))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    LoadData();
            }
        }

        private void LoadData()
        {
            Cursor.Current = Cursors.WaitCursor;
            grdZugriffe.DataSource = new VertriebspartnerKundenZugriffClient().GetVertriebspartnerKundenZugriff();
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
            pnlAktionen = new FlowLayoutPanel();
            btnNeu = new Button { Name = "btnNeu", Text = "Neu", AutoSize = true };
            btnBearbeiten = new Button { Name = "btnBearbeiten", Text = "Bearbeiten", AutoSize = true };
            grdZugriffe = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            SuspendLayout();
            pnlAktionen.Name = "pnlAktionen";
            pnlAktionen.Dock = DockStyle.Top;
            pnlAktionen.Height = 32;
            pnlAktionen.Controls.AddRange(new Control[] { btnNeu, btnBearbeiten });
            btnNeu.Click += btnNeu_Click;
            btnBearbeiten.Click += btnBearbeiten_Click;
            grdZugriffe.Name = "grdZugriffe";
            grdZugriffe.Dock = DockStyle.Fill;
            grdZugriffe.ReadOnly = true;
            grdZugriffe.AllowAddNewRow = false;
            grdZugriffe.CellDoubleClick += grdZugriffe_CellDoubleClick;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 480);
            Controls.Add(grdZugriffe);
            Controls.Add(pnlAktionen);
            Name = "VertriebspartnerKundenZugriffUebersichtForm";
            Text = "Vertriebspartner Kundenzugriff";
            Load += VertriebspartnerKundenZugriffUebersichtForm_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
