using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Address;
using lanneno.Data.DeliveryPoint.ChargingStation;
using lanneno.Data.Kontakt;
using lanneno.Data.Rechnungen;
using lanneno.Data.Rechnungsadresse;
using lanneno.Data.User;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Workflows;
using lanneno.Data.Enums;
using lanneno.UI.Forms.Controls.Grid;
using Verwaltung.Classes;
using Verwaltung.Clients.Adresse;
using Verwaltung.Clients.Dienstleister;
using Verwaltung.Clients.Kunde;

namespace Verwaltung;

/// <summary>
/// Members the frmLadeAs pieces use but no piece declares. The pieces reach the same data sets,
/// handlers and services under older and obfuscated names; those names hand on to the fields the
/// constructors of frmLadeAs.cs fill.
/// </summary>
public partial class frmLadeAs
{
    // The charging-station data set and its handler.
    private ChargingStationDs ChargingStationDs => _chargingStationDs;
    private ChargingStationDs chargingStationDs => _chargingStationDs;
    private ChargingStationDs _dsChargingStation => _chargingStationDs;
    private ChargingStationDs ladestationDs => _chargingStationDs;
    private ChargingStationDataHandler ChargingStationDataHandler => _chargingStationDataHandler;
    private ChargingStationDataHandler chargingStationDataHandler => _chargingStationDataHandler;
    private ChargingStationDataHandler dataHandler => _chargingStationDataHandler;
    private ChargingStationDataHandler ladestationDataHandler => _chargingStationDataHandler;

    // Addresses.
    private AddressDs AddressDs => addressDs;
    private AddressDs dsAddress => addressDs;
    private AddressDs adressDs
    {
        get => addressDs;
        set => addressDs = value;
    }
    private AddressDataHandler addressDataHandler => _addressDataHandler;
    private AddressDataHandler adressDataHandler => _addressDataHandler;

    // Contacts.
    private KontaktDs kontakteDs => kontaktDs;
    private KontaktDataHandler kontaktHandler => kontaktDataHandler;

    // Invoice addresses and invoice deliveries.
    private InvoiceAddressDs rechnungsadresseDs => _invoiceAddressDs;
    private InvoiceAddressDataHandler rechnungsadresseDataHandler => _invoiceAddressDataHandler;
    private InvoiceDeliveryDataSet rechnungsversandDs
    {
        get => _invoiceDeliveryDataSet;
        set => _invoiceDeliveryDataSet = value;
    }
    private InvoiceDeliveryDataHandler rechnungsversandDataHandler => _invoiceDeliveryDataHandler;
    private RechnungsadresseClient rechnungsadresseClient => _invoiceAddressClient;

    // Users and roles.
    private UserDs benutzerDs => _userDs;
    private UserDs vduUser => _userDs;
    private UserDataHandler benutzerDataHandler => _userDataHandler;
    private RollenManager alkUserData => _rollenManager;
    private RollenManager rollen => _rollenManager;

    // Clients.
    private DienstleisterClient _dienstleisterClient => _dienstLeisterClient;
    private DienstleisterClient geschaeftspartnerService => _dienstLeisterClient;
    private KundeClient modApi => _kundeClient;

    // The firm form this one was opened from supplies the company data and the customer fields.
    private frmFirma ucCompanyData => _objFirma;
    private frmFirma firmaForm => _objFirma;

    private System.ComponentModel.IContainer komponenten => components;

    // The partner-assignment helper (GeschaeftspartnerManager) under the names the pieces use.
    private GeschaeftspartnerManager buttonStateHelper => _geschaeftspartnerManager;
    private GeschaeftspartnerManager dokumenteControl => _geschaeftspartnerManager;
    private GeschaeftspartnerManager geschaeftspartnerManager => _geschaeftspartnerManager;

    /// <summary>
    /// The button the partner helper colours for the current station (as after the assignment is
    /// saved).
    /// </summary>
    private Button QXkCOPsgIr => btn_anlegen;

    /// <summary>
    /// The customer look-up of the offer check.
    /// </summary>
    private LadeAsKundeClient Api { get; } = new LadeAsKundeClient();

    /// <summary>
    /// Seeing the stations of all users needs the role to see all customers; the rule behind the
    /// original check is not known, so the closest named role is asked.
    /// </summary>
    private bool checkIfAdminHasRightsToSeeAllAddresses => _rollenManager.HatRolle(Rolle.Alle_Kunden_Sehen, false);

    /// <summary>
    /// One line of the station list: the station with its address.
    /// </summary>
    private sealed class AddressGridRow
    {
        public long ID { get; set; }
        public string Firma { get; set; }
        public string Vorname { get; set; }
        public string Nachname { get; set; }
        public string Strasse { get; set; }
        public string Hausnummer { get; set; }
        public int PLZ { get; set; }
        public string Ort { get; set; }
        public string Land { get; set; }

