using System;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Data.Repositories.Berechtigungen.Button;
using lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Repositories.Berechtigungen.Rollen;
using lanneno.Data.Repositories.Fachbereich;
using lanneno.Data.Repositories.User;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using Verwaltung.Formulare.Berechtigungen;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmBerechtigungsuebersicht. No file of the source holds this form: it lists the
    /// users, groups, departments, buttons, roles and saved searches, and for the chosen one fills the tab in front
    /// below through the orphan ReiterBerechtigungsuebersichtWorkflow (the tab's Tag names what it shows).
    /// </summary>
    public class frmBerechtigungsuebersicht : Form
    {
        private IContainer components;
        private SplitContainer splitContainer;
        private RadPageView rpvAuswahl;
        private RadPageView rpvDetails;
        private LannenoRadGridView gvUser, gvGruppen, gvFachbereiche, gvButtons, gvRollen, gvErweiterteSuchen;
        private LannenoRadGridView gvDetailUser, gvDetailGruppen, gvDetailFachbereiche, gvDetailButtons, gvDetailRollen, gvDetailErweiterteSuchen;

        public frmBerechtigungsuebersicht()
        {
            InitializeComponent();
        }

        private void frmBerechtigungsuebersicht_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            gvUser.DataSource = UserRepository.Current.GetAktiveUser(1);
            gvGruppen.DataSource = UserGroupsRepository.Current.Get();
            gvFachbereiche.DataSource = FachbereichRepository.Current.Get();
            gvButtons.DataSource = FormButtonRepository.Current.Get();
            gvRollen.DataSource = RollenRepository.Current.GetRollen();
            gvErweiterteSuchen.DataSource = AbfrageSpeziellRepository.Current.Get();
        }

        private void Auswahl_Changed(object sender, EventArgs e) => LadeDetails();

        /// <summary>
        /// Fills the tab in front below for the row chosen on the page in front above.
        /// </summary>
        private void LadeDetails()
        {
            if (rpvAuswahl.SelectedIndex < 0 || rpvDetails.SelectedPage == null)
                return;
            var auswahl = new RadGridView[] { gvUser, gvGruppen, gvFachbereiche, gvButtons, gvRollen, gvErweiterteSuchen }[rpvAuswahl.SelectedIndex];
            if (auswahl.CurrentRow?.DataBoundItem == null)
                return;

            Cursor.Current = Cursors.WaitCursor;
            var workflow = new ReiterBerechtigungsuebersichtWorkflow(rpvDetails.SelectedPage);
            if (auswahl == gvUser)
                workflow.LoadUserPage(auswahl, gvDetailButtons, gvDetailRollen, gvDetailErweiterteSuchen);
            else if (auswahl == gvGruppen)
                workflow.LoadGruppenPage(auswahl, gvDetailButtons, gvDetailRollen, gvDetailErweiterteSuchen);
            else if (auswahl == gvFachbereiche)
                workflow.LoadFachbereiche(auswahl, gvDetailUser, gvDetailButtons, gvDetailRollen, gvDetailErweiterteSuchen);
            else if (auswahl == gvButtons)
                workflow.LoadButtons(auswahl, gvDetailUser, gvDetailGruppen, gvDetailFachbereiche);
            else if (auswahl == gvRollen)
                workflow.LoadRollen(auswahl, gvDetailUser, gvDetailGruppen, gvDetailFachbereiche);
            else
                workflow.LoadErweiterteSuchen(auswahl, gvDetailUser, gvDetailGruppen, gvDetailFachbereiche);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private LannenoRadGridView Seite(RadPageView pageView, string text, object tag, string name, bool auswahl)
        {
            var grid = new LannenoRadGridView(components) { Name = name, Dock = DockStyle.Fill, ReadOnly = true, AllowAddNewRow = false };
            if (auswahl)
                grid.SelectionChanged += Auswahl_Changed;
            var page = new RadPageViewPage { Text = text, Tag = tag, Name = "page" + name };
            page.Controls.Add(grid);
            pageView.Pages.Add(page);
            return grid;
        }

        private void InitializeComponent()
        {
            components = new Container();
            splitContainer = new SplitContainer();
            rpvAuswahl = new RadPageView();
            rpvDetails = new RadPageView();
            SuspendLayout();
            gvUser = Seite(rpvAuswahl, "Benutzer", null, "gvUser", true);
            gvGruppen = Seite(rpvAuswahl, "Gruppen", null, "gvGruppen", true);
            gvFachbereiche = Seite(rpvAuswahl, "Fachbereiche", null, "gvFachbereiche", true);
            gvButtons = Seite(rpvAuswahl, "Schaltflächen", null, "gvButtons", true);
            gvRollen = Seite(rpvAuswahl, "Rollen", null, "gvRollen", true);
            gvErweiterteSuchen = Seite(rpvAuswahl, "Erweiterte Suchen", null, "gvErweiterteSuchen", true);
            gvDetailUser = Seite(rpvDetails, "Benutzer", ReiterBezeichnung.Benutzer.ToDescription(), "gvDetailUser", false);
            gvDetailGruppen = Seite(rpvDetails, "Gruppen", ReiterBezeichnung.Gruppe.ToDescription(), "gvDetailGruppen", false);
            gvDetailFachbereiche = Seite(rpvDetails, "Fachbereiche", ReiterBezeichnung.Fachbereich.ToDescription(), "gvDetailFachbereiche", false);
            gvDetailButtons = Seite(rpvDetails, "Schaltflächen", ReiterBezeichnung.Schaltflaechen.ToDescription(), "gvDetailButtons", false);
            gvDetailRollen = Seite(rpvDetails, "Rollen", ReiterBezeichnung.Rolle.ToDescription(), "gvDetailRollen", false);
            gvDetailErweiterteSuchen = Seite(rpvDetails, "Erweiterte Suchen", ReiterBezeichnung.ErweiterteSuche.ToDescription(), "gvDetailErweiterteSuchen", false);
            rpvAuswahl.Name = "rpvAuswahl";
            rpvAuswahl.Dock = DockStyle.Fill;
            rpvAuswahl.SelectedPageChanged += Auswahl_Changed;
            rpvDetails.Name = "rpvDetails";
            rpvDetails.Dock = DockStyle.Fill;
            rpvDetails.SelectedPageChanged += Auswahl_Changed;
            splitContainer.Name = "splitContainer";
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.Orientation = Orientation.Horizontal;
            splitContainer.Panel1.Controls.Add(rpvAuswahl);
            splitContainer.Panel2.Controls.Add(rpvDetails);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 600);
            Controls.Add(splitContainer);
            Name = "frmBerechtigungsuebersicht";
            Text = "Berechtigungsübersicht";
            Load += frmBerechtigungsuebersicht_Load;
            ResumeLayout(false);
        }
    }
}
