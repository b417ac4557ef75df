using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using lanneno.Abnahmestellen.Kündigungen;
using lanneno.Data.Entities.Rights;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using LANNENO.UI.Winforms.Extensions;
using Telerik.WinControls.UI;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.Kunde;
using Verwaltung.Clients.Zaehlerstaende;
using Verwaltung.Services.ExternalApplicationLaunch;

namespace Verwaltung
{
    // Members the pieces use that no piece declares. Where a piece holds the same thing under a
    // readable (or another) name, the name used here hands on to it; the rest are written from
    // what their callers do with them.
    public partial class frmASListe
    {
        // The result grid of the list (the designer's gridAdressen).
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridASListe => gridAdressen;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gsNB0YYuZs => gridAdressen;

        // The tariff add-ons read on load, offered in cboTarifzusaetze.
        private List<TarifzusatzZuordnung> tarifzusatzZuordnungen
        {
            get => _zuordnungenAbrechnung ??= new List<TarifzusatzZuordnung>();
            set => _zuordnungenAbrechnung = value;
        }
        private List<TarifzusatzZuordnung> eCXpPiA6Sv
        {
            get => tarifzusatzZuordnungen;
            set => tarifzusatzZuordnungen = value;
        }
        private RadCheckedDropDownList xLV2p3gZj7 => cboTarifzusaetze;

        // The last result of the search.
        private DataTable dtASListe
        {
            get => _dt;
            set => _dt = value;
        }

        // Employee list the view filter reads (AlleListenspaltenFiltern).
        private DataTable mtblMitarbeiter = new DataTable();

        // Twins of the clients the form creates.
        private ZaehlerstanderfassungClient urlGenerator => _zaehlerstandClient;
        private ExternApplicationService webAnwendungen => _appLaunchService;
        private KundeTelefonNrClient eJ4pKb3Xnf => _kundeTelefonNrClient;

        // Controls the pieces use that no piece declares; created in InitializeComponent.
        private RadCheckedDropDownList lyfBcYV98C;
        private RadCheckedDropDownList cboASStatus;
        private RadCheckedDropDownList cboGasvertragsuebergabe;
        private RadCheckedDropDownList P7MBrBgxFg;
        private RadCheckedDropDownList cboTarifzusaetze;
        private RadCheckedDropDownList cboGruppen;
        private RadCheckedDropDownList cboKategorien;
        private RadCheckedDropDownList lbVertragsart;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboSucheAnzahl;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox RDtBTXPymo;

        // Query built from its four product parts (GetAnsichtsAbfrage).
        private string BaueAbfrage(bool useAnonData, string pKopf, string pAbfrage1, string pAbfrage2, string pAbfrage3, string pAbfrage4, string pWhere, string pGruppierung, bool pOhneGruppierung)
            => GetAnsichtsAbfrage(useAnonData, pKopf, pAbfrage1, pAbfrage2, pAbfrage3, pAbfrage4, pWhere, pGruppierung, pOhneGruppierung);

        // The filter parts of the four sub-queries (Strom, Gas, Waerme, Wasser as in Suchen): the
        // gas view's filter for the gas part; the others in the order the pieces hold them, the
        // site view (with its basic-supplier columns) first.
        private string GetFilterTeil1(bool useAnonData) => GetStandortFilter(useAnonData);
        private string GetFilterTeil2(bool useAnonData) => GetGasFilter(useAnonData);
        private string GetFilterTeil3(bool useAnonData) => GetNetzFilter(useAnonData);
        private string GetFilterTeil4(bool useAnonData) => BuildWhereClause(useAnonData);

        // Value of a column in the current row (lpKeyValue).
        private long? GetSelectedId(string spalte) => lpKeyValue(spalte);
        private long? GetAusgewaehlterWert(string spalte) => lpKeyValue(spalte);

        // Member number of the selected customer, after the message for the key when none (IsMs).
        private int? GetMeldungsId(lanneno.enums.Meldung.Meldung key) => IsMs(key);

        // The two buttons of the delivery-point menu open the invoice overview and the meter
        // reading entry.
        private Task AsBearbeitenAsync() => RechnungsuebersichtOeffnenAsync();
        private Task AsSpeichernAsync() => ZaehlerstandserfassungOeffnenAsync();

        // Rows of the result, before they are shown: phone numbers with their prefixes.
        private void BearbeiteZeile(DataRow r) => SetAliasName(r);
        private void BearbeiteWorkflowZeile(DataRow r) => SetAliasName(r);

        // Member groups for the group list (GetStatuses reads the list view ListStatusAbVs).
        private DataTable Xfyp60i1AO() => GetStatuses();

        // Fills the lists on load (InitComboBoxes).
        private void BRHpuP8YBQ() => InitComboBoxes();

        /// <summary>
        /// The checked status ids, comma-separated, for an IN (...) list.
        /// </summary>
        private string GetCheckedStatusIds()
        {
            return string.Join(",", cboASStatus.GetCheckedItems().Select(item => clsConvertor.ADOLong(item).ToString()));
        }

