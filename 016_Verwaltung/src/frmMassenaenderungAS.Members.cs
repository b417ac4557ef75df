using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.UI.BonitaetCenter;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Clients.Tarif;

namespace Verwaltung
{
    // Members the pieces use that no piece declares. Where a piece holds the same thing under
    // another name, the name used here hands on to it; the rest are written from their callers.
    public partial class frmMassenaenderungAS
    {
        // Twins of the form's own members.
        private RollenManager _App => _rollenManager;
        private bool _isLoading
        {
            get => isLoading;
            set => isLoading = value;
        }
        private StromAbnahmestelleClient mStromAbnahmestelleClient => stromAbnahmestelleClient;
        private StromAbnahmestelleClient i6JfhfGAEV => stromAbnahmestelleClient;
        private StromAbnahmestelleClient _abnahmestellenService_Strom => stromAbnahmestelleClient;
        private GasAbnahmestelleClient mGasAbnahmestelleClient => gasAbnahmestelleClient;
        private GasAbnahmestelleClient LNMfNx57cP => gasAbnahmestelleClient;
        private GasAbnahmestelleClient _abnahmestellenService_Gas => gasAbnahmestelleClient;
        private AufschlagClient mAufschlagManager => _abnahmestellenAufschlagClient;
        private TarifzusatzClient mTarifzusatzClient => _tarifzusatzClient;
        private lanneno.Anschreiben.AussteuerungsManagerMassenaenderung mAussteuerungsService => _massenaenderungManager;
        private System.ComponentModel.IContainer pKcf28fx7s => components;

        // State of the form.
        private Dictionary<int, string> _dictionary = new Dictionary<int, string>();
        private bool WillStatusChange;
        private bool tarifzusaetzeGeaendert;
        private bool istBearbeitet;
        private bool mAussteuerungInitialisiert;
        // Delivery points of the last load.
        private DataTable _list0;
        // SQL of the lists, by key; "0" is the list of delivery points ({0}: the filter).
        private Dictionary<string, string> _sqlFilters = new Dictionary<string, string> { { "0", "" } };
        private string _kundennummerAlt = "";
        private int mKundenID;
        private long IA9GgQJHJS;
        private FirstSaleAnschreibenListe firstSaleAnschreiben = new FirstSaleAnschreibenListe();

        // Grid columns the pieces name through nameof.
        private GridViewDataColumn ColAuftragsart;
        private GridViewDataColumn ColIDAuftragDatenAb;

        // Controls the pieces use that no piece declares; created in InitializeComponent.
        private RadDropDownList cmbStromTarif;
        private RadDropDownList cmbGasTarif;
        private TextBox tbTarifgruppenWO;
        private TextBox tbTarifgruppenGO;
        private TextBox tbTarifgruppenMO;
        private RadDropDownList cmbStatusWO;
        private RadDropDownList cmbStatusGO;
        private RadDropDownList cmbMOStatus;
        private RadCheckedDropDownList cmbAufschlagsaenderung;
        private EHControl lannenoBevollmächtigung;
        private EHControl lannenoReferenzmerkmale;
        private ZahlngsmoalitätenControl lannenoSVEMassenAenderung;
        private RadPageViewPage rpMassenSv;
        private RadPageViewPage rpMerkmal;
        private RadPageViewPage rpDisStWer;
        private RadPageViewPage rpSzenario;
        private RadPageViewPage rpBevollmaechtigung;
        private RadPageViewPage rpFehlercodes;
        private RadPageViewPage rpAnschreiben;
        private RadPageViewPage FragebögenGfüllaME;

        /// <summary>
        /// The chosen rows of the delivery-point grid.
        /// </summary>
        private List<GridViewRowInfo> GetCheckedRows() => radGridView1.SelectedRows.ToList();

        private List<GridViewRowInfo> GetGridviewSelectedRows() => radGridView1.SelectedRows.ToList();

        private List<GridViewRowInfo> Selektierte_Zeilen_anlegen() => radGridView1.SelectedRows.ToList();

        // The filter put into the delivery-point SQL; the pieces hold no filter input for it.
        private string GetFilterKonstrukt() => "";

        // Steps the pieces call whose content is not in them.
        private void InitializeCaller()
        {
        }

        private void Startwerte()
        {
        }

