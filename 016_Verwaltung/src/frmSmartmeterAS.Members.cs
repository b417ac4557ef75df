using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using Verwaltung.Classes;
using Verwaltung.Classes.Bonitaet;
using Verwaltung.Formulare;

namespace Verwaltung
{
    /// <summary>
    /// Members the frmSmartmeterAS pieces use but no piece declares. The pieces reach the same
    /// state under older and obfuscated names; those names hand on to the fields declared in
    /// frmSmartmeterAS.cs.
    /// </summary>
    public partial class frmSmartmeterAS
    {
        // The delivery point's id as text (InitForm, or the new id after the first save).
        private string AbnahmestelleId
        {
            get => abnahmestelleId;
            set => abnahmestelleId = value;
        }

        private string _asId => abnahmestelleId;

        // The firm's id as text (InitForm).
        private string FirmaId => firma;

        private string _kundenId => firma;

        // The firm form this one was opened from (its customer fields and contacts).
        private frmFirma ucKunde => firmaForm;

        private ref frmFirma FirmaForm => ref firmaForm;

        // Set while a new delivery point is being created.
        private bool NeuerDatensatz
        {
            get => neuerDatensatz;
            set => neuerDatensatz = value;
        }

        private bool _istNeu => neuerDatensatz;

        // Set while the form is loading or saving.
        private bool GSXPmbw219
        {
            get => geladen;
            set => geladen = value;
        }

        // The grid row the record was loaded from; the change checks compare against it.
        private GridViewRowInfo AktuelleZeile
        {
            get => aktuelleZeile;
            set => aktuelleZeile = value;
        }

        private GridViewRowInfo _aktuelleZeile => aktuelleZeile;

        // The sales stamp of the delivery point.
        private clsVertriebsStempel.clsStempel VertriebsStempel
        {
            get => stempel;
            set => stempel = value;
        }

        private frmEmailClient _frmEmailCLient
        {
            get => emailClient;
            set => emailClient = value;
        }

        private BonitaetReiterManager _bonitaetReiterManager
        {
            get => bonitaetReiterManager;
            set => bonitaetReiterManager = value;
        }

        private clsFormHistory _formHistory
        {
            get => formHistory;
            set => formHistory = value;
        }

        private lanneno.Rollen.RollenManager _benutzer => rollenManager;


        // The credit-check tab and its comments control.
        private BonitaetsControl ucBonitaetComments => bonitaetsControl;

        private TabPage tabBonitaet => tabPage6;

        // The stamp editor on the stamp tab.
        private Verwaltung.Classes.LannenoControls.Specialized.ctlVertriebsstempelEditor ucTagesstempel => vertriebsstempelEditor;

        private clsVertriebsStempel.clsStempel currentStempel
        {
            get => stempel;
            set => stempel = value;
        }

        /// <summary>
        /// The stamp the stamp editor works on (Init takes it by reference).
        /// </summary>
        private clsVertriebsStempel.clsStempel _tagesstempel;

        /// <summary>
        /// Set once the contact data of the firm were taken over into the delivery point.
        /// </summary>
        private bool _kontaktUebernommen;

        /// <summary>
        /// The post code the delivery point had when it was loaded.
        /// </summary>
        private string DLPLZOld;

        /// <summary>
        /// Connections whose plan-data import the user chose to skip, by connection id.
        /// </summary>
        private System.Collections.Generic.Dictionary<long, bool> _planDataImportSkipped => planDatenImportUebersprungen;

        // Made in the static constructor: the connections whose plan-data offer was declined, kept
        // for all instances of the form.
        private static System.Collections.Generic.Dictionary<long, bool> planDatenImportUebersprungen;

        // Made in the static constructor.
        private static Microsoft.Extensions.Logging.ILogger<frmSmartmeterAS> _logger;

        // The e-mail client opened from this form; disposed when it is closed.
        private frmEmailClient EmailClientForm => emailClient;

        private void Child_Close(object sender, FormClosedEventArgs e) => EmailClient_FormClosed(sender, e);

