using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.UI.Forms.Controls.Grid;
using Lanneno.Api.Model.Models.Geschaeftspartner.Responses;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Geschaeftspartner;

namespace Verwaltung.Formulare.Geschaeftspartner.GepaFirmaAbnahmestellen
{
    /// <summary>
    /// Shows the business partners the duplicate search finds for a company or delivery point that has no partner
    /// yet (opened by GeschaeftspartnerZuordnungHelper.DuplikatssucheOeffnen). The model's assignment view (to the
    /// delivery point or to the company) is either given to a found partner or to a new partner built from the
    /// model's master data.
    /// </summary>
    public class DuplikatssucheGeschaeftspartnerForm : Form
    {
        private readonly DuplikatssucheGeschaeftspartnerModel _model;
        private readonly GeschaeftspartnerClient _geschaeftspartnerClient = new GeschaeftspartnerClient();

        private LannenoRadGridView gridDuplikate;
        private RadButton btnZuordnen;
        private RadButton btnNeu;
        private RadButton btnAbbrechen;

        public DuplikatssucheGeschaeftspartnerForm(DuplikatssucheGeschaeftspartnerModel model)
        {
            _model = model;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            gridDuplikate = new LannenoRadGridView();
            btnZuordnen = new RadButton();
            btnNeu = new RadButton();
            btnAbbrechen = new RadButton();

            gridDuplikate.Location = new Point(12, 12);
            gridDuplikate.Size = new Size(760, 380);
            gridDuplikate.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridDuplikate.ReadOnly = true;
            gridDuplikate.MultiSelect = false;

            btnZuordnen.Text = "Zuordnen";
            btnZuordnen.Location = new Point(12, 402);
            btnZuordnen.Size = new Size(120, 24);
            btnZuordnen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnZuordnen.Click += btnZuordnen_Click;

            btnNeu.Text = "Neuer Geschäftspartner";
            btnNeu.Location = new Point(142, 402);
            btnNeu.Size = new Size(160, 24);
            btnNeu.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnNeu.Click += btnNeu_Click;

            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.Location = new Point(652, 402);
            btnAbbrechen.Size = new Size(120, 24);
            btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbrechen.Click += (sender, e) => Close();

            ClientSize = new Size(784, 438);
            Controls.Add(gridDuplikate);
            Controls.Add(btnZuordnen);
            Controls.Add(btnNeu);
            Controls.Add(btnAbbrechen);
            Name = "DuplikatssucheGeschaeftspartnerForm";
            Text = "Duplikatssuche Geschäftspartner";
            Load += DuplikatssucheGeschaeftspartnerForm_Load;
        }

        private void DuplikatssucheGeschaeftspartnerForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            List<GeschaeftspartnerView> duplikate = _geschaeftspartnerClient.GetGeschaeftspartnerDuplikate(_model);
            gridDuplikate.DataSource = duplikate;
            btnZuordnen.Enabled = duplikate.Count > 0;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Gives the assignment to the selected partner through its assignment dialog.
        /// </summary>
        private void btnZuordnen_Click(object sender, EventArgs e)
        {
            if (!(gridDuplikate.CurrentRow?.DataBoundItem is GeschaeftspartnerView geschaeftspartner))
                return;

            Form zuordnungForm = _model.ZuAbnahmestelleView != null
                ? (Form)new GeschaeftspartnerZuAbnahmestelleEditForm(_model.ZuAbnahmestelleView, geschaeftspartner.GeschaeftspartnerID)
                : new GeschaeftspartnerZuFirmaEditForm(_model.ZuFirmaView, geschaeftspartner.GeschaeftspartnerID);

            if (zuordnungForm.ShowDialog(this) == DialogResult.OK)
                Close();
        }

        /// <summary>
        /// Opens a new partner with the model's master data and its assignment.
        /// </summary>
        private void btnNeu_Click(object sender, EventArgs e)
        {
            var stammdaten = new GeschaeftspartnerZuStammdatenResponse
            {
                KundenTypID = _model.KundenTypID,
                GewerbekundeStammdaten = _model.GewerbekundeStammdaten,
                PrivatkundeStammdaten = _model.PrivatkundeStammdaten
            };

            var editForm = new GeschaeftspartnerEditForm(stammdaten, null, null, _model.ZuAbnahmestelleView, _model.ZuFirmaView)
            {
                MdiParent = MdiParent
            };
            editForm.Show();
            Close();
        }
    }
}