        private void radPageView2Methodo_SelectedPageChanged(RadPageViewPage page)
        {
        }

        private void radPageView_MassenaenderungConnectGas_SelectedPageChanged()
        {
        }

        private void LannenoProdukt_RenderModus_Toggled(enumProduct produkt, bool aktiv)
        {
        }

        private void Klick_RefAbnGeladen()
        {
        }

        private void Initialisieren_MicsVorausberechnung()
        {
        }

        private void Gruppenanzeige(bool anzeigen)
        {
        }

        private void SetVisible(enumProduct produkt, bool sichtbar)
        {
        }

        private void StatusAnpassung(int tarifgruppe, int statusId)
        {
        }

        private void StatusAendern(int id, int statusId)
        {
        }

        private void PopulateDataGrid_AusnahmenundKunden()
        {
        }

        private void PerformMassenaenderungsabbruch()
        {
        }

        private void PopulateIntervallAbbruchGrid()
        {
        }

        private void ExecuteAsapQuery()
        {
        }

        private void PerformMassenaenderungsSachbearbeitung()
        {
        }

        /// <summary>
        /// Asks before the mass change is broken off.
        /// </summary>
        private DialogResult AusfuehrungMassenaenderungsabbruchDialog()
        {
            return MessageBox.Show(this, "Die Massenänderungen abbrechen?", Text, MessageBoxButtons.OKCancel);
        }

        /// <summary>
        /// Asks before the change is sent to the case workers.
        /// </summary>
        private DialogResult ShowMassenaenderungZurSachbearbeitungAbsendenDialog()
        {
            return MessageBox.Show(this, "Änderung zur Sachbearbeitung absenden?", Text, MessageBoxButtons.OKCancel);
        }

        /// <summary>
        /// Extra confirmation when no follow-up date is given.
        /// </summary>
        private DialogResult ShowContext()
        {
            return MessageBox.Show(this, "Ohne Wiedervorlagedatum fortfahren?", Text, MessageBoxButtons.YesNo);
        }

        // Designer handlers; where a piece holds the handler under another name it is called,
        // the others have no action in the pieces.
        private void Button1_Click(object sender, EventArgs e)
        {
        }

        private void btnRegNeuEU_Click(object sender, EventArgs e)
        {
        }

        private void radPageView1_SelectedPageChanged(object sender, EventArgs e)
        {
        }

        private void GenBtnNeuNeu_Click(object sender, EventArgs e)
        {
        }

        private void GenBtnNeuEUtoEU_Click(object sender, EventArgs e)
        {
        }

        private void button3_Click(object sender, EventArgs e)
        {
        }

        private void LannenoRadButton1_Click(object sender, EventArgs e)
        {
        }

        private void btnMulde_Click(object sender, EventArgs e)
        {
        }

        private void ddlMulde_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void btnOK_Click1(object sender, EventArgs e)
        {
        }

        private void GenBtnNeunew_Click(object sender, EventArgs e)
        {
        }

        private void RadCheckedDropDownList_ItemCheckedChanged(object sender, RadCheckedListDataItemEventArgs e)
        {
            HandleItemCheckedChanged(sender, e);
        }

        private void radGridView1_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void radButton1_Click(object sender, EventArgs e)
        {
            RadButton1_Click(sender, e);
        }

        // Texts of the message resource; the texts were not shipped, so each gives back "#" and
        // its own name.
        private static class Message
        {
            internal static string massfinden => "#" + nameof(massfinden);
        }

        // Column names of the tariff add-on grid.
        private static class Tarifzusatz
        {
            internal const string numid = nameof(numid);
        }
    }

    /// <summary>
    /// Helpers of the mass change's SQL update (legacy name): values as SQL literals or NULL,
    /// running SQL, and the protocol entry (HistoryClient.CreateEntry).
    /// </summary>
    internal class MassenaenderungHelper
    {
        internal string MaybeNull(object value) => lanneno.SQL.SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(value);

        internal string ValueOrNull(object value) => lanneno.SQL.SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(value);

        internal void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        internal void WriteToProtocol(int aktivitaetID, string firma, string bemerkung, string herkunft, string objectID)
            => new Verwaltung.Classes.HistoryClient().CreateEntry(aktivitaetID, firma, bemerkung, herkunft, objectID);
    }