        // The partner-assignment helper (GeschaeftspartnerZuordnungHelper through
        // GeschaeftspartnerManager), made on first use.
        private GeschaeftspartnerManager _geschaeftspartnerManager;
        private GeschaeftspartnerManager GeschaeftspartnerHelper => _geschaeftspartnerManager ??= new GeschaeftspartnerManager(rollenManager, new Verwaltung.Clients.Geschaeftspartner.GeschaeftspartnerClient(), new Verwaltung.Clients.Adresse.RechnungsadresseClient());

        // The delivery-point list helper (LoadListe, ZP_Exists).
        private clsAdressen abnahmestellenListe;

        // The permission checks of the delivery point (create, edit by status, bank details).
        private AbnahmestelleBerechtigungenService abnahmestelleBerechtigungen => berechtigungenService;
        private AbnahmestelleBerechtigungenService _statusRechte => berechtigungenService;

        // The flags DienstleisterAnlegenAbnahmestelle takes and gives back: partner data taken
        // over from the firm, and a new delivery point being created (set by btnNeu_Click).
        private bool partnerdatenUebernommen;
        private bool neueASAnlegen;

        // The handler subscribed to GlobalEvents.AbnahmestellenDatenGeaendert in the constructor,
        // removed again when the form closes.
        private System.EventHandler<long> AbnahmestellenDatenGeaendertHandler => OnAbnahmestellenDatenGeaendert;

        /// <summary>
        /// Closes the dependent forms (before a new record, a reload, and closing).
        /// </summary>
        private void AbhaengigeFormulareSchliessen() => UnterformulareSchliessen();

        /// <summary>
        /// Resets the fields and fills the lists for a new record.
        /// </summary>
        private void FelderZuruecksetzen() => ClearFields();

        // The contract penalty was acknowledged, and the delivery points locked for this firm
        // (constructor arguments), as the list loader takes them.
        private bool VertragsstrafeVerstanden => vertragsstrafeVerstanden;
        private System.Collections.Generic.List<long> GesperrteAbnahmestellen => gesperrteAbnahmestellen;

        // The lookup data of a delivery point created in this form, read once after the first save.
        private System.Data.DataSet lookupDatenNachSpeichern;

        /// <summary>
        /// Writes the delivery point and gives its contract id.
        /// </summary>
        private long DatenSchreiben(bool isNewEntity) => DoSave(isNewEntity);

        /// <summary>
        /// The number in a text box (a message and 0 when it is not one).
        /// </summary>
        private long TextBoxAlsLong(Verwaltung.Classes.LannenoControls.LannenoTextBox textBox) => TextAlsLong(textBox);

        // The form's change history (SaveHistory after a save).
        private clsFormHistory hl4VNNYGDW => formHistory;

        /// <summary>
        /// Checks the required fields before the network operator is looked up.
        /// </summary>
        private bool DatenPruefen() => PflichtfelderPruefen();

        /// <summary>
        /// The required-field check, the first of the checks before a save.
        /// </summary>
        private bool PflichtfelderVorSpeichernPruefen() => PflichtfelderPruefen();

        // The signed-in user's client (vwusers.MandantID); 0 while nobody is signed in.
        private int _mandantId => Verwaltung.Session.UserSession.Current?.GetMandantID() ?? 0;

        /// <summary>
        /// The grid row of the current delivery point.
        /// </summary>
        private bool IstPassendeZeile(GridViewRowInfo row) => IsMatchingRow(row);

        // A key to select instead of the current one when the list is reloaded. No piece sets
        // them, so the list keeps the current key.
        private bool ersatzschluesselVerwenden;
        private string ersatzschluessel;

        // The key of the smart-meter row (EAW_ID), the id DoSave updates.
        private string iEAW_ID => AbnahmestelleId;

        /// <summary>
        /// A street chosen in the street list fills the address fields.
        /// </summary>
        private void Strassenliste_AdressSelected(object sender, lanneno.UI.Forms.Controls.AdressSelectionEventArgs e) => Adresse_Selected(sender, e);