        /// <summary>
        /// The user the station belongs to. Neither tblLadeAS nor tblAddress holds one, so it
        /// stays 0 and users without the role to see all stations see none.
        /// </summary>
        public long item2 { get; set; }
    }

    private AddressGridRow CreateAddressGridRow(ChargingStationDs.tblLadeASRow ladeAs, AddressDs.tblAddressRow address, List<lanneno.Data.Entities.Adresse.Laenderkennzeichen> laenderkennzeichen)
    {
        return new AddressGridRow
        {
            ID = ladeAs.ID,
            Firma = address.Firma,
            Vorname = address.Vorname,
            Nachname = address.Nachname,
            Strasse = address.Strasse,
            Hausnummer = address.Hausnummer,
            PLZ = address.IsNull("PLZ") ? 0 : address.PLZ,
            Ort = address.Ort,
            Land = laenderkennzeichen.FirstOrDefault(l => l.LKZ == address.LKZ)?.Land
        };
    }

    /// <summary>
    /// The documents of the chosen station: marks the documents grid as the edit view does.
    /// </summary>
    private void updateDokumenteLadeASControl()
    {
        dokumenteControl.Fill(gridDokumente, false, null, dataControler().aktuelleLoadASid(), enumProduct.LadeAS, System.Drawing.Color.White);
    }

    /// <summary>
    /// The installation of the chosen station.
    /// </summary>
    private LadeAsEntry GetInstallation() => GetSelectedEntry();

    /// <summary>
    /// Loads the Plug&amp;Charge list. Its source is not known in this code, so the list keeps what
    /// it shows.
    /// </summary>
    private void LadePlusNStart()
    {
    }

    /// <summary>
    /// Called after an offer was created, before the order state is set. What it writes is not
    /// known in this code, so it does nothing.
    /// </summary>
    private void SetCustomerData()
    {
    }

    // The order grid: the one bound to tblLadeOrder in the constructor.
    private LannenoRadGridView grdBestellungen => grdLadestationen;

    // The station list the form shows.
    private ChargingStationDs.viewAsDataTable viewAsTable => viewAsDataTable;


    // Controls reached under a second name.
    private LannenoAdressBox addressCtrl => lannenoAdressBox;
    private LannenoAdressBox companyAddressInputControl => lannenoAdressBox;
    private LannenoAdressBox lmUJJPlUAF => lannenoAdressBox;
    private LannenoRadGridView radGridViewAdressen => grdLandeStationen;
    private LannenoRadGridView radGridViewPos => grdOrderPositions;
    private LannenoRadGridView radGridViewOrderOverview => grdLadestationen;
    private LannenoTabControl tabAufstellflaeche => _lannenoTabControl;
    private Panel pnlLadeASListe => grdLadeAdressen;
    private PictureBox picKundeStatus => pictureBox1;
    private EMailBenachrichtigungVertraglicheUmsetzung checkboxeMailVertraglicheUmsetzung => ctlVertraglicheUmsetzung;
    private EMailBenachrichtigungVertraglicheUmsetzung checkEMailVertraglicheUmsetzung => ctlVertraglicheUmsetzung;

    // The firm's contacts, reloaded after an offer was created.
    private KontaktDataHandler LadeASgrid => kontaktDataHandler;
    private KontaktDs CompanyKD => kontaktDs;

    /// <summary>
    /// Time in milliseconds of the slide between the station list and the edit view.
    /// </summary>
    private const int EditorTimeoutTimer = 200;

    private LadeAsEntry _selectedEntry;

    /// <summary>
    /// The station being edited; an empty entry until one is chosen or created.
    /// </summary>
    private LadeAsEntry GetSelectedEntry() => _selectedEntry ??= new LadeAsEntry();
    private LadeAsEntry dataControler() => GetSelectedEntry();
    private LadeAsEntry getHeaderData() => GetSelectedEntry();
    private LadeAsEntry AusgewaehlterEintrag() => GetSelectedEntry();

    private void establishAddr(LadeAsEntry entry)
    {
        _selectedEntry = entry;
    }

    private long _ladeAs => GetSelectedEntry().GetId();

    // The current order.
    private long bestellungId => IdBestellung;
    private long selectedOrderId => IdBestellung;

    private bool IstAktuelleBestellung(ChargingStationDs.tblLadeOrderRow row) => row.ID == IdBestellung;
    private bool IsSelectedOrder(ChargingStationDs.tblLadeOrderRow row) => row.ID == IdBestellung;
    private bool IstGewaehlteBestellung(ChargingStationDs.tblLadeOrderRow row) => row.ID == IdBestellung;
    private bool IstDieseBestellung(ChargingStationDs.tblLadeOrderRow row) => row.ID == IdBestellung;
    private bool GehoertZurBestellung(ChargingStationDs.tblLadeOrderRow row) => row.ID == IdBestellung;