    /// <summary>
    /// Reads the order data of one order for the mass change's edit page, from the tables its save
    /// code writes (CRM_AuftragDatenPrivat, CRM_AuftragDatenAB, Lieferstelle). The data door takes
    /// SQL text only; the ids are numbers.
    /// </summary>
    internal static class KundeLaden
    {
        internal static DataTable GetKundenAuftragsdaten(long idAuftragsdaten)
            => SqlAccessor.GetDataTable("SELECT * FROM CRM_AuftragDatenPrivat WHERE IDAuftragDatenAb = " + idAuftragsdaten.ToString());

        internal static DataTable GetDatenAB(long idAuftragsdaten, int idKombi)
            => SqlAccessor.GetDataTable("SELECT * FROM CRM_AuftragDatenAB WHERE IDAuftragDatenAb = " + idAuftragsdaten.ToString());

        internal static DataTable GetLieferstelleForOrder(long idAuftragsdaten)
            => SqlAccessor.GetDataTable("SELECT * FROM Lieferstelle WHERE IDAuftragdatenAB = " + idAuftragsdaten.ToString());
    }

    /// <summary>
    /// Whether one of the checked entries of a checked list shows the given text (the mass
    /// change's choice of which surcharges to change).
    /// </summary>
    internal static class CheckedListValueExtensions
    {
        internal static bool ContainsValue(this RadCheckedDropDownList list, string text)
            => list.CheckedItems.Any(item => item.Text == text);
    }

    /// <summary>
    /// The stati a delivery point of the workflow manager's product may take (VerfügbareStati).
    /// </summary>
    internal static class AbnahmestellenStatusWorkflowManagerExtensions
    {
        internal static List<lanneno.Data.Entities.AS.AbnahmestellenStatus> GetStati(this lanneno.Abnahmestellen.Stati.AbnahmestellenStatusWorkflowManager manager)
            => manager.VerfügbareStati;
    }

    /// <summary>
    /// Customer checks under the older name Globals.Jobs (clsFunctions).
    /// </summary>
    internal class GlobalJobs
    {
        internal bool IstPrivateKunde(string firmaId) => Verwaltung.Controller.Classes.clsFunctions.IstPrivateKunde(firmaId);
    }

    /// <summary>
    /// Copy of an object through its JSON form (each drop-down list gets its own list).
    /// </summary>
    internal static class CloneJsonExtensions
    {
        internal static T CloneJson<T>(this T source)
            => Newtonsoft.Json.JsonConvert.DeserializeObject<T>(Newtonsoft.Json.JsonConvert.SerializeObject(source));
    }

    /// <summary>
    /// Letters of the first-sale mailing shown on the letters page: each with the date it was sent.
    /// </summary>
    internal class FirstSaleAnschreibenListe
    {
        internal List<FirstSaleAnschreibenEintrag> Anschreiben { get; } = new List<FirstSaleAnschreibenEintrag>();
    }

    internal class FirstSaleAnschreibenEintrag
    {
        internal DateTime? SendeDatum { get; set; }
    }

    /// <summary>
    /// Data access of the mass change (legacy name): the delivery points with their messages for an
    /// SQL text, and filling a drop-down list from a list.
    /// </summary>
    internal class ViewRepository
    {
        // Without SQL (the list's SQL text is not in the pieces) there are no rows.
        internal DataTable GetAbnahmestellenMitMeldungen(string sql)
            => string.IsNullOrWhiteSpace(sql) ? new DataTable() : SqlAccessor.GetDataTable(sql);

        internal void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        internal static void InitComboBox(RadDropDownList comboBox, object daten, string displayMember, string valueMember, object selectedValue)
        {
            comboBox.DataSource = null;
            comboBox.DisplayMember = displayMember;
            comboBox.ValueMember = valueMember;
            comboBox.DataSource = daten;
            comboBox.SelectedValue = selectedValue;
        }
    }

    /// <summary>
    /// SQL values and running SQL for the mass change's order data (legacy name; hands on to
    /// clsConvertor and SqlAccessor).
    /// </summary>
    internal class DataGateway
    {
        internal string RetDB(object value) => lanneno.SQL.SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(value);

        internal string GetString(object value) => clsConvertor.ADOString(value);

        internal int GetInt(object value) => clsConvertor.ADOInt(value);

        internal void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);
    }
}