        /// <summary>
        /// Loads the contacts of the delivery point (after the contact control got its keys).
        /// </summary>
        private void YMPPa74EDF() => LoadKontakte();

        // The contact list control.
        private SmartmeterKontakteControl kontaktListe => kontakteControl;

        // The handler of this form's FirmaChanged event, handed to the credit tab when it is written.
        private FirmaChangedEventHandler FirmaChangedHandler => firmaChangedHandler;

        // The credit-decision control (green tab when it has data).
        private BonitaetsControl BonitaetsEntscheidungControl => bonitaetsControl;

        // Whether the city list is to be dropped down (set by AdressdatenPruefungen.GetOrt); the
        // same flag the address check uses.
        private ref bool _ortId => ref ortsauswahlAnzeigen;

        // The delivery point's city list and its drop-down flag under the names Bearbeiten uses
        // (the same pair the postcode check in piece .Speichern hands to GetOrt).
        private Verwaltung.Classes.LannenoControls.LannenoComboBox dsOrt => cboOrtAS;
        private ref bool OrtIDOld => ref ortsauswahlAnzeigen;

        // While set, Bearbeiten does nothing (the form is being set up or saved).
        private bool lockBearbeiten;

        // The mode the form was last put in ("Bearbeiten" when a record is loaded for editing).
        private string ocean { get => aktuellerBearbeitungsModus; set => aktuellerBearbeitungsModus = value; }

        /// <summary>
        /// Locks (false) or unlocks (true) the action buttons, as during a save.
        /// </summary>
        private void AktionAbbrechenButton(bool enabled) => AktionsButtonsFreigeben(enabled);

        /// <summary>
        /// Reads the list and then the open record again (as after a change of the site's data).
        /// </summary>
        private void DatenNeuLaden()
        {
            LoadListe();
            Bearbeiten();
        }

        /// <summary>
        /// A value of the current row of the delivery-point list; the fallback without a row or
        /// with an empty cell.
        /// </summary>
        private T AktuelleZeileWert<T>(string column, T fallback)
        {
            var value = PqrLpQEZgB.CurrentRow?.Cells[column].Value;
            if (value == null || value == System.DBNull.Value)
            {
                return fallback;
            }
            return (T)System.Convert.ChangeType(value, typeof(T));
        }

        /// <summary>
        /// The columns of the smart-meter row and its key condition, for the write in DoSave.
        /// </summary>
        private void SmartmeterSpaltenHinzufuegen(System.Collections.Generic.List<lanneno.SQL.SQLHelpers.SQLColumns> columns, System.Collections.Generic.List<lanneno.SQL.SQLHelpers.SQLColumns> conditions) => AddSmartmeterColumns(columns, conditions);


        private lanneno.Rollen.RollenManager BenutzerRollen => rollenManager;

        /// <summary>
        /// What the search field searches: 1 customer, 3 market location (MaLo), 4 free term.
        /// </summary>
        private int SucheNach;

        /// <summary>
        /// The role type of the signed-in user (vwusers.RoleID), as the pieces read it.
        /// </summary>
        private static class ClsUserRight
        {
            public static int UserForma() => Verwaltung.Session.UserSession.Current?.GetRoleID() ?? 0;
        }


        private Verwaltung.Clients.Dienstleister.DienstleisterClient DienstleisterClientInstanz => dienstleisterClient;

        private lanneno.Rollen.RollenManager rollenTools => rollenManager;

        private BonitaetReiterManager BonitaetReiter => bonitaetReiterManager;

        // The credit tab under the name Bearbeiten uses (it reads the same tab for the site id).
        private BonitaetReiterManager MaloIdUCTemplateSM_PF1 => bonitaetReiterManager;

        private System.ComponentModel.IContainer Komponenten => components;

        // The post code the delivery point had when it was loaded.
        private string geladenePlz
        {
            get => DLPLZOld;
            set => DLPLZOld = value;
        }

        /// <summary>
        /// Whether the city drop-down is to be shown for the post code (set by
        /// AdressdatenPruefungen.GetOrt); one flag for the delivery point's and one for the
        /// customer's address.
        /// </summary>
        private bool ortsauswahlAnzeigen;