        /// <summary>
        /// The rows of the current result whose successor supplier (added by
        /// KündigungsManager.AddNachversorgerColumns) has the given code.
        /// </summary>
        private DataTable FilterNachversorger(string code)
        {
            var zeilen = dtASListe.AsEnumerable()
                .Where(r => Convert.ToString(r[KündigungsManager.NachversorgerCodeColumnName]) == code)
                .ToList();
            return zeilen.Count > 0 ? zeilen.CopyToDataTable() : dtASListe.Clone();
        }

        // Which tariff add-on assignments feed which sub-query is not in the pieces: every
        // selected add-on counts for each of them.
        private static bool TarifzusatzAbfrage1Vorhanden(TarifzusatzZuordnung z) => z.Selected;
        private static bool TarifzusatzAbfrage2Vorhanden(TarifzusatzZuordnung z) => z.Selected;
        private static bool TarifzusatzAbfrage3Vorhanden(TarifzusatzZuordnung z) => z.Selected;
        private static bool TarifzusatzAbfrage4Vorhanden(TarifzusatzZuordnung z) => z.Selected;
        private static bool TarifzusatzFuerAbfrage1(TarifzusatzZuordnung z) => z.Selected;
        private static bool TarifzusatzFuerAbfrage2(TarifzusatzZuordnung z) => z.Selected;
        private static int TarifzusatzIdAbfrage1(TarifzusatzZuordnung z) => z.TarifzusatzID;
        private static int TarifzusatzIdAbfrage2(TarifzusatzZuordnung z) => z.TarifzusatzID;

        // SQL fragments of the product queries; their text is not in the pieces (the queries in
        // frmASListe_Suchen are blanked too), so they add nothing.
        private (string, string) GetProduktJoins(enumProduct produkt) => ("", "");
        private string GetSpalten(string zusatz) => "";
        private string GetProduktFilter(enumProduct produkt) => "";
        private string GetZusatzFilter() => "";
        private string GetProduktBedingung(enumProduct produkt) => "";
        private string GetGruppenFilter() => "";
        private string GetKategorieFilter() => "";
        private string QtZp8jrxFc(string spalte, List<GridColumn> sichtbareSpalten) => "";
        private string GetBestellartenSpalte(int produkt) => "";
        private string GetAuswahlString(int produkt) => "";

        // Runs when the grid's selection changes; what it did is not in the pieces.
        private void DgAs_SelectionChanged()
        {
        }

        // Shortens a customer number of another company as it is typed (NumFmt).
        private void VorKundenkennziffer(LannenoTextBox textBox) => NumFmt(textBox);

        // Designer handlers.
        private void txtNrVon_TextChanged(object sender, EventArgs e) => NumFmt((LannenoTextBox)sender);
        private void txtEnergieAbrechnung_TextChanged(object sender, EventArgs e) => NumFmt((LannenoTextBox)sender);
        private void txtLaufendeMitarbeiter_TextChanged(object sender, EventArgs e) => NumFmt((LannenoTextBox)sender);
        private void txtGewerbeAnmeldeNr_KeyPress(object sender, KeyPressEventArgs e) => txt_Plz_KeyPress(sender, e);

        // The pieces hold no action for these events.
        private void frmASListe_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtVorname_TextChanged(object sender, EventArgs e)
        {
        }

        private void cboGasZaehlernummern_ItemCheckedChanged(object sender, RadCheckedListDataItemEventArgs e)
        {
        }

        private void lbGasNetzbetreiber_ItemCheckedChanged(object sender, RadCheckedListDataItemEventArgs e)
        {
        }

        private void btnGetWprData_Click(object sender, EventArgs e)
        {
        }

        private void gridAdressen_DoubleClick(object sender, GridViewCellEventArgs e)
        {
        }

        private void mnuLANNENOUmsatz_Click(object sender, EventArgs e)
        {
        }

        private void mnuEnergiebeschaffung_Click(object sender, EventArgs e)
        {
        }
    }

    /// <summary>
    /// The form's data helper under the name the load code uses: the legacy SQL helper
    /// (SqlFunktionen, whose BindComboBox fills combos from the cached lookup tables) and the end
    /// of the year list.
    /// </summary>
    internal class clsDataDetail : Verwaltung.SqlFunktionen
    {
        /// <summary>
        /// End of the year list: today.
        /// </summary>
        internal DateTime GetJahreslisteEnde() => DateTime.Today;
    }

    /// <summary>
    /// Entry of the "number of rows" list (SucheAnzahl.ToDataTable): key and number shown.
    /// </summary>
    public struct ExtensionStruct
    {
        public int ID { get; set; }
        public int Num { get; set; }
    }

    /// <summary>
    /// Configuration keys of the API links (KonfigurationService.GetLink).
    /// </summary>
    internal static class ApiUrlKeys
    {
        internal const string LannenoApiWirtschaft = nameof(LannenoApiWirtschaft);
    }
}
