/*
 * Runs the member search window: a filter panel, a result grid and a menu that opens related
 * windows. On load it fills the lookup combos from SQL queries, choosing some queries by the
 * session's rights level, then applies permissions, builds the grid and resets the filters.
 * Search, reset and row selection hand on to Suchen, FilterZuruecksetzen and AdressDetails. The
 * phone and new-company windows are reused if already open, and deletion marks the selected
 * member's company record as deleted through KundeClient before searching again. Closing the form
 * disposes the external application service created in the constructor.
 */
using ErrorOr;
using Verwaltung.Classes;
using System;
using System.ComponentModel;
using System.Data;
using Verwaltung.Services.ExternalApplicationLaunch;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.Data.Repositories.Meldung;
using Verwaltung.Clients.Kunde;
using Verwaltung.Session;

namespace Verwaltung
{
    public partial class frmMitglieder : Form
    {
        private string intUserGroup;
        /// <summary>
        /// Public so that code outside the form can read or set it; the constructor starts it as an
        /// empty string rather than null.
        /// </summary>
        public string strSQLWhere;
        private DataTable DtDatavoerWert;
        private readonly lanneno.Rollen.RollenManager _rollenManager;
        private readonly ExternApplicationService _externApplicationService;
        private readonly KundeClient _kundeClient;
        private bool _isInitialized;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpSuche;
        private System.Windows.Forms.Label lblMFSNam;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtMFSNam;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtStrasse;
        private lanneno.UI.Forms.Controls.LannenoTextBox txtSuchbegriff;
        private System.Windows.Forms.Label lblStrasse;
        private System.Windows.Forms.Label lblSuchbegriff;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtPLZ;
        private System.Windows.Forms.Label lblPLZ;
        private Telerik.WinControls.UI.RadButton btnSuchen;
        private System.Windows.Forms.Label lblLand;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboLand;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtRegion;
        private System.Windows.Forms.Label lblRegion;
        public Telerik.WinControls.UI.RadButton ZuruecksetzenRadButton;
        private System.Windows.Forms.Label lblEmail;
        private lanneno.UI.Forms.Controls.LannenoTextBox txtEmail;
        private System.Windows.Forms.Label lblStatus;
        public Verwaltung.Classes.LannenoControls.LannenoComboBox cboStatus;
        private System.Windows.Forms.Label lblKdnrBis;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKdnrBis;
        private System.Windows.Forms.Label lblKdnrVon;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKdnrVon;
        private System.Windows.Forms.Label lblVorname;
        private lanneno.UI.Forms.Controls.LannenoTextBox txtVorname;
        private System.Windows.Forms.Label lblIATA;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtIATA;
        private System.Windows.Forms.Label lblBereich;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboBereich;
        private System.Windows.Forms.Label lblMFOrt;
        private System.Windows.Forms.Label lblNachname;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtMFOrt;
        private System.Windows.Forms.Label lblMFPLZ;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtMFPLZ;
        private System.Windows.Forms.Label lblMFStrasse;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtMFStrasse;
        private System.Windows.Forms.Label lblTelefon;
        private System.Windows.Forms.Label lblFax;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtNachname;
        private System.Windows.Forms.Label lblOrt;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtOrt;
        private System.Windows.Forms.CheckBox chkNurAktive;
        private System.Windows.Forms.CheckBox chkGeloeschte;
        private System.Windows.Forms.Label lblAusschluss;
        private System.Windows.Forms.Label lblFrmActiveAction;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboAction;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtUstId;
        private System.Windows.Forms.Label lblUstId;
        private Telerik.WinControls.UI.RadButton btnLoeschen;
        private System.Windows.Forms.Label lblPremRequisite;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboPremRequisite;
        private System.Windows.Forms.Label lblIdEinstufung;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboIdEinstufung;
        private System.Windows.Forms.Label lblKonto;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKonto;
        private System.Windows.Forms.CheckBox chkPremium;
        private Telerik.WinControls.UI.RadButton btnNeu;
        private System.Windows.Forms.CheckBox chkMitEmail;
        private System.Windows.Forms.CheckBox chkOhneEmail;
        private System.Windows.Forms.CheckBox chkMitTelefon;
        private System.Windows.Forms.CheckBox chkMitFax;
        private System.Windows.Forms.Label lblMFSWaehrung;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboMFSWaehrung;
        private System.Windows.Forms.CheckBox chkExakteSuche;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtKontakt;
        private System.Windows.Forms.Label lblKontakt;
        private System.Windows.Forms.Label lblHomepage;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtHomepage;
        private lanneno.UI.Forms.Controls.LannenoCheckBox chkKundenportal;
        private lanneno.UI.Forms.Controls.LannenoCheckBox chkNewsletter;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telTelefon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telFax;
        private Telerik.WinControls.UI.RadGroupBox grpErgebnis;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView dgSelect;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem ToolStripDatei;
        private System.Windows.Forms.ToolStripMenuItem ToolStripNeu;
        private System.Windows.Forms.ToolStripMenuItem ToolStripLoeschen;
        private System.Windows.Forms.ToolStripMenuItem ToolStripExportExcel;
        private System.Windows.Forms.ToolStripMenuItem ToolStripDrucken;
        private System.Windows.Forms.ToolStripMenuItem ToolStripSearchPREF;
        private System.Windows.Forms.ToolStripMenuItem ToolStripTelefon;
        private System.Windows.Forms.ToolStripMenuItem ToolStripSpezielleSuche;
        private System.Windows.Forms.ToolStripMenuItem ToolStripKundenportal;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtAnsprechpartner;
        private System.Windows.Forms.Label lblAnsprechpartner;
        private System.Windows.Forms.ToolStripMenuItem ToolStripLightDarkItem;
        private System.Windows.Forms.ToolStripMenuItem ToolStripExtras;
        private System.Windows.Forms.ToolStripMenuItem ToolStripHilfe;
        private System.Windows.Forms.ToolStripMenuItem ToolStripSchliessen;
        private System.Windows.Forms.Label lblZusatz;
        private Verwaltung.Classes.LannenoControls.LannenoTextBox txtZusatz;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox chkAusgeschlossene;
        /// <summary>
        /// Multi-select list of statuses, filled in the load handler by a query whose filter
        /// depends on the user's rights.
        /// </summary>
        private Telerik.WinControls.UI.RadCheckedDropDownList cbo_Aussch_IdStatus;
        public frmMitglieder()
        {
            // Both string fields are set before InitializeComponent, so they are non-null by the
            // time any designer-wired handler can run.
            intUserGroup = "";
            this.strSQLWhere = "";
            InitializeComponent();
            _rollenManager = new lanneno.Rollen.RollenManager();
            // The service is created once per form instance and disposed in the FormClosed
            // handler, so its lifetime is tied to this window.
            _externApplicationService = new ExternApplicationService(MeldungRepository.Current);
            _kundeClient = new KundeClient();
        }
        private void ToolStripSchliessen_Click(object Sender, EventArgs e)
        {
            // Closing a form removes it from Application.OpenForms and shifts later entries down,
            // so i is stepped back to recheck the same index. Example: with forms [A, B, C] and B
            // matching at i = 1, B closes, C moves to index 1, and i-- followed by i++ checks C
            // next instead of skipping it.
            for (int i = 0; i < Application.OpenForms.Count; i++) {
                if (Application.OpenForms[i].Name == TextStore.Get(-941472520 ^ -941563320)) {
                    Application.OpenForms[i].Close();
                    i--;
                }
            }
            // This form closes itself only after every form whose Name matches the stored text has
            // been closed.
            Close();
        }
        private void btnSuchen_Click(object Sender, EventArgs e)
        {
            // The button is disabled while Suchen runs, which blocks a second click from starting
            // an overlapping search. The finally block re-enables it even if Suchen throws.
            btnSuchen.Enabled = false;
            try {
                Suchen();
            } finally {
                btnSuchen.Enabled = true;
            }
        }
        private void cmdResetSuchen_Click(object Sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FilterZuruecksetzen();
        }
        private void dgSelect_Change(object Sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            AdressDetails();
        }
        private void cbFrmActiveON_changed(object Sender, EventArgs e)
        {
            FormHelper helper = new FormHelper();
            // With no selection the handler returns early and leaves the action combo's visibility
            // as it was.
            if (cboStatus.SelectedValue == null) {
                return;
            }
            // Only status value 5 reveals the action combo and its label; any other value hides
            // both again.
            if (helper.GetInt(cboStatus.SelectedValue) == 5) {
                cboAction.Visible = true;
                lblFrmActiveAction.Visible = true;
            } else {
                cboAction.Visible = false;
                lblFrmActiveAction.Visible = false;
            }
        }
        private void OnCustomerNrPasted(object Sender, EventArgs e)
        {
            // Pastes the clipboard into the lower customer-number box, whichever control raised
            // the event.
            txtKdnrVon.Paste();
        }
        private void commandButton1_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // IsFormAlreadyOpen returns the already open instance or null, so at most one phone
            // window is created and a repeat click only focuses it.
            frmTelefon newForm = (frmTelefon)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmTelefon));
            if (newForm == null) {
                newForm = new frmTelefon();
                // C# does not allow this to be passed by ref, so a local copy is made for
                // InitForm's ref parameter.
                frmMitglieder caller = this;
                newForm.MdiParent = MdiParent;
                newForm.InitForm(ref caller);
                newForm.Show();
            } else {
                newForm.Select();
            }
        }
        private void cmdPrintExcel_Click(object Sender, EventArgs e)
        {
            // The grid is handed to DgSelectRight by reference before PrintExcel runs, so that
            // call can adjust it first.
            modFunctions.DgSelectRight(ref dgSelect);
            PrintExcel();
        }
        private void frmMitglieder_MouseDown(object Sender, EventArgs e)
        {
            Invalidate();
        }
        private void txtNam_KeyDown(object sender, EventArgs e)
        {
            // Each of these key handlers passes a fixed text box to Enter_Key, not the sender.
            Enter_Key(txtMFSNam);
        }
        private void txtPLZ_KeyDown(object sender, EventArgs e)
        {
            Enter_Key(txtMFOrt);
        }
        private void txtRegion_KeyDown(object sender, EventArgs e)
        {
            Enter_Key(txtIATA);
        }
        private void cmdAddNew_Click(object Sender, EventArgs e)
        {
	        Cursor.Current = Cursors.WaitCursor;
            // Follows the same reuse pattern as the phone window. A new company form gets this
            // form's MDI parent, a stored mode text, this form as caller and two zero ids.
            frmFirma newForm = (frmFirma)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmFirma));
            if (newForm == null) {
                frmMitglieder caller = this;
                newForm = new frmFirma { MdiParent = MdiParent };
                newForm.InitForm(TextStore.Get(999572213 ^ 999607619), ref caller, 0L, 0L);
                newForm.Show();
            } else {
                newForm.Select();
            }
        }
        private void cmdsearchcustomerNo_Click(object Sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            AdressDetails();
        }
        private void BtnAmdvSuche_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Unlike the phone and company windows, the special search window is shown without an
            // MDI parent being set.
            frmSpezielleSuchen newForm = (frmSpezielleSuchen)LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmSpezielleSuchen));
            if (newForm == null) {
                newForm = new frmSpezielleSuchen();
                newForm.Show();
            } else {
                newForm.Select();
            }
        }
        private void lbFrmActiveDel_Click(object Sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The confirmation prompt comes before the row check, so the user is asked even when
            // no row is selected.
            if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(TextStore.Get(unchecked(-819934822 - 1201321893) ^ -2021325961)) == DialogResult.No) {
                return;
            }
            // Takes the member number from the current grid row; without a selected row nothing
            // is changed.
            if (dgSelect.CurrentRow == null) {
                return;
            }
            // The member number is read from a named cell of the current row and converted with
            // the ToLong extension.
            long intCiKdNr = dgSelect.CurrentRow.Cells[TextStore.Get(-1762705775 ^ -1762674713)].Value.ToLong();
            ErrorOr<Lanneno.Api.Model.Models.Firma.Firma> firma = _kundeClient.GetFirma(intCiKdNr);
            // If the company cannot be loaded, the handler ends without a message and without
            // searching again.
            if (!firma.IsError) {
                // Deletion is a status change: status 30, both dates set to now, the current user
                // id as deleter and the Deleted flag set to 2. The record is then written back
                // through UpdateFirma.
                firma.Value.IDStatus = 30;
                firma.Value.StatusDatum = DateTime.Now;
                firma.Value.Del_Datum = DateTime.Now;
                firma.Value.Del_IDUser = lanneno.User.UserProviderService.Instance.GetUserId().ToInt();
                firma.Value.Deleted = 2;

                // The last qualification is computed after IDStatus has been set to 30, so the
                // service receives the deleted status together with the join, creation and
                // campaign data. Its result replaces the stored value.
                var letzteQualifizierung = new lanneno.Data.Services.Kunde.LetzteQualifizierungService(intCiKdNr).GetLetzteQualifizierung(firma.Value.IDStatus.Value, firma.Value.DatBeitrittsErk, firma.Value.Erstelldatum, firma.Value.IDAktion, firma.Value.LetzteQualifizierung);
                firma.Value.LetzteQualifizierung = letzteQualifizierung;

                var result = _kundeClient.UpdateFirma(firma.Value);
                if (result.IsError) {
                    lanneno.Manager.MessageBoxLanneno.ShowErrorMessage(TextStore.Get(-896037957 ^ -454412407 ^ 780054210));
                }

                // The search is rerun whether or not the update failed, so the grid shows what is
                // stored after the attempt.
                Suchen();
            }
        }
        private void btnExportExcel_Click(object sender, System.EventArgs e)
        {
            btnExportExcel();
        }
        private void ToolStripKundenportal_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Opens the customer portal for the member in the current row; as with deletion,
            // nothing happens without a selected row.
            if (dgSelect.CurrentRow == null) {
                return;
            }
            // The portal manager gets the member number from another named cell and null as its
            // second argument. It is then asked to open the portal with false.
            Verwaltung.Classes.Kundenportal.KundenportalManager portalManager = new Verwaltung.Classes.Kundenportal.KundenportalManager(dgSelect.CurrentRow.Cells[TextStore.Get(-941472520 ^ -941437554)].Value.ToLong(), null);
            portalManager.PortalOeffnen(false);
        }
        private void txtZusatz_KeyDown(object sender, EventArgs e)
        {
            // Unlike the other key handlers, this one passes its own text box to Enter_Key.
            Enter_Key(txtZusatz);
        }
        private void frmMitglieder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The null-conditional call means no exception is thrown here if the service field is
            // null.
            _externApplicationService?.Dispose();
        }
        private void frmMitglieder_Load(object Sender, EventArgs e)
        {
            FormHelper helper = new FormHelper();
            SetRegionOnForm();
            // The tooltip text comes from message entry 20 of the shared message repository.
            ToolStripSearchPREF.ToolTipText = MeldungRepository.Current.Get(20).Beschreibung;
            FormHelper.GetButtonsInfo(TextStore.Get(unchecked(-53737618 - 572014427) ^ -625943699), UserSession.Current.GetIDUser(), UserSession.Current.GetRights(), UserSession.Current.GetUserGroup());

            // Rights levels 12 and 23 get the delete button and one status query. Level 10 gets
            // another query and has the status and area combos locked. Every other level gets a
            // third query, with the delete button left as the designer set it.
            if (UserSession.Current.GetRights() == 12 || UserSession.Current.GetRights() == 23) {
                btnLoeschen.Visible = true;
                cboStatus.FillCbo(SqlAccessor.GetDataTable(TextStore.Get(2098550782 ^ 2098611298)), TextStore.Get(~-434665299 ^ 434699812), TextStore.Get(1176897525 ^ 1176932065), TextStore.Get(-1557102546 ^ -1557131444));
            } else if (UserSession.Current.GetRights() == 10) {
                cboStatus.Enabled = false;
                cboBereich.Enabled = false;
                cboStatus.FillCbo(SqlAccessor.GetDataTable(TextStore.Get(unchecked(-1147584280 - -72898055) ^ -1074625165)), TextStore.Get(908060288 ^ 908029942), TextStore.Get(-1627857668 ^ -1627892248), TextStore.Get(-2097144854 ^ -2097113994));
            } else {
                // The unchecked blocks only affect the integer arithmetic used to build the
                // TextStore keys; they make no difference to the combo filling itself.
                unchecked {
                    cboStatus.FillCbo(SqlAccessor.GetDataTable(TextStore.Get(-(-653186460) ^ 653116928)), TextStore.Get(-2097144854 ^ -2097114468), TextStore.Get(1522935873 << 3 ^ -701379812), TextStore.Get(1632438737 - -1701779645 ^ -960713428));
                }
            }

            unchecked {
                cboBereich.FillCbo(SqlAccessor.GetDataTable(TextStore.Get(-649743040 + -1393376220 ^ -2042925764)), TextStore.Get(-1420151141 ^ -1420081553), TextStore.Get(1379871909 - 407621626 ^ 972281175), TextStore.Get(-822087818 ^ -822124342));
            }
            // Each FillCbo call takes a data table and three texts. Every call runs its query
            // synchronously while the form loads.
            cboMFSWaehrung.FillCbo(SqlAccessor.GetDataTable(TextStore.Get(-1423649541 ^ -1423457823)), TextStore.Get(unchecked(-1702924473 - -155375533) ^ -1547513982), TextStore.Get(801937942 ^ 801903362), TextStore.Get(~1759457439 ^ -1759493930));
            string sql = TextStore.Get(unchecked(246189880 + -1637383713) ^ -1391157549);
            // Only users with rights other than 1 and 9 have the session's area id and company id
            // joined into the exclusion-status query. Levels 1 and 9 get a different fixed suffix
            // instead.
            if (UserSession.Current.GetRights() != 1 && UserSession.Current.GetRights() != 9) {
                sql += TextStore.Get(837374775 ^ 837403441) + UserSession.Current.GetIDBereich() + TextStore.Get(unchecked(-1537909838 + -181464569) ^ -1719175131) + UserSession.Current.GetIDFirma() + TextStore.Get(-1606869829 ^ -1606841147);
            } else {
                sql += TextStore.Get(-100767714 ^ -100827704);
            }
            // Fills the checked drop-down from the query built above, using three stored column
            // texts, a leading -1 and two empty strings as the remaining arguments.
            helper.FillCheckedDropDown(-1, TextStore.Get(-1293483445 ^ -1293449027), TextStore.Get(-1606869829 ^ -1606838677), TextStore.Get(14434470 ^ 14469828), sql, TextStore.Get(-607679885 ^ -607715195), cbo_Aussch_IdStatus, "", "");
            cboPremRequisite.FillCbo(SqlAccessor.GetDataTable(TextStore.Get(1194199758 ^ 1194139112)), TextStore.Get(-1242401962 ^ -1242367456), TextStore.Get(-607679885 ^ -607714457), TextStore.Get(-1342469201 << 1 ^ 1610062056));
            cboIdEinstufung.FillCbo(SqlAccessor.GetDataTable(TextStore.Get(1944168357 ^ 1944236039)), TextStore.Get(unchecked(1455473089 + 1010079440) ^ -1829383705), TextStore.Get(837374775 ^ 837409315), TextStore.Get(~-256361088 ^ 256331203));

            // Permissions are applied after all combos are filled. The grid is set up and the
            // filters are reset last, so the first reset happens on a populated form.
            Berechtigung();
            InitGrid();
            FilterZuruecksetzen();
        }
            // The designer wires these names; each hands on to its twin above.
        private void FormMitglieder_Load(object sender, EventArgs e)
        {
            // Runs the same load sequence, so the combos are filled through this name as well.
            frmMitglieder_Load(sender, e);
        }
        private void FormMitglieder_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmMitglieder_FormClosed(sender, e);
        }
        private void bBtnSearch_Click(object sender, EventArgs e)
        {
            btnSuchen_Click(sender, e);
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            cmdResetSuchen_Click(sender, e);
        }
        private void btnErweiterteSuche_Click(object sender, EventArgs e)
        {
            BtnAmdvSuche_Click(sender, e);
        }
        private void mnbtnNeu_Click(object sender, EventArgs e)
        {
            cmdAddNew_Click(sender, e);
        }
        private void mnbtnLoeschen_Click(object sender, EventArgs e)
        {
            lbFrmActiveDel_Click(sender, e);
        }
        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbFrmActiveON_changed(sender, e);
        }
        /// <summary>
        /// A double-click on a result cell loads the address details just as a row change does.
        /// </summary>
        private void grdResults_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            dgSelect_Change(sender, e);
        }
    }
}