        private bool _ortsauswahlObjekt;

        /// <summary>
        /// Set while the fields are being filled from a record, so that their change handlers do
        /// not count as user changes.
        /// </summary>
        private bool _changing;

        private void SetChanging(bool changing)
        {
            _changing = changing;
        }

        /// <summary>
        /// Business partners changed elsewhere: the list is read again.
        /// </summary>
        private void OnGeschaeftspartnerAktualisieren(object sender, System.EventArgs e)
        {
            LoadListe();
        }


        // Set while the list grid is being filled.
        private bool LadeVorgangAktiv
        {
            get => ladeVorgangAktiv;
            set => ladeVorgangAktiv = value;
        }

        // The firm search box (the account holder and contact person are read from it).
        private SSUFirmensucheDescriptionRadDropDownList cboFirmaKontakt => firmensucheDropDownList;

        /// <summary>
        /// Which date field the calendar writes its selected day into (0 none, 9 set by the
        /// calendar button of the new record).
        /// </summary>
        private int kalenderZiel;

        private int KalenderZiel
        {
            get => kalenderZiel;
            set => kalenderZiel = value;
        }


        /// <summary>
        /// The columns of the plan-data dialog: 0 tick, 1 field key, 2 label, 3 value.
        /// </summary>
        private GridViewDataColumn[] GetPlanDataColumns()
        {
            return new GridViewDataColumn[]
            {
                new GridViewCheckBoxColumn("Auswahl", ""),
                new GridViewTextBoxColumn("Feld", "Feld") { IsVisible = false },
                new GridViewTextBoxColumn("Bezeichnung", "Bezeichnung") { ReadOnly = true },
                new GridViewTextBoxColumn("Wert", "Wert") { ReadOnly = true }
            };
        }

        /// <summary>
        /// Nested so that the name does not clash with other session aliases of namespace
        /// Verwaltung: the signed-in user, whose group is the role type (vwusers.RoleID).
        /// </summary>
        private static class Benutzer
        {
            public static AngemeldeterBenutzer AktuellerBenutzer { get; } = new AngemeldeterBenutzer();
        }

        private sealed class AngemeldeterBenutzer
        {
            public int GetBenutzergruppe() => Verwaltung.Session.UserSession.Current?.GetRoleID() ?? 0;
        }

        /// <summary>
        /// "Anlegen" while a new delivery point is created, "Bearbeiten" while one is edited,
        /// "" when neither.
        /// </summary>
        private string bearbeitungsModus = "";

        private string aktuellerBearbeitungsModus
        {
            get => bearbeitungsModus;
            set => bearbeitungsModus = value;
        }

        // The partner-assignment marker under the names Bearbeiten uses: the manager colours the
        // business-partner button for the loaded site (as btnNeu_Click does with AktualisiereButton).
        private GeschaeftspartnerManager MaloHeader1 => GeschaeftspartnerHelper;
        private Button Scollbranche1 => btnGeschaeftspartner;

        // The connection whose plan data are offered: the delivery point's id.
        private string _anschlussId => abnahmestelleId;

        // The country codes the country selection looks up (read in the constructor), by the
        // country's code (LKZ, as the gas form matches it) under the name Kennung.
        private System.Collections.Generic.IEnumerable<Landeskennung> Landeskennungen => System.Linq.Enumerable.Select(laenderkennzeichen, l => new Landeskennung { ID = l.ID, Kennung = l.LKZ });

        private sealed class Landeskennung
        {
            public long ID { get; set; }
            public string Kennung { get; set; }
        }

        // The signed-in session, as the sales-status loader takes it.
        private Verwaltung.Session.UserSession AppLanneno => Verwaltung.Session.UserSession.Current;

        /// <summary>
        /// Hands the current sales stamp to the stamp editor (after a new stamp was made or the
        /// stamp changed), as the gas form's InitGasAbschaetzung does.
        /// </summary>
        private void TagesstempelInitialisieren() => ucTagesstempel.Init(ref stempel);