    /// <summary>
    /// The user whose VPID was typed into the customer field.
    /// </summary>
    private bool CompanyFilter(UserDs.tblUserRow row) => row.VPID == txtKundenNr.Value;

    private void BestellpositionenAnzeigen(long idOrder) => ShowOrderPositions(idOrder);

    // Set while a newly added station has not been saved, and when a partner is to be linked on
    // the next save.
    private bool isNewDatensatzInNameSpace;
    private bool dropDown;

    /// <summary>
    /// Set once the firm dialog's contact data has been copied into this form.
    /// </summary>
    private bool ContactSaved;

    private void LoadAbnOfOrder(long idOrder)
    {
        _chargingStationDataHandler.LoadByOrderId(_chargingStationDs, idOrder);
    }

    private void LoadTermineOfOrder(long idOrder)
    {
        _chargingStationDataHandler.LoadTermineByOrderId(_chargingStationDs, idOrder);
    }

    private void LoadOrderPositions()
    {
        LoadAbnOfOrder(IdBestellung);
    }

    private void LoadOrderDetailPositions()
    {
        LoadAbnOfOrder(IdBestellung);
    }

    private void LoadBestellung()
    {
        LoadAbnOfOrder(IdBestellung);
        LoadTermineOfOrder(IdBestellung);
    }

    private void LoadOrders()
    {
        _chargingStationDataHandler.LoadByFirmaId(_chargingStationDs, IdFirma);
        _chargingStationDs.UpdateTblOrderLookupColums();
    }

    private void RefreshOrders()
    {
        LoadOrders();
        grdLadestationen.Refresh();
    }

    private void LoadCSData()
    {
        LadeDaten();
    }

    private void ReloadAddresses()
    {
        LadeDaten();
        LoadAddressGrid();
    }

    private void LoadTickets()
    {
        kontaktDataHandler.LoadByCustomerId(kontaktDs, IdFirma);
    }

    private void SetfocusAS(long idBestellung)
    {
        IdBestellung = idBestellung;
    }

    private void SetStatusByOrderId(ChargingStationDs.tblLadeOrderRow row, AbnahmestellenStatus? alterStatus, int aenderungsQuelle)
    {
        ChangeChargingStationStatus(row, alterStatus, aenderungsQuelle);
    }

    private void UpdateLadeOrderStatus(ChargingStationDs.tblLadeOrderRow row, AbnahmestellenStatus? alterStatus, int aenderungsQuelle)
    {
        ChangeChargingStationStatus(row, alterStatus, aenderungsQuelle);
    }

    private void UpdateBestellungsStatus(AbnahmestellenStatus status)
    {
        SetLoadOrderState(status);
    }

    private void BestellstatusSetzen(AbnahmestellenStatus status)
    {
        SetLoadOrderState(status);
    }


    /// <summary>
    /// The net sum of the selected order, handed to the invoice dialog as its net price.
    /// </summary>
    private double MENEWR4j61() => GetOrderNetSum();

    private void sra9WLBPir() => EnableButtons();

    private void UpdateButtons() => EnableButtons();

    /// <summary>
    /// After the data of the firm are loaded, the station list is rebuilt from them.
    /// </summary>
    private void AdressGridLaden() => LoadAddressGrid();

    private void UpdateTotals() => UpdateSumPosition();

    /// <summary>
    /// No column layout of the position grid is known beyond the designer's.
    /// </summary>
    private void UpdatePositionColumns()
    {
    }