        /// <summary>
        /// Enables or disables the edit areas (SetBereicheEnabled), as btnNeu_Click does before the
        /// fields are reset.
        /// </summary>
        private void BereicheFreigeben(bool enabled) => SetBereicheEnabled(enabled);

        /// <summary>
        /// The list is read again after the advertising print was recorded.
        /// </summary>
        private void ListeNachWerbedruckLaden() => LoadListe();

        /// <summary>
        /// Bearbeiten's lock: false while the fields are being filled (their change handlers do not
        /// count as user changes), true when filling is done; handed on to the form's changing flag.
        /// </summary>
        private void LockControls(bool fertig) => SetChanging(!fertig);

        /// <summary>
        /// Called before a record is loaded: the lookup data read after the first save of a new
        /// record are dropped, so they are read again for the next one.
        /// </summary>
        private void loadAfterSaveSmM()
        {
            lookupDatenNachSpeichern = null;
        }

        /// <summary>
        /// The extra data of the delivery point: its contacts and conversion dates (the loaders the
        /// other pieces use for the loaded record).
        /// </summary>
        private void LoadZusatzdaten()
        {
            YMPPa74EDF();
            LadeUmbauzeit();
            VertragsdatenLaden();
        }

        /// <summary>
        /// The contract data of the loaded point (smvertraglieferstelle, the row DoSave writes) into the fields the save
        /// reads and the list row does not fill, each in the form the save reads it back, so a save of an unchanged point
        /// writes back what it read (an empty date stays empty instead of today).
        /// </summary>
        private void VertragsdatenLaden()
        {
            System.Data.DataTable tabelle = lanneno.SQL.SqlAccessor.GetTable(string.Format(System.Globalization.CultureInfo.InvariantCulture, "SELECT * FROM smvertraglieferstelle WHERE \"EAW_ID\" = {0}", lanneno.Extensions.StringExtensions.ToLong(iEAW_ID)));
            if (tabelle.Rows.Count == 0)
            {
                return;
            }
            System.Data.DataRow vertrag = tabelle.Rows[0];
            _abstellungen clsOB = new _abstellungen();
            System.Func<string, string> text = spalte => clsOB.EmNq(vertrag[spalte]);
            System.Func<string, System.DateTime?> datum = spalte => lanneno.Extensions.ObjectExtensions.ToDateTimeNullableAware(vertrag[spalte]);
            System.Func<string, long?> zahl = spalte => lanneno.Extensions.ObjectExtensions.ToLongNullableAware(vertrag[spalte]);
            txtBenutzerAS.Text = text("EAW_ICreds_User_ID");
            txtKennworrt.Text = text("EAW_ICreds_DefaultHttpPassword");
            txtCurriculumVitea.Text = text("EAW_CurriculumVitae");
            txtStockwerk.Text = text("EAW_IAdresse_Stockwerk");
            txtAdresszeile1.Text = text("COLUMN_PLACEHOLDER_1");
            txtAdresszeile2.Text = text("COLUMN_PLACEHOLDER_2");
            txtOrtsteil.Text = text("EAW_IAdresse_Ortsteil");
            txtStaat.Text = text("EAW_IAdresse_Staat");
            txtLandesvorwahlTEL.Text = text("EAW_ITelefon_LandesvorwahlText");
            txtTel.LandesvorwahlID = zahl("EAW_ITelefon_LandesvorwahlID");
            txtTel.Number = text("EAW_ITelefon_Nummer");
            txtFAX.LandesvorwahlID = zahl("EAW_IFax_LandesvorwahlID");
            txtFAX.Number = text("EAW_IFax_Nummer");
            txtHandy.LandesvorwahlID = zahl("EAW_IMobil_LandesvorwahlID");
            txtHandy.Number = text("EAW_IMobil_Nummer");
            txtEMAILFirma.Text = text("EAW_IEMail_Firma");
            txtEMailPerson.Text = text("EAW_IEMail_Person");
            txtMPANNummer.Text = text("EAW_ChangableCredentials_MPANNumber");
            txtGasMarktlokationNR.Text = text("EAW_GasMarktlokationsnummer");
            txtMSB.Text = text("EAW_MSB");
            txtMSBVorjahr.Text = text("EAW_MSBVorjahr");
            txtMesspreisVorjahr.Text = text("EAW_MesspreisVorjahr");
            txtNetzentgeltVorjahr.Text = text("EAW_NetzentgeltVorjahr");
            txtZusatzwert.Text = text("COLUMN_PLACEHOLDER_6");
            txtDatenuebertragungWP.Text = text("EAW_DatenuebertragungWP");
            txtDatenuebertragungWPVorjahr.Text = text("EAW_DatenuebertragungWPVorjahr");
            // A text box the save reads as a date: written the way any culture and the database read it back.
            txtErstanmeldungssperre.Text = datum("EAW_Erstanmeldungssperre")?.ToString("yyyy-MM-dd") ?? "";
            txtPhotovoltaikanlagegeplantLeistung.Text = clsOB.MoneyToAddZeroKommaAndMaxLength(vertrag["EAW_PVEEGLEISTUNG"]);
            txtBHKWgeplantLeistung.Text = clsOB.MoneyToAddZeroKommaAndMaxLength(vertrag["EAW_WPLEISTUNG"]);
            txtaktuelleKWHPA.Text = clsOB.MoneyToAddZeroKommaAndMaxLength(vertrag["EAW_UMSTELLUNGMESSTECHNIK2025"]);
            txtMasterIDAusgezogenerKunde.Text = text("EAW_MASTERID_AUSGEZOGENER_KUNDE");
            ((Control)cboRechnungsempfaenger).Text = text("EAW_Rechnungsempfaenger");
            dtpBeleg.Text = text("EAW_BELEGNUMMER_KUNDE");
            dtpBelegMesstechnik.Text = text("EAW_BELEGNUMMER_MESSTECHNIK");
            dtpVeraequendeLieferungVom.NullableValue = datum("EAW_Vertragsbeginn");
            dtpVeraequendeLieferungBis.NullableValue = datum("EAW_Vertragsende");
            dtpBeendingungsdatum.NullableValue = datum("EAW_Beendingungsdatum");
            dtVertragsbeginn.NullableValue = datum("EAW_Vertragsbeginn_NEWOK");
            dtpAltlieferantLaufzeitende.NullableValue = datum("EAW_ALTLIEFERANT_LAUFZEITENDE");
            dtpUmbaudatum.NullableValue = datum("EAW_MESSTBAUSTATT2025_DATUM");
            chkAenderungAutomatischBeauftragen.Checked = clsOB.ToBoolean(vertrag["EAW_AenderungAutomatischBeauftragen"]);
            chkSonderVertragVorhanden.Checked = clsOB.ToBoolean(vertrag["EAW_SondervertragVorhanden"]);
            chkBriefkuvertversand.Checked = clsOB.ToBoolean(vertrag["EAW_Briefkuvertversand"]);
            chkMMSCH.Checked = clsOB.ToBoolean(vertrag["EAW_MMSCHGEPLANT"]);
            chkUmbau2025.Activated = clsOB.ToBoolean(vertrag["EAW_MESSTBAUSTATT2025"]);
            WertWaehlen(cboSmartURI, vertrag["EAW_ChangeableCredentials"]);
            WertWaehlen(cboLand, vertrag["EAW_IAdresse_LKZ"]);
            WertWaehlen(cboChangableCredentialsMSB, vertrag["EAW_ChangableCredentials_MSB_Id"]);
            WertWaehlen(cboZusatzauswahl, vertrag["COLUMN_PLACEHOLDER_7"]);
            WertWaehlen(cboSonderkundenart, vertrag["EAW_SonderkundenartId"]);
            WertWaehlen(cboPhotovoltaikDrehstromwechselstrom, vertrag["EAW_PVEEGTYP"]);
            WertWaehlen(cboPhotovoltaikEigenverbrauch, vertrag["EAW_PVEEGETYP"]);
            WertWaehlen(cboBilanzierungsart, vertrag["EAW_Bilanzierungsart"]);
            WertWaehlen(cboAktMessstellenbetreiber, vertrag["EAW_MessdienstleisterVorjahr"]);
            WertWaehlen(cboAnschlussEbene, vertrag["EAW_AnschlussEbeneTitelId"]);
            WertWaehlen(cboZaehlerEbene, vertrag["EAW_ZaehlerEbeneTitelId"]);
            WertWaehlen(cboNetzbetreiber_WP, vertrag["COLUMN_PLACEHOLDER_4"]);
            WertWaehlen(cboAltlieferant, vertrag["COLUMN_PLACEHOLDER_5"]);
        }

        /// <summary>
        /// Selects the stored value in a box whose list the code fills only from hidden look-ups: a value the list does not
        /// hold becomes an entry of its own, so the box shows it and its SelectedValue gives it back; no value selects none.
        /// </summary>
        private static void WertWaehlen(ComboBox box, object wert)
        {
            if (wert == null || wert == System.DBNull.Value)
            {
                box.SelectedIndex = -1;
                return;
            }
            System.Collections.Generic.List<object> werte = box.DataSource as System.Collections.Generic.List<object> ?? new System.Collections.Generic.List<object>();
            if (!werte.Contains(wert))
            {
                werte.Add(wert);
                box.DataSource = null;
                box.DataSource = werte;
            }
            box.SelectedItem = wert;
        }

        private static void WertWaehlen(RadDropDownList liste, object wert)
        {
            if (wert == null || wert == System.DBNull.Value)
            {
                liste.SelectedIndex = -1;
                return;
            }
            if (!System.Linq.Enumerable.Any(liste.Items, item => Equals(item.Value, wert)))
            {
                liste.Items.Add(new RadListDataItem(System.Convert.ToString(wert), wert));
            }
            liste.SelectedValue = wert;
        }

        /// <summary>
        /// Enables the form's actions once a record is loaded (the action buttons, as after a save).
        /// </summary>
        private void berufENFormTrue() => AktionsButtonsFreigeben(true);