    /// <summary>
    /// No reaction to the requested date is known.
    /// </summary>
    private void tbReqDate_Changed(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Adds the date of the connection appointment to the code text, e.g. "A12" and the
    /// appointment of 05.03.2024 give "A12 05.03.2024".
    /// </summary>
    private string AppendAnschlusstermin(string text, long idAnschlusstermin)
    {
        string termin = GetTerminByIDAndOrderID("Anschlusstermin", idAnschlusstermin);
        if (string.IsNullOrEmpty(termin))
        {
            return text;
        }
        return string.IsNullOrEmpty(text) ? termin : text + " " + termin;
    }

    /// <summary>
    /// Opens the given order for editing.
    /// </summary>
    private void editMode(ChargingStationDs.tblLadeOrderRow row, object unused, int aenderungsQuelle)
    {
        IdBestellung = row.ID;
    }

    /// <summary>
    /// While a new station is not saved yet, the station list is locked.
    /// </summary>
    private void setReadOnly(bool readOnly)
    {
        grdLandeStationen.Enabled = !readOnly;
    }

    private void UpdateOderState()
    {
        UpdateOderState(IdBestellung);
    }

    /// <summary>
    /// Reloads the order with its positions and appointments and sets the buttons for its state.
    /// </summary>
    private void UpdateOderState(long idBestellung)
    {
        LoadAbnOfOrder(idBestellung);
        LoadTermineOfOrder(idBestellung);
        _chargingStationDs.UpdateTblOrderLookupColums();
        EnableButtons();
    }

    private void SetLadeAsUpdated(bool updated)
    {
        _isDirty = updated;
    }

    private void SetzePlusNGeaendert()
    {
        _isDirty = true;
    }

    private void ShowMailingAssistent(Action<string> export) => miSaveUploadFile(export);

    // The buttons of the newer layout hand on to the handlers of the pieces.
    private void btnOrderAnlage_ClickMigrated(object sender, EventArgs e) => btnNeueBestellung_Click(sender, e);

    private void btnLadeplanungClick(object sender, EventArgs e) => ProzessStatusClicked(sender, e);

    private void btnAngebot_ClickMigrated(object sender, EventArgs e) => Download_Click(sender, e);

    private void btnBestellungStorno_ClickMigrated(object sender, EventArgs e)
    {
        // The cancelled state is numbered in lanneno.enums.AS; the order stores the number.
        SetLoadOrderState((AbnahmestellenStatus)(int)lanneno.enums.AS.AbnahmestellenStatus.AuftragWurdeStorniert);
    }

    /// <summary>
    /// The row of the order number chosen in the documents grid.
    /// </summary>
    private ChargingStationDs.tblOrderNumberRow GetCurrentRow()
    {
        return (ChargingStationDs.tblOrderNumberRow)((DataRowView)gridMain.CurrentRow.DataBoundItem).Row;
    }

    /// <summary>
    /// The invoice address of the station being edited.
    /// </summary>
    private bool IstRechnungsadresseDerStation(InvoiceAddressDs.tblRechnungsadresseRow row) => row.IDAbnahmestelle == GetSelectedEntry().GetId();

    /// <summary>
    /// Shown in the question before a new version of an order is made; no contract is known
    /// to this form, so it stays 0.
    /// </summary>
    private long _idContractMain;

    /// <summary>
    /// A change of the Plug&amp;Charge selection needs nothing beyond showing it
    /// (ZeigePlusNStartAuswahl).
    /// </summary>
    private void VerarbeitePlusNAuswahl()
    {
    }

    private static class AppSettings
    {
        /// <summary>Name of the id column of the order grids.</summary>
        public const string Id = "ID";

        public static long GetIDUser() => BenutzerInfo.GetIDUser();

        /// <summary>
        /// Name of the invoice-number column of the order grid. No column of tblLadeOrder is
        /// known to hold it; the name is taken from this member's.
        /// </summary>
        public const string RechnungsNummer = "RechnungsNummer";

        /// <summary>
        /// Second column argument of FillLookupTextColumn for the contact grid. Its value is not
        /// known; the name is taken from this member's.
        /// </summary>
        public const string FillColumnText = "FillColumnText";
    }

    /// <summary>
    /// The signed-in user as the station list filters by it.
    /// </summary>
    private static class UserSession
    {
        public static SignedInUser CurrentUser => new SignedInUser();
    }

    private sealed class SignedInUser
    {
        public long ID => BenutzerInfo.GetIDUser();
    }

    /// <summary>
    /// A new country in the address box puts its dialling code into the empty phone fields.
    /// </summary>
    private void AdressControl_LandAuswahlGeaendert(object sender, long? idLand)
    {
        AddValueToBemerkungTB(sender, idLand);
    }

    /// <summary>
    /// The e-mail notification control sits on its own tab page.
    /// </summary>
    private void EnsureVertraglicheUmsetzungControl()
    {
        if (!tpVertraglicheUmsetzung.Controls.Contains(ctlVertraglicheUmsetzung))
        {
            ctlVertraglicheUmsetzung.Dock = DockStyle.Fill;
            tpVertraglicheUmsetzung.Controls.Add(ctlVertraglicheUmsetzung);
        }
    }

    /// <summary>
    /// No mapping of the supplier directory is known beyond the buttons the constructor and
    /// Berechtigungen set.
    /// </summary>
    private void UpdateLieferantenverzeichnisMappings()
    {
    }

    /// <summary>
    /// Without a chosen station the detail tabs cannot be used.
    /// </summary>
    private void LadestationNichtAusgewaehlt(bool nichtAusgewaehlt)
    {
        _lannenoTabControl.Enabled = !nichtAusgewaehlt;
    }

    private void GlobalEvents_GeschaeftspartnerAktualisieren(object sender, EventArgs e)
    {
        LoadTickets();
    }

    /// <summary>
    /// Raised after the firm was changed from this form (status set with the order).
    /// </summary>
    public event FirmaChangedEventHandler ObjectChanged;
}