        /// <summary>
        /// Takes the list's current row as the row the record is loaded from (the change checks
        /// compare against it).
        /// </summary>
        private void DatensatzLaden()
        {
            aktuelleZeile = radGridView1.CurrentRow;
        }

        /// <summary>
        /// Releases the record when the form closes: the record lock the form holds is its
        /// synchronisation state (ClsSyncTblSMLieferstelle), which is started afresh.
        /// </summary>
        private void DatensatzFreigeben()
        {
            SyncTblSMLieferstelle = new ClsSyncTblSMLieferstelle();
        }

        /// <summary>
        /// The tooltip of the e-mail button after the address was taken over (the text piece .Speichern sets
        /// when it takes the address over from the same firm form).
        /// </summary>
        private string EmailValidationTemplate() => "Die E-Mail-Adresse wurde vom Ansprechpartner übernommen.";

        /// <summary>
        /// Whether the billing type saved for the delivery point (smvertraglieferstelle's
        /// EAW_Bilanzierungsart, the column DoSave writes) differs from the one the form shows.
        /// </summary>
        private bool BilanzierungsartPruefen()
        {
            object gespeichert = lanneno.SQL.SqlAccessor.GetValue<object>("SELECT \"EAW_Bilanzierungsart\" FROM smvertraglieferstelle WHERE \"EAW_ID\" = {0}", lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(abnahmestelleId));
            return lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(gespeichert) != lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(cboBilanzierungsart.SelectedValue);
        }

        /// <summary>
        /// Direct marketing data of the delivery point, for users with a schedule role: the code
        /// shows no loader for them; the header and credit tab already show the site.
        /// </summary>
        private void DirekteVermarktung()
        {
            // Behaviour not in the code: nothing is loaded beyond what Bearbeiten filled.
        }

        /// <summary>
        /// Status of a contact as the e-mail window holds it (StatusID, text of
        /// enumKontaktBearbeitungStatus).
        /// </summary>
        private static class enumKontakt
        {
            public static readonly string Offen = ((short)enumKontaktBearbeitungStatus.Offen).ToString();
        }

        /// <summary>
        /// Older name of the legacy value helper (Verwaltung.clsSQL) Bearbeiten uses, with
        /// the list fillers of Verwaltung.SqlFunktionen under readable names.
        /// </summary>
        private sealed class _abstellungen : Verwaltung.clsSQL
        {
            public bool ToBoolean(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(value);

            /// <summary>
            /// The value as text; DBNull gives "".
            /// </summary>
            public string EmNq(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

            /// <summary>
            /// The value, DBNull and null as "".
            /// </summary>
            public object Vmnq(object value) => value == null || value == System.DBNull.Value ? "" : value;

            /// <summary>
            /// An amount as text with a decimal comma and at least two places ("" stays "").
            /// </summary>
            public string MoneyToAddZeroKommaAndMaxLength(object value)
            {
                string text = lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);
                decimal betrag;
                if (!decimal.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.GetCultureInfo("de-DE"), out betrag))
                {
                    return text;
                }
                return betrag.ToString("0.00##", System.Globalization.CultureInfo.GetCultureInfo("de-DE"));
            }

            /// <summary>
            /// Puts a value into a control: combo boxes are filled from the lookup table of that name
            /// in the DataSet (BindComboBox), other controls, and combo boxes whose list the DataSet does not
            /// hold, take the value as text (the database look-up the arguments name is not in the code:
            /// Bearbeiten hands field, table, value column and a selection word, no SQL).
            /// </summary>
            public void WriteControllerEntriesToDb<T>(string value, string table, string displayMember, string valueMember, string filter, ref T control, string controlArt, System.Data.DataSet daten, string reserve1, string reserve2) where T : Control
            {
                if (control is Verwaltung.Classes.LannenoControls.LannenoComboBox combo && daten != null && daten.Tables.Contains(table))
                {
                    new Verwaltung.SqlFunktionen().BindComboBox(value, table, displayMember, valueMember, filter, ref combo, "", daten, reserve1, reserve2);
                    return;
                }
                control.Text = value;
            }

            /// <summary>
            /// Selects a value in a drop-down list (BasisHandler.SetDropDownValue).
            /// </summary>
            public void WriteControllerEntriesToCombo(object value, string table, string displayMember, string valueMember, string filter, string orderBy, lanneno.UI.Forms.Controls.LannenoRadDropDownList dropDown, string reserve1, string reserve2)
                => new BasisHandler().SetDropDownValue(value, table, displayMember, valueMember, filter, orderBy, dropDown, reserve1, reserve2);
        }
    }
}

namespace Verwaltung
{
    /// <summary>
    /// Hands on to the member of Verwaltung.Helpers.KontaktHelper that the smart-meter form calls.
    /// </summary>
    internal static class SmartmeterKontaktHelper
    {
        internal static System.Data.DataTable Get_Kontakt_Liste(string firma, string idKontaktartGruppe) => Verwaltung.Helpers.KontaktHelper.Get_Kontakt_Liste(firma, idKontaktartGruppe);
    }
}

namespace Verwaltung
{
    /// <summary>
    /// Hands on to the member of Verwaltung.UI.Faktura that the smart-meter form calls.
    /// </summary>
    internal static class SmartmeterFaktura
    {
        internal static bool IstSonderRegelung(long lngJahresverbrauchInKwhHT, string strPLZ) => Verwaltung.UI.Faktura.IstSonderRegelung(lngJahresverbrauchInKwhHT, strPLZ);
    }
}

namespace Verwaltung
{
    /// <summary>
    /// Hands on to the member of Verwaltung.Pakete.SMPakete that the smart-meter form calls.
    /// </summary>
    internal static class SmartmeterPakete
    {
        internal static int GetSMPaket(long lngJahresverbrauchInKwhHT, int iIDBranche) => Verwaltung.Pakete.SMPakete.GetSMPaket(lngJahresverbrauchInKwhHT, iIDBranche);
    }
}
