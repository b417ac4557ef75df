using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes.LannenoControls;
using lanneno.UI.Forms.Controls.EMail;
using System.Collections.Generic;
using System.Data;
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.enums.AS;
using lanneno.Extensions;
using Lanneno.Api.Model.Models.Abnahmestelle;
using lanneno.Manager;

namespace Verwaltung
{
    // Designer part: the pieces use these controls but no piece declared or created them; each type is the one its use implies.
    public partial class frmGasAS
    {
        private System.Windows.Forms.TextBox txtMaloID;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker radDateTimePickerLetzteLieferung;
        private Telerik.WinControls.UI.RadGridView radGridSparAnalyse;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker radDateTimePickerLieferbeginnVon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker rdtpWasserbezug;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboMarktgebiet;
        private System.Windows.Forms.TextBox txtGrundversorger;
        private System.Windows.Forms.TextBox txtVertriebsvorgaenger;
        private System.Windows.Forms.TextBox txtNetzbetreiber;
        private Telerik.WinControls.UI.GridViewRowInfo _currentAsRow;
        private Kundenkarte _kundenkarte;
        private System.Windows.Forms.ToolStripMenuItem tsxSave;
        private System.Windows.Forms.Button _cmBtnSave;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView radGridKontaktDocs;
        private System.Windows.Forms.Button _cmBtnEdit;
        private System.Windows.Forms.Button _cmBtnNew;
        private System.Windows.Forms.TabControl tabRenbeVia;
        private System.Windows.Forms.Panel pnlDetails;
        private System.Windows.Forms.Button _cmbtnModus;
        private System.Windows.Forms.Button _cbmtnKalkOrMengenPlan;
        private System.Windows.Forms.Button _cmbtnGasmengenplanerstellen;
        private System.Windows.Forms.Button _cmBtnBonität;
        private System.Windows.Forms.Button _cmBtnGetVPs;
        private System.Windows.Forms.Button cmBtnSendReset;
        private System.Windows.Forms.Button _cmBtnOpenTasksNew;
        private System.Windows.Forms.Button cmBtnKalkulationsperspektive;
        private System.Windows.Forms.Button _cmBtnOpenNetzbetreiber;
        private Telerik.WinControls.UI.RadGridView radGridKontakt;
        private System.Windows.Forms.TabPage tabPageWfNotizen;
        private System.Windows.Forms.TabPage tabPageAbschlag;
        private System.Windows.Forms.TabPage tabPageFeAbrechnung;
        private System.Windows.Forms.Label lblFilterParticipation;
        private System.Windows.Forms.Label lblProzessStatus;
        private System.Windows.Forms.ComboBox cboReason;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker rdtpNetzanschluss;
        private System.Windows.Forms.Label lblFilterSparte;
        private System.Windows.Forms.ComboBox cboFilterSparte;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telTelefon1;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telTelefon2;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telFaxAS;
        private Telerik.WinControls.UI.RadDropDownList cbotreLeistungsentgelt;
        private System.Windows.Forms.ToolStripMenuItem mnu_Aktionen;
        private System.Windows.Forms.TextBox txtBemerkung;
        private System.Windows.Forms.TextBox txtBmAnreise;
        private System.Windows.Forms.TextBox txtBemerkungLieferfirma;
        private System.Windows.Forms.GroupBox gbAkquisedaten;
        private System.Windows.Forms.Label lblBillingAddressId;
        private System.Windows.Forms.ToolStripMenuItem mnu_save;
        private System.Windows.Forms.ToolStripMenuItem mnu_Delete;
        private System.Windows.Forms.ToolStripMenuItem mnuNMesspunktzuordnung;
        private System.Windows.Forms.Button btnPerformBonitaet;
        private System.Windows.Forms.TextBox txt_externeaktenzeichen;
        private System.Windows.Forms.ToolStripMenuItem mnuManuelleErstellung;
        private System.Windows.Forms.ToolStripMenuItem mnuVKSProdukte;
        private System.Windows.Forms.ComboBox cboManuelleErstellung;
        private System.Windows.Forms.ToolStripMenuItem mnuGasAbrechnungsinfo;
        private System.Windows.Forms.ToolStripMenuItem mnuPreisInformationen;
        private System.Windows.Forms.ComboBox cboPreisInformationen;
        private System.Windows.Forms.GroupBox gbBG;
        private System.Windows.Forms.ToolStripMenuItem mnu_erstellePauschalabschlagsplan;
        private System.Windows.Forms.TextBox txtXmlData;
        private System.Windows.Forms.Button btnTariffSystemFixing;
        private System.Windows.Forms.Panel pnlKalkulation;
        private System.Windows.Forms.Button btnForderungsausfallVersichert;
        private System.Windows.Forms.ToolStripMenuItem mnuWerbung;
        private System.Windows.Forms.Button btnNBSperren;
        private System.Windows.Forms.ToolStripMenuItem mnuVerbrauch;
        private System.Windows.Forms.ToolStripMenuItem mnu_UpdateMesspreise;
        private System.Windows.Forms.ToolStripMenuItem mnuVertrag_erstellen;
        private System.Windows.Forms.ToolStripMenuItem mnuVerbrauchsanalyse;
        private System.Windows.Forms.Button btnGasKalkulation;
        private System.Windows.Forms.Button btnBonitaetdaten;
        private System.Windows.Forms.Button btnAdresseUebernehmen;
        private System.Windows.Forms.TextBox txtKuendigungseingang_lbl;
        private System.Windows.Forms.Button btmAgentConfirminKuendigungAnfrageEinsehen;
        private System.Windows.Forms.CheckBox chkManualKuendigung;
        private System.Windows.Forms.Button btnAgentConfirmKuendigungAnfrage;
        private System.Windows.Forms.Button btnKündigungsanfrage;
        private System.Windows.Forms.Button btnHzkzEdit;
        private System.Windows.Forms.TabControl ts;
        private Verwaltung.Formulare.BonitaetsControl txtreBonitaet;
        private System.Windows.Forms.TabPage tsPayment;
        private System.Windows.Forms.Button btnEntflechtung;
        private System.Windows.Forms.Label lblEntflechtung;
        private System.Windows.Forms.Button btnFahrplanlieferung;
        private System.Windows.Forms.Button btnRegelenergielieferung;
        private System.Windows.Forms.Label lblLeistungsentgelt;
        private System.Windows.Forms.Button btnMeterChanged;
        private System.Windows.Forms.Button btnVentilgroesse;
        private System.Windows.Forms.Button btnNetzgesellschaftenAenderung;
        private System.Windows.Forms.Label lblEoAufschlag;
        private System.Windows.Forms.Button btnLeistungsentgeltHistorie;
        private System.Windows.Forms.ToolStripMenuItem mnuGasSpotmarktKalkulation;
        private System.Windows.Forms.CheckBox chkDontCommission;
        private System.Windows.Forms.Button btnRecalcInvoicesCustomDate;
        private System.Windows.Forms.TextBox tbtxtFirma;
        private System.Windows.Forms.TextBox txttitle;
        private System.Windows.Forms.ComboBox cboAnrede;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.TextBox txtNachname;
        private System.Windows.Forms.ComboBox cboPosition;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl txtTelefon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl txtTelefon3;
        private System.Windows.Forms.TextBox txtPostfach;
        private System.Windows.Forms.TextBox txtHausnummer;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboLandM;
        private System.Windows.Forms.ComboBox cboOrteM;
        private System.Windows.Forms.TextBox textBoxAdressZusatz;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl txtFax;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TabPage tsKontakte_Marktlokation;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboAsArt;
        private System.Windows.Forms.TextBox txtWpPlz;
        private System.Windows.Forms.TextBox txtWpOrt;
        private System.Windows.Forms.TextBox txtWpStrasse;
        private System.Windows.Forms.TextBox txtWpHausnummer;
        private System.Windows.Forms.TextBox txtOrt;
        private System.Windows.Forms.TextBox txtHausnummerZusatz;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telTelefon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telMobil;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl telFax;
        private System.Windows.Forms.TextBox txtAnsprechpartner;
        private System.Windows.Forms.TextBox txtZaehlernr;
        private System.Windows.Forms.TextBox txtMesslokation;
        private System.Windows.Forms.TextBox txtVertragsnr;
        private Telerik.WinControls.UI.RadDateTimePicker dtpLieferbeginn;
        private System.Windows.Forms.Label lblErfasstAm;
        private Telerik.WinControls.UI.RadDateTimePicker dtpVertragVon;
        private Telerik.WinControls.UI.RadDateTimePicker dtpVertragBis;
        private System.Windows.Forms.CheckBox chkGekuendigt;
        private System.Windows.Forms.CheckBox chkUmstellungErfolgt;
        private System.Windows.Forms.CheckBox chkAnlageLANNENO;
        private System.Windows.Forms.TextBox txtFirma;
        private System.Windows.Forms.TextBox txtVorname;
        private System.Windows.Forms.TextBox txtGeboren;
        private System.Windows.Forms.TextBox txtMarktlokationsID;
        private lanneno.UI.Forms.Controls.LannenoComboBoxSearchable cboGasnetzbetreiber;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboMappen_Disable;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboProdukt;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboEmpfaenger;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboKWK;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboNeuVertrag;
        private Telerik.WinControls.UI.RadDateTimePicker dtpAbgemeldetAm;
        private System.Windows.Forms.CheckBox chkAbgemeldet;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboTarif;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboHERMESAnon;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboHERMES;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboGesetzlBasis;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboAnalytischBilanziert;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboGasMitgliederkategorie;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboLannenoProdukt;
        private System.Windows.Forms.Button btnStandard;
        private System.Windows.Forms.Button btnSpeichern;
        private System.Windows.Forms.TextBox txtInfoZeile1;
        private System.Windows.Forms.TextBox txtInfoZeile2;
        private Telerik.WinControls.UI.RadDateTimePicker dtpInfoDatum;
        private System.Windows.Forms.TabControl tabMain;
        private Telerik.WinControls.UI.RadGridView gridRechnungen;
        private System.Windows.Forms.ToolStripMenuItem tsmSpa;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView dgv_AS_Auflistung;
        private System.Windows.Forms.Button btnCopyAS;
        private System.Windows.Forms.Button btnBankdaten;
        private System.Windows.Forms.TextBox txtName1;
        private System.Windows.Forms.TextBox txtName2;
        private Telerik.WinControls.UI.RadDateTimePicker datEntzahlungdatum;
        private Telerik.WinControls.UI.RadDateTimePicker datEntzahldatanmldg;
        private System.Windows.Forms.Button btnOpenModul_AM;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl m_ASAnsprechpartner;
        private System.Windows.Forms.ComboBox cmbBilanzkreis_A;
        private Telerik.WinControls.UI.GridViewRowInfo m_rowAS;
        private System.Windows.Forms.Button btnRLM_Analyse;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnWeiter;
        private System.Windows.Forms.Button btnEmailFirma;
        private System.Windows.Forms.ToolStripMenuItem tslEmail;
        private System.Windows.Forms.Button btnLoeschen;
        private System.Windows.Forms.ComboBox cbo_Datenherkunft;
        private System.Windows.Forms.Button btnAufschlaege;
        private System.Windows.Forms.ComboBox cboRechnungsversand;
        private System.Windows.Forms.Button btnStatusHistorie;
        private System.Windows.Forms.ComboBox cbRegion;
        private System.Windows.Forms.ComboBox cblVertriebssparte;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl FaxNumber;
        private System.Windows.Forms.TextBox txtxRechungsempfaenger2;
        private System.Windows.Forms.TextBox txtRechungsempfaenger3;
        private System.Windows.Forms.TextBox txtHausnummerzusatz;
        private System.Windows.Forms.CheckBox cbEinzugsermaechtigung;
        private System.Windows.Forms.TextBox txtdatumZaehler;
        private System.Windows.Forms.TextBox txtZaehlerart;
        private System.Windows.Forms.TextBox txtAsOrt;
        private Telerik.WinControls.UI.RadGridView grdmain;
        private Telerik.WinControls.UI.GridViewRowInfo _lastSelectedRow;
        private System.Windows.Forms.Label lblKundennr2;
        private System.Windows.Forms.TextBox txtAnrede;
        private System.Windows.Forms.TextBox txtNamenszusatz;
        private System.Windows.Forms.ComboBox cbVollmacht;
        private System.Windows.Forms.TextBox txtWohnort;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl emlTelefon;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl elMobil;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl elFax;
        private System.Windows.Forms.TextBox txtAbteilung;
        private System.Windows.Forms.TextBox txtHomepage;
        private System.Windows.Forms.TextBox txtSteuernummer;
        private System.Windows.Forms.TextBox rxtBemerkung;
        private System.Windows.Forms.ComboBox cbKundentyp;
        private System.Windows.Forms.ComboBox cboAnredeID;
        private System.Windows.Forms.TextBox txtZaehlernummer;
        private System.Windows.Forms.TextBox txtMarktlokation;
        private Telerik.WinControls.UI.RadDateTimePicker dtpLieferende;
        private Telerik.WinControls.UI.RadDateTimePicker dtpVertragsbeginn;
        private Telerik.WinControls.UI.RadDateTimePicker dtpVertragsende;
        private System.Windows.Forms.TextBox txtVorversorgerKundenNummer;
        private System.Windows.Forms.TextBox txtIban;
        private System.Windows.Forms.ComboBox cbo_Rechnungsland;
        private System.Windows.Forms.ComboBox cboGvpListe;
        private System.Windows.Forms.ComboBox cbo_Status;
        private System.Windows.Forms.ComboBox cboVbNr;
        private System.Windows.Forms.ComboBox cboTarifLanneno;
        private System.Windows.Forms.ComboBox cboGasTarif;
        private System.Windows.Forms.ComboBox cboAktiverVorversorger;
        private System.Windows.Forms.ComboBox cboKundenherkunft;
        private System.Windows.Forms.ComboBox cbo_Mahnstufe;
        private System.Windows.Forms.ComboBox cboAbwVerabrGas;
        private System.Windows.Forms.ComboBox cbo_Netzbereich;
        private System.Windows.Forms.CheckBox cbInklMWST;
        private System.Windows.Forms.CheckBox txtAusschreibungTyp1;
        private Telerik.WinControls.UI.RadDateTimePicker dtn_Ausgabe;
        private Telerik.WinControls.UI.RadDateTimePicker dtnAnrufBis;
        private System.Windows.Forms.CheckBox chkUmwelt;
        private System.Windows.Forms.MenuStrip menuStripAS;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelAS;

        private System.Windows.Forms.Button btnVertraege;
        private System.Windows.Forms.Button btnVertragspartner;
        private System.Windows.Forms.Button gT8YElDp9fo;
        private System.Windows.Forms.Button btnLoeschenAS;
        private System.Windows.Forms.Button btnDrucken;
        private System.Windows.Forms.Button btnBearbeiten;
        private System.Windows.Forms.Button btnZaehlerHistorie;
        private System.Windows.Forms.Button btnAbmelden;
        private System.Windows.Forms.Button btnAnmelden;
        private System.Windows.Forms.Button btnHinweisText;
        private System.Windows.Forms.Button btnInfoText;
        private System.Windows.Forms.Button btnKuendigungText;
        private System.Windows.Forms.Button btnMahnText;
        private System.Windows.Forms.Button btnVerknuepfung;
        private System.Windows.Forms.Button btnVertragText;
        private System.Windows.Forms.CheckBox chkSelbstzahler;
        private System.Windows.Forms.CheckBox chkGvTarif;
        private System.Windows.Forms.CheckBox chkKeineBp;
        private System.Windows.Forms.CheckBox chkLastgangdatenDownload;
        private System.Windows.Forms.CheckBox chkVdVersicherung;
        private System.Windows.Forms.CheckBox chkKeineAp;
        private System.Windows.Forms.CheckBox chkGesperrt;
        private System.Windows.Forms.CheckBox chkLastschrift;
        private System.Windows.Forms.CheckBox chkSammelrechnung;
        private System.Windows.Forms.CheckBox chkVerbrauchsabhaengig;
        private System.Windows.Forms.TextBox txtAktenzeichenKanzlei;
        private System.Windows.Forms.TextBox txtBeschreibung;
        private System.Windows.Forms.TextBox txtBeBemerkungen;
        private System.Windows.Forms.TextBox txtDLBemerkungen;
        private System.Windows.Forms.TextBox txtKundenReferenzId;
        private System.Windows.Forms.TextBox tviYZSE4cdc;
        private System.Windows.Forms.TextBox txtAltLieferantKundennr;
        private System.Windows.Forms.TextBox txtAbgabedatum;
        private System.Windows.Forms.TextBox txtEmailMahnungsversand;
        private System.Windows.Forms.TextBox txtEmailRechnungsversand;
        private System.Windows.Forms.TextBox txtEmailAbschlagsschreiben;
        private System.Windows.Forms.TextBox GSM_Nr;
        private System.Windows.Forms.TextBox LBA;
        private System.Windows.Forms.TextBox Zahlenart;
        private System.Windows.Forms.TextBox Zaehlersparte;
        private System.Windows.Forms.TextBox txtAbschlag;
        private System.Windows.Forms.TextBox txtBIC;
        private System.Windows.Forms.TextBox txtBank;
        private System.Windows.Forms.TextBox txtErstelltVon;
        private System.Windows.Forms.TextBox txtGeaendertVon;
        private System.Windows.Forms.TextBox txtInternet;
        private System.Windows.Forms.TextBox txtKontoinhaber;
        private System.Windows.Forms.TextBox txtKundenNr;
        private System.Windows.Forms.TextBox txtOrtsteil;
        private System.Windows.Forms.ComboBox cboBranche;
        private System.Windows.Forms.ComboBox cboZaehlermodel;
        private System.Windows.Forms.ComboBox cboFunktion;
        private System.Windows.Forms.ComboBox cboDruckstufe;
        private System.Windows.Forms.ComboBox cboAltTarif;
        private System.Windows.Forms.ComboBox cboZaehlergroesse;
        private System.Windows.Forms.ComboBox cboInsolvenzstatus;
        private System.Windows.Forms.ComboBox cboTarifAS;
        private System.Windows.Forms.ComboBox cboAltLieferant;
        private System.Windows.Forms.ComboBox ORUYZqGwJuE;
        private System.Windows.Forms.ComboBox sidDokuRecent;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboGebiet;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboSorte;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboAbrechnungsart;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboBilanzkreis;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboKuendigungsgrund;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboLieferant;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboMahnverfahren;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboMesstyp;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboProfil;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboRechnungsart;
        private Verwaltung.Classes.LannenoControls.LannenoComboBox cboZahlweise;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList cboBearbeitungspauschale;
        private lanneno.UI.Forms.Controls.LannenoComboBoxSearchable cboZahlungsart;
        private lanneno.UI.Forms.Controls.DescriptionRadDropDownList.SSUFirmensucheDescriptionRadDropDownList cboRechungsempfaenger;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpAbmeldedatum;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpWechseldatum;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpPortalzugriffBis;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpEinreichenAb;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpNachgereichtAm;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpVertragslaufzeit;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpKuendigungZum;
        private System.Windows.Forms.Label theLine;
        private System.Windows.Forms.Label lblInsolvenzstatus;
        private System.Windows.Forms.Label lblAktuelleAbnahmestelle;
        private System.Windows.Forms.Label lblASID;
        private System.Windows.Forms.Label lblGesperrt;
        private System.Windows.Forms.Label eoc_Surcharge;
        private Telerik.WinControls.UI.RadGridView grdTarifzusaetze;
        private lanneno.UI.BonitaetCenter.ZahlngsmoalitätenControl zahlungsmodalitaetenControl;
        private System.Windows.Forms.TabPage tabKontakte;
        private System.Windows.Forms.Button btnSuchen;
        private System.Windows.Forms.Button btnAktualisieren;
        private System.Windows.Forms.Button btnZusatzdaten;
        private System.Windows.Forms.Button btnBericht;
        private System.Windows.Forms.Button btnSync;
        private System.Windows.Forms.Button btnZaehlerFinden;
        private System.Windows.Forms.Button btn_Export;
        private System.Windows.Forms.Button btnNegativListe;
        private System.Windows.Forms.Button btnSDaten_AM;
        private System.Windows.Forms.Button btnConfigFragebogen;
        private System.Windows.Forms.Button btnCalcHochrechnen_And_Day;
        private System.Windows.Forms.Button btnNKeinZaehlerwerte_AM;
        private System.Windows.Forms.Button btnAuswahlZuruecksetzen;
        private System.Windows.Forms.Button btnKundenkarte;
        private System.Windows.Forms.Button btnSpeichernSchliessen;
        private System.Windows.Forms.Button Spot_Hot;
        private System.Windows.Forms.Button btnAdressdatenFuellen;
        private System.Windows.Forms.Button btnDuplikatspruefung;
        private System.Windows.Forms.Button btnMehrereAbnahmestellen;
        private System.Windows.Forms.ToolStripMenuItem mnu_Close;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStripAS = new System.Windows.Forms.MenuStrip();
            this.flowLayoutPanelAS = new System.Windows.Forms.FlowLayoutPanel();
            this.txtMaloID = new System.Windows.Forms.TextBox();
            this.radDateTimePickerLetzteLieferung = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.radGridSparAnalyse = new Telerik.WinControls.UI.RadGridView();
            this.radDateTimePickerLieferbeginnVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.rdtpWasserbezug = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.cboMarktgebiet = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.txtGrundversorger = new System.Windows.Forms.TextBox();
            this.txtVertriebsvorgaenger = new System.Windows.Forms.TextBox();
            this.txtNetzbetreiber = new System.Windows.Forms.TextBox();
            this.tsxSave = new System.Windows.Forms.ToolStripMenuItem();
            this._cmBtnSave = new System.Windows.Forms.Button();
            this.radGridKontaktDocs = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView();
            this._cmBtnEdit = new System.Windows.Forms.Button();
            this._cmBtnNew = new System.Windows.Forms.Button();
            this.tabRenbeVia = new System.Windows.Forms.TabControl();
            this.pnlDetails = new System.Windows.Forms.Panel();
            this._cmbtnModus = new System.Windows.Forms.Button();
            this._cbmtnKalkOrMengenPlan = new System.Windows.Forms.Button();
            this._cmbtnGasmengenplanerstellen = new System.Windows.Forms.Button();
            this._cmBtnBonität = new System.Windows.Forms.Button();
            this._cmBtnGetVPs = new System.Windows.Forms.Button();
            this.cmBtnSendReset = new System.Windows.Forms.Button();
            this._cmBtnOpenTasksNew = new System.Windows.Forms.Button();
            this.cmBtnKalkulationsperspektive = new System.Windows.Forms.Button();
            this._cmBtnOpenNetzbetreiber = new System.Windows.Forms.Button();
            this.radGridKontakt = new Telerik.WinControls.UI.RadGridView();
            this.kontaktDs = new lanneno.Data.Kontakt.KontaktDs();
            this.tabPageWfNotizen = new System.Windows.Forms.TabPage();
            this.tabPageAbschlag = new System.Windows.Forms.TabPage();
            this.tabPageFeAbrechnung = new System.Windows.Forms.TabPage();
            this.lblFilterParticipation = new System.Windows.Forms.Label();
            this.lblProzessStatus = new System.Windows.Forms.Label();
            this.cboReason = new System.Windows.Forms.ComboBox();
            this.rdtpNetzanschluss = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.lblFilterSparte = new System.Windows.Forms.Label();
            this.cboFilterSparte = new System.Windows.Forms.ComboBox();
            this.telTelefon1 = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.telTelefon2 = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.telFaxAS = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.cbotreLeistungsentgelt = new Telerik.WinControls.UI.RadDropDownList();
            this.mnu_Aktionen = new System.Windows.Forms.ToolStripMenuItem();
            this.txtBemerkung = new System.Windows.Forms.TextBox();
            this.txtBmAnreise = new System.Windows.Forms.TextBox();
            this.txtBemerkungLieferfirma = new System.Windows.Forms.TextBox();
            this.gbAkquisedaten = new System.Windows.Forms.GroupBox();
            this.lblBillingAddressId = new System.Windows.Forms.Label();
            this.mnu_save = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNMesspunktzuordnung = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPerformBonitaet = new System.Windows.Forms.Button();
            this.txt_externeaktenzeichen = new System.Windows.Forms.TextBox();
            this.mnuManuelleErstellung = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVKSProdukte = new System.Windows.Forms.ToolStripMenuItem();
            this.cboManuelleErstellung = new System.Windows.Forms.ComboBox();
            this.mnuGasAbrechnungsinfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPreisInformationen = new System.Windows.Forms.ToolStripMenuItem();
            this.cboPreisInformationen = new System.Windows.Forms.ComboBox();
            this.gbBG = new System.Windows.Forms.GroupBox();
            this.mnu_erstellePauschalabschlagsplan = new System.Windows.Forms.ToolStripMenuItem();
            this.txtXmlData = new System.Windows.Forms.TextBox();
            this.btnTariffSystemFixing = new System.Windows.Forms.Button();
            this.pnlKalkulation = new System.Windows.Forms.Panel();
            this.btnForderungsausfallVersichert = new System.Windows.Forms.Button();
            this.mnuWerbung = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNBSperren = new System.Windows.Forms.Button();
            this.mnuVerbrauch = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu_UpdateMesspreise = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVertrag_erstellen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVerbrauchsanalyse = new System.Windows.Forms.ToolStripMenuItem();
            this.btnGasKalkulation = new System.Windows.Forms.Button();
            this.btnBonitaetdaten = new System.Windows.Forms.Button();
            this.btnAdresseUebernehmen = new System.Windows.Forms.Button();
            this.txtKuendigungseingang_lbl = new System.Windows.Forms.TextBox();
            this.btmAgentConfirminKuendigungAnfrageEinsehen = new System.Windows.Forms.Button();
            this.chkManualKuendigung = new System.Windows.Forms.CheckBox();
            this.btnAgentConfirmKuendigungAnfrage = new System.Windows.Forms.Button();
            this.btnKündigungsanfrage = new System.Windows.Forms.Button();
            this.btnHzkzEdit = new System.Windows.Forms.Button();
            this.ts = new System.Windows.Forms.TabControl();
            this.txtreBonitaet = new Verwaltung.Formulare.BonitaetsControl();
            this.tsPayment = new System.Windows.Forms.TabPage();
            this.btnEntflechtung = new System.Windows.Forms.Button();
            this.lblEntflechtung = new System.Windows.Forms.Label();
            this.btnFahrplanlieferung = new System.Windows.Forms.Button();
            this.btnRegelenergielieferung = new System.Windows.Forms.Button();
            this.lblLeistungsentgelt = new System.Windows.Forms.Label();
            this.btnMeterChanged = new System.Windows.Forms.Button();
            this.btnVentilgroesse = new System.Windows.Forms.Button();
            this.btnNetzgesellschaftenAenderung = new System.Windows.Forms.Button();
            this.lblEoAufschlag = new System.Windows.Forms.Label();
            this.btnLeistungsentgeltHistorie = new System.Windows.Forms.Button();
            this.mnuGasSpotmarktKalkulation = new System.Windows.Forms.ToolStripMenuItem();
            this.chkDontCommission = new System.Windows.Forms.CheckBox();
            this.btnRecalcInvoicesCustomDate = new System.Windows.Forms.Button();
            this.tbtxtFirma = new System.Windows.Forms.TextBox();
            this.txttitle = new System.Windows.Forms.TextBox();
            this.cboAnrede = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtNachname = new System.Windows.Forms.TextBox();
            this.cboPosition = new System.Windows.Forms.ComboBox();
            this.txtTelefon = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.txtTelefon3 = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.txtPostfach = new System.Windows.Forms.TextBox();
            this.txtHausnummer = new System.Windows.Forms.TextBox();
            this.cboLandM = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboOrteM = new System.Windows.Forms.ComboBox();
            this.textBoxAdressZusatz = new System.Windows.Forms.TextBox();
            this.txtFax = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.tsKontakte_Marktlokation = new System.Windows.Forms.TabPage();
            this.cboAsArt = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.txtWpPlz = new System.Windows.Forms.TextBox();
            this.txtWpOrt = new System.Windows.Forms.TextBox();
            this.txtWpStrasse = new System.Windows.Forms.TextBox();
            this.txtWpHausnummer = new System.Windows.Forms.TextBox();
            this.txtOrt = new System.Windows.Forms.TextBox();
            this.txtHausnummerZusatz = new System.Windows.Forms.TextBox();
            this.telTelefon = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.telMobil = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.telFax = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.txtAnsprechpartner = new System.Windows.Forms.TextBox();
            this.txtZaehlernr = new System.Windows.Forms.TextBox();
            this.txtMesslokation = new System.Windows.Forms.TextBox();
            this.txtVertragsnr = new System.Windows.Forms.TextBox();
            this.dtpLieferbeginn = new Telerik.WinControls.UI.RadDateTimePicker();
            this.lblErfasstAm = new System.Windows.Forms.Label();
            this.dtpVertragVon = new Telerik.WinControls.UI.RadDateTimePicker();
            this.dtpVertragBis = new Telerik.WinControls.UI.RadDateTimePicker();
            this.chkGekuendigt = new System.Windows.Forms.CheckBox();
            this.chkUmstellungErfolgt = new System.Windows.Forms.CheckBox();
            this.chkAnlageLANNENO = new System.Windows.Forms.CheckBox();
            this.txtFirma = new System.Windows.Forms.TextBox();
            this.txtVorname = new System.Windows.Forms.TextBox();
            this.txtGeboren = new System.Windows.Forms.TextBox();
            this.txtMarktlokationsID = new System.Windows.Forms.TextBox();
            this.cboGasnetzbetreiber = new lanneno.UI.Forms.Controls.LannenoComboBoxSearchable();
            this.cboMappen_Disable = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboProdukt = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboEmpfaenger = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboKWK = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboNeuVertrag = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.dtpAbgemeldetAm = new Telerik.WinControls.UI.RadDateTimePicker();
            this.chkAbgemeldet = new System.Windows.Forms.CheckBox();
            this.cboTarif = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboHERMESAnon = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboHERMES = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboGesetzlBasis = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboAnalytischBilanziert = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboGasMitgliederkategorie = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboLannenoProdukt = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.btnStandard = new System.Windows.Forms.Button();
            this.btnSpeichern = new System.Windows.Forms.Button();
            this.txtInfoZeile1 = new System.Windows.Forms.TextBox();
            this.txtInfoZeile2 = new System.Windows.Forms.TextBox();
            this.dtpInfoDatum = new Telerik.WinControls.UI.RadDateTimePicker();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.gridRechnungen = new Telerik.WinControls.UI.RadGridView();
            this.tsmSpa = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv_AS_Auflistung = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView();
            this.btnCopyAS = new System.Windows.Forms.Button();
            this.btnBankdaten = new System.Windows.Forms.Button();
            this.txtName1 = new System.Windows.Forms.TextBox();
            this.txtName2 = new System.Windows.Forms.TextBox();
            this.datEntzahlungdatum = new Telerik.WinControls.UI.RadDateTimePicker();
            this.datEntzahldatanmldg = new Telerik.WinControls.UI.RadDateTimePicker();
            this.btnOpenModul_AM = new System.Windows.Forms.Button();
            this.m_ASAnsprechpartner = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.cmbBilanzkreis_A = new System.Windows.Forms.ComboBox();
            this.btnRLM_Analyse = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnWeiter = new System.Windows.Forms.Button();
            this.btnEmailFirma = new System.Windows.Forms.Button();
            this.tslEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLoeschen = new System.Windows.Forms.Button();
            this.cbo_Datenherkunft = new System.Windows.Forms.ComboBox();
            this.btnAufschlaege = new System.Windows.Forms.Button();
            this.cboRechnungsversand = new System.Windows.Forms.ComboBox();
            this.btnStatusHistorie = new System.Windows.Forms.Button();
            this.cbRegion = new System.Windows.Forms.ComboBox();
            this.cblVertriebssparte = new System.Windows.Forms.ComboBox();
            this.FaxNumber = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.txtxRechungsempfaenger2 = new System.Windows.Forms.TextBox();
            this.txtRechungsempfaenger3 = new System.Windows.Forms.TextBox();
            this.txtHausnummerzusatz = new System.Windows.Forms.TextBox();
            this.cbEinzugsermaechtigung = new System.Windows.Forms.CheckBox();
            this.txtdatumZaehler = new System.Windows.Forms.TextBox();
            this.txtZaehlerart = new System.Windows.Forms.TextBox();
            this.txtAsOrt = new System.Windows.Forms.TextBox();
            this.grdmain = new Telerik.WinControls.UI.RadGridView();
            this.lblKundennr2 = new System.Windows.Forms.Label();
            this.txtAnrede = new System.Windows.Forms.TextBox();
            this.txtNamenszusatz = new System.Windows.Forms.TextBox();
            this.cbVollmacht = new System.Windows.Forms.ComboBox();
            this.txtWohnort = new System.Windows.Forms.TextBox();
            this.emlTelefon = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.elMobil = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.elFax = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.txtAbteilung = new System.Windows.Forms.TextBox();
            this.txtHomepage = new System.Windows.Forms.TextBox();
            this.txtSteuernummer = new System.Windows.Forms.TextBox();
            this.rxtBemerkung = new System.Windows.Forms.TextBox();
            this.cbKundentyp = new System.Windows.Forms.ComboBox();
            this.cboAnredeID = new System.Windows.Forms.ComboBox();
            this.txtZaehlernummer = new System.Windows.Forms.TextBox();
            this.txtMarktlokation = new System.Windows.Forms.TextBox();
            this.dtpLieferende = new Telerik.WinControls.UI.RadDateTimePicker();
            this.dtpVertragsbeginn = new Telerik.WinControls.UI.RadDateTimePicker();
            this.dtpVertragsende = new Telerik.WinControls.UI.RadDateTimePicker();
            this.txtVorversorgerKundenNummer = new System.Windows.Forms.TextBox();
            this.txtIban = new System.Windows.Forms.TextBox();
            this.cbo_Rechnungsland = new System.Windows.Forms.ComboBox();
            this.cboGvpListe = new System.Windows.Forms.ComboBox();
            this.cbo_Status = new System.Windows.Forms.ComboBox();
            this.cboVbNr = new System.Windows.Forms.ComboBox();
            this.cboTarifLanneno = new System.Windows.Forms.ComboBox();
            this.cboGasTarif = new System.Windows.Forms.ComboBox();
            this.cboAktiverVorversorger = new System.Windows.Forms.ComboBox();
            this.cboKundenherkunft = new System.Windows.Forms.ComboBox();
            this.cbo_Mahnstufe = new System.Windows.Forms.ComboBox();
            this.cboAbwVerabrGas = new System.Windows.Forms.ComboBox();
            this.cbo_Netzbereich = new System.Windows.Forms.ComboBox();
            this.cbInklMWST = new System.Windows.Forms.CheckBox();
            this.txtAusschreibungTyp1 = new System.Windows.Forms.CheckBox();
            this.dtn_Ausgabe = new Telerik.WinControls.UI.RadDateTimePicker();
            this.dtnAnrufBis = new Telerik.WinControls.UI.RadDateTimePicker();
            this.chkUmwelt = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new GroupBox();
            this.comboBox1 = new LannenoComboBox();
            this.lbl1 = new Label();
            this.emailTextbox1 = new LannenoEmailTextbox();
            this.lbl2 = new Label();
            this.textBox1 = new LannenoTextBox();
            this.comboBox2 = new LannenoComboBox();
            this.lbl3 = new Label();
            this.lbl4 = new Label();
            this.lbl5 = new Label();
            this.lbl6 = new Label();
            this.comboBox3 = new LannenoComboBox();
            this.lbl7 = new Label();
            this.textBox2 = new LannenoTextBox();
            this.comboBox4 = new LannenoComboBox();
            this.lbl8 = new Label();
            this.comboBox5 = new LannenoComboBox();
            this.textBox3 = new LannenoTextBox();
            this.txtPlz = new LannenoTextBox();
            this.textBox4 = new LannenoTextBox();
            this.textBox5 = new LannenoTextBox();
            this.textBox6 = new LannenoTextBox();
            this.textBox7 = new LannenoTextBox();
            this.lbl9 = new Label();
            this.lbl10 = new Label();
            this.lbl11 = new Label();
            this.lbl12 = new Label();
            this.lbl13 = new Label();
            this.lbl14 = new Label();
            this.lbl15 = new Label();
            this.lbl16 = new Label();
            this.lbl17 = new Label();
            this.lbl18 = new Label();
            this.lbl19 = new Label();
            this.lbl20 = new Label();
            this.label16 = new Label();
            this.textBox8 = new LannenoTextBox();
            this.label15 = new Label();
            this.Label5_0 = new Label();
            this.lbl21 = new Label();
            this.textBox9 = new LannenoTextBox();
            this.Label5_1 = new Label();
            this.lblKosten = new Label();
            this.Label5_3 = new Label();
            this.button1 = new Button();
            this.label19 = new Label();
            this.label18 = new Label();
            this.lbl22 = new Label();
            this.lbl23 = new Label();
            this.groupBox2 = new GroupBox();
            this.groupBox3 = new GroupBox();
            this.button2 = new Button();
            this.button3 = new Button();
            this.button4 = new Button();
            this.comboBox6 = new LannenoComboBox();
            this.lbl24 = new Label();
            this.button5 = new Button();
            this.button6 = new Button();
            this.button7 = new Button();
            this.button8 = new Button();
            this.lbl25 = new Label();
            this.checkBox1 = new CheckBox();
            this.button9 = new Button();
            this.button10 = new Button();
            this.txtStrasse = new LannenoTextBox();
            this.txtTage = new LannenoTextBox();
            this.label44 = new Label();
            this.lbl26 = new Label();
            this.textBox10 = new LannenoTextBox();
            this.button11 = new Button();
            this.button12 = new Button();
            this.groupBox4 = new GroupBox();
            this.lbl27 = new Label();
            this.button13 = new Button();
            this.tabControl = new TabControl();
            this.tabPage1 = new TabPage();
            this.panel1 = new Panel();
            this.tabPage2 = new TabPage();
            this.panel2 = new Panel();
            this.lbl28 = new Label();
            this.button14 = new Button();
            this.btnRechText = new Button();
            this.txtRechnungsnr = new LannenoTextBox();
            this.lbl29 = new Label();
            this.button15 = new Button();
            this.button16 = new Button();
            this.button17 = new Button();
            this.lbl30 = new Label();
            this.button18 = new Button();
            this.button19 = new Button();
            this.lbl31 = new Label();
            this.comboBox7 = new LannenoComboBox();
            this.comboBox8 = new LannenoComboBox();
            this.comboBox9 = new LannenoComboBox();
            this.lbl32 = new Label();
            this.lbl33 = new Label();
            this.comboBox10 = new LannenoComboBox();
            this.lbl34 = new Label();
            this.comboBox11 = new LannenoComboBox();
            this.lbl35 = new Label();
            this.lbl36 = new Label();
            this.comboBox12 = new LannenoComboBox();
            this.lbl37 = new Label();
            this.txtEoAufschlag = new LannenoTextBox();
            this.lbl38 = new Label();
            this.lbl39 = new Label();
            this.button20 = new Button();
            this.lbl40 = new Label();
            this.lbl41 = new Label();
            this.lbl42 = new Label();
            this.button21 = new Button();
            this.textBox11 = new LannenoTextBox();
            this.lbl43 = new Label();
            this.lbl44 = new Label();
            this.textBox12 = new LannenoTextBox();
            this.lbl45 = new Label();
            this.comboBox13 = new LannenoComboBox();
            this.lbl46 = new Label();
            this.comboBoxSearchable1 = new lanneno.UI.Forms.Controls.LannenoComboBoxSearchable();
            this.textBox13 = new LannenoTextBox();
            this.lbl47 = new Label();
            this.lbl48 = new Label();
            this.textBox14 = new LannenoTextBox();
            this.lbl49 = new Label();
            this.lbl50 = new Label();
            this.lbl51 = new Label();
            this.lbl52 = new Label();
            this.cboVersandart = new LannenoComboBox();
            this.lbl53 = new Label();
            this.button22 = new Button();
            this.button23 = new Button();
            this.button24 = new Button();
            this.button25 = new Button();
            this.checkBox2 = new CheckBox();
            this.lbl54 = new Label();
            this.comboBox14 = new LannenoComboBox();
            this.lbl55 = new Label();
            this.groupBox5 = new GroupBox();
            this.textBox15 = new LannenoTextBox();
            this.tabPage3 = new TabPage();
            this.groupBox6 = new GroupBox();
            this.checkBox3 = new CheckBox();
            this.lbl56 = new Label();
            this.checkBox4 = new CheckBox();
            this.comboBox15 = new LannenoComboBox();
            this.lannenoLabel1 = new LannenoLabel();
            this.lannenoLabel2 = new LannenoLabel();
            this.lannenoButton1 = new LannenoButton();
            this.lbl57 = new Label();
            this.lannenoLabel3 = new LannenoLabel();
            this.lbl58 = new Label();
            this.textBox16 = new LannenoTextBox();
            this.lannenoCheckBox1 = new LannenoCheckBox();
            this.checkBox5 = new CheckBox();
            this.tabPage4 = new TabPage();
            this.lannenoButton2 = new LannenoButton();
            this.tableLayoutPanel = new TableLayoutPanel();
            this.button26 = new Button();
            this.button27 = new Button();
            this.button28 = new Button();
            this.button29 = new Button();
            this.checkBox6 = new CheckBox();
            this.tabPage5 = new TabPage();
            this.button30 = new Button();
            this.tabPage6 = new TabPage();
            this.button31 = new Button();
            this.lbl59 = new Label();
            this.emailTextbox2 = new LannenoEmailTextbox();
            this.tabPage7 = new TabPage();
            this.lannenoButton3 = new lanneno.UI.Forms.Controls.LannenoButton();
            this.textBox17 = new LannenoTextBox();
            this.lbl60 = new Label();
            this.textBox18 = new LannenoTextBox();
            this.lbl61 = new Label();
            this.button32 = new Button();
            this.lbl62 = new Label();
            this.emailTextbox3 = new LannenoEmailTextbox();
            this.lbl63 = new Label();
            this.radLabel1 = new RadLabel();
            this.radButton1 = new RadButton();
            this.lbl64 = new Label();
            this.SpaTypLannenoComboBox = new LannenoComboBox();
            this.lbl65 = new Label();
            this.button33 = new Button();
            this.lbl66 = new Label();
            this.emailTextbox4 = new LannenoEmailTextbox();
            this.txtGaskosten = new RadSpinEditor();
            this.txtGasverbrauch = new RadSpinEditor();
            this.txtAbschlagPreis = new RadSpinEditor();
            this.txtGaskostenJahr = new RadSpinEditor();
            this.txtVerbrauch = new RadSpinEditor();
            this.txtLeistungsspitzeInkW = new RadSpinEditor();
            this.button34 = new Button();
            this.button35 = new Button();
            this.btnVertraege = new System.Windows.Forms.Button();
            this.btnVertragspartner = new System.Windows.Forms.Button();
            this.gT8YElDp9fo = new System.Windows.Forms.Button();
            this.btnLoeschenAS = new System.Windows.Forms.Button();
            this.btnDrucken = new System.Windows.Forms.Button();
            this.btnBearbeiten = new System.Windows.Forms.Button();
            this.btnZaehlerHistorie = new System.Windows.Forms.Button();
            this.btnAbmelden = new System.Windows.Forms.Button();
            this.btnAnmelden = new System.Windows.Forms.Button();
            this.btnHinweisText = new System.Windows.Forms.Button();
            this.btnInfoText = new System.Windows.Forms.Button();
            this.btnKuendigungText = new System.Windows.Forms.Button();
            this.btnMahnText = new System.Windows.Forms.Button();
            this.btnVerknuepfung = new System.Windows.Forms.Button();
            this.ucDokumente = new AbnahmestelleDokumenteControl();
            this.ucNotizen = new AbnahmestelleNotizenControl();
            this.ucKontakte = new AbnahmestelleKontakteControl();
            this.ucVertraege = new AbnahmestelleDatenControl();
            this.tabX_Datenstrom = new AbnahmestelleDatenControl();
            this.btnVertragText = new System.Windows.Forms.Button();
            this.chkSelbstzahler = new System.Windows.Forms.CheckBox();
            this.chkGvTarif = new System.Windows.Forms.CheckBox();
            this.chkKeineBp = new System.Windows.Forms.CheckBox();
            this.chkLastgangdatenDownload = new System.Windows.Forms.CheckBox();
            this.chkVdVersicherung = new System.Windows.Forms.CheckBox();
            this.chkKeineAp = new System.Windows.Forms.CheckBox();
            this.chkGesperrt = new System.Windows.Forms.CheckBox();
            this.chkLastschrift = new System.Windows.Forms.CheckBox();
            this.chkSammelrechnung = new System.Windows.Forms.CheckBox();
            this.chkVerbrauchsabhaengig = new System.Windows.Forms.CheckBox();
            this.txtAktenzeichenKanzlei = new System.Windows.Forms.TextBox();
            this.txtBeschreibung = new System.Windows.Forms.TextBox();
            this.txtBeBemerkungen = new System.Windows.Forms.TextBox();
            this.txtDLBemerkungen = new System.Windows.Forms.TextBox();
            this.txtKundenReferenzId = new System.Windows.Forms.TextBox();
            this.tviYZSE4cdc = new System.Windows.Forms.TextBox();
            this.txtAltLieferantKundennr = new System.Windows.Forms.TextBox();
            this.txtAbgabedatum = new System.Windows.Forms.TextBox();
            this.txtEmailMahnungsversand = new System.Windows.Forms.TextBox();
            this.txtEmailRechnungsversand = new System.Windows.Forms.TextBox();
            this.txtEmailAbschlagsschreiben = new System.Windows.Forms.TextBox();
            this.GSM_Nr = new System.Windows.Forms.TextBox();
            this.LBA = new System.Windows.Forms.TextBox();
            this.Zahlenart = new System.Windows.Forms.TextBox();
            this.Zaehlersparte = new System.Windows.Forms.TextBox();
            this.txtAbschlag = new System.Windows.Forms.TextBox();
            this.txtBIC = new System.Windows.Forms.TextBox();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.txtErstelltVon = new System.Windows.Forms.TextBox();
            this.txtGeaendertVon = new System.Windows.Forms.TextBox();
            this.txtInternet = new System.Windows.Forms.TextBox();
            this.txtKontoinhaber = new System.Windows.Forms.TextBox();
            this.txtKundenNr = new System.Windows.Forms.TextBox();
            this.txtOrtsteil = new System.Windows.Forms.TextBox();
            this.cboBranche = new System.Windows.Forms.ComboBox();
            this.cboZaehlermodel = new System.Windows.Forms.ComboBox();
            this.cboFunktion = new System.Windows.Forms.ComboBox();
            this.cboDruckstufe = new System.Windows.Forms.ComboBox();
            this.cboAltTarif = new System.Windows.Forms.ComboBox();
            this.cboZaehlergroesse = new System.Windows.Forms.ComboBox();
            this.cboInsolvenzstatus = new System.Windows.Forms.ComboBox();
            this.cboTarifAS = new System.Windows.Forms.ComboBox();
            this.cboAltLieferant = new System.Windows.Forms.ComboBox();
            this.ORUYZqGwJuE = new System.Windows.Forms.ComboBox();
            this.sidDokuRecent = new System.Windows.Forms.ComboBox();
            this.cboGebiet = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboSorte = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboAbrechnungsart = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboBilanzkreis = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboKuendigungsgrund = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboLieferant = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboMahnverfahren = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboMesstyp = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboProfil = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboRechnungsart = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboZahlweise = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.cboBearbeitungspauschale = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.cboZahlungsart = new lanneno.UI.Forms.Controls.LannenoComboBoxSearchable();
            this.cboRechungsempfaenger = new lanneno.UI.Forms.Controls.DescriptionRadDropDownList.SSUFirmensucheDescriptionRadDropDownList();
            this.dtpAbmeldedatum = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpWechseldatum = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpPortalzugriffBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpEinreichenAb = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpNachgereichtAm = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpVertragslaufzeit = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpKuendigungZum = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.theLine = new System.Windows.Forms.Label();
            this.lblInsolvenzstatus = new System.Windows.Forms.Label();
            this.lblAktuelleAbnahmestelle = new System.Windows.Forms.Label();
            this.lblASID = new System.Windows.Forms.Label();
            this.lblGesperrt = new System.Windows.Forms.Label();
            this.eoc_Surcharge = new System.Windows.Forms.Label();
            this.grdTarifzusaetze = new Telerik.WinControls.UI.RadGridView();
            this.zahlungsmodalitaetenControl = new lanneno.UI.BonitaetCenter.ZahlngsmoalitätenControl();
            this.tabKontakte = new System.Windows.Forms.TabPage();
            // Fields the form's code uses that were not created yet, in the plainest layout.
            this.vertriebsstempelEditor = new Verwaltung.Classes.LannenoControls.Specialized.ctlVertriebsstempelEditor();
            this.zusatzControl = new Verwaltung.AbnahmestelleZusatzControl();
            this.emailBenachrichtigungControl = new lanneno.UI.Forms.Controls.Workflows.EMailBenachrichtigungVertraglicheUmsetzung();
            this.bonitaetsControl = new Verwaltung.Formulare.BonitaetsControl();
            this.checkedDropDownList1 = new Telerik.WinControls.UI.RadCheckedDropDownList();
            this.dateTimePicker1 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.radGridView1 = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView();
            this.radGridView2 = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView();
            this.radGridView3 = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView();
            this.cboNetzbetreiber = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.cboAkt_Netzbetreiber = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.cboWP_Netzbetreiber = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.preisblattControl = new LANNENO.UI.Winforms.UI.AS.PreisblattControl();
            this.radDropDownList1 = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.AsStatusLannenoRadDropDownList = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            this.firmensucheDropDownList = new lanneno.UI.Forms.Controls.DescriptionRadDropDownList.SSUFirmensucheDescriptionRadDropDownList();
            this.txtRechnungsBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.txtRechnungsVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.telefonNrControl1 = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.telefonNrControl2 = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.telefonNrControl3 = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.dateTimePicker2 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.provisionsAktionControl = new LANNENO.UI.Winforms.UI.Forms.Controls.Provision.ProvisionsAktion.ProvisionsAktionControl();
            this.txtKuendigungseingang = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dateTimePicker3 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dateTimePicker4 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dateTimePicker5 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dateTimePicker6 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dateTimePicker7 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dateTimePicker8 = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.flowLayoutPanelAS.Controls.AddRange(new System.Windows.Forms.Control[] { this.vertriebsstempelEditor, this.zusatzControl, this.emailBenachrichtigungControl, this.bonitaetsControl, this.checkedDropDownList1, this.dateTimePicker1, this.radGridView1, this.radGridView2, this.radGridView3, this.cboNetzbetreiber, this.cboAkt_Netzbetreiber, this.cboWP_Netzbetreiber, this.preisblattControl, this.radDropDownList1, this.AsStatusLannenoRadDropDownList, this.firmensucheDropDownList, this.txtRechnungsBis, this.txtRechnungsVon, this.telefonNrControl1, this.telefonNrControl2, this.telefonNrControl3, this.dateTimePicker2, this.provisionsAktionControl, this.txtKuendigungseingang, this.dateTimePicker3, this.dateTimePicker4, this.dateTimePicker5, this.dateTimePicker6, this.dateTimePicker7, this.dateTimePicker8 });
            this.btnSuchen = new System.Windows.Forms.Button();
            this.btnAktualisieren = new System.Windows.Forms.Button();
            this.btnZusatzdaten = new System.Windows.Forms.Button();
            this.btnBericht = new System.Windows.Forms.Button();
            this.btnSync = new System.Windows.Forms.Button();
            this.btnZaehlerFinden = new System.Windows.Forms.Button();
            this.btn_Export = new System.Windows.Forms.Button();
            this.btnNegativListe = new System.Windows.Forms.Button();
            this.btnSDaten_AM = new System.Windows.Forms.Button();
            this.btnConfigFragebogen = new System.Windows.Forms.Button();
            this.btnCalcHochrechnen_And_Day = new System.Windows.Forms.Button();
            this.btnNKeinZaehlerwerte_AM = new System.Windows.Forms.Button();
            this.btnAuswahlZuruecksetzen = new System.Windows.Forms.Button();
            this.btnKundenkarte = new System.Windows.Forms.Button();
            this.btnSpeichernSchliessen = new System.Windows.Forms.Button();
            this.Spot_Hot = new System.Windows.Forms.Button();
            this.btnAdressdatenFuellen = new System.Windows.Forms.Button();
            this.btnDuplikatspruefung = new System.Windows.Forms.Button();
            this.btnMehrereAbnahmestellen = new System.Windows.Forms.Button();
            this.mnu_Close = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            this.txtMaloID.Name = "txtMaloID";
            this.flowLayoutPanelAS.Controls.Add(this.txtMaloID);
            this.radDateTimePickerLetzteLieferung.Name = "radDateTimePickerLetzteLieferung";
            this.flowLayoutPanelAS.Controls.Add(this.radDateTimePickerLetzteLieferung);
            this.radGridSparAnalyse.Name = "radGridSparAnalyse";
            this.radGridSparAnalyse.Size = new System.Drawing.Size(600, 250);
            this.flowLayoutPanelAS.Controls.Add(this.radGridSparAnalyse);
            this.radDateTimePickerLieferbeginnVon.Name = "radDateTimePickerLieferbeginnVon";
            this.flowLayoutPanelAS.Controls.Add(this.radDateTimePickerLieferbeginnVon);
            this.rdtpWasserbezug.Name = "rdtpWasserbezug";
            this.flowLayoutPanelAS.Controls.Add(this.rdtpWasserbezug);
            this.cboMarktgebiet.Name = "cboMarktgebiet";
            this.flowLayoutPanelAS.Controls.Add(this.cboMarktgebiet);
            this.txtGrundversorger.Name = "txtGrundversorger";
            this.flowLayoutPanelAS.Controls.Add(this.txtGrundversorger);
            this.txtVertriebsvorgaenger.Name = "txtVertriebsvorgaenger";
            this.flowLayoutPanelAS.Controls.Add(this.txtVertriebsvorgaenger);
            this.txtNetzbetreiber.Name = "txtNetzbetreiber";
            this.flowLayoutPanelAS.Controls.Add(this.txtNetzbetreiber);
            this.tsxSave.Name = "tsxSave";
            this.tsxSave.Text = "tsxSave";
            this.menuStripAS.Items.Add(this.tsxSave);
            this._cmBtnSave.Name = "_cmBtnSave";
            this._cmBtnSave.Text = "_cmBtnSave";
            this.flowLayoutPanelAS.Controls.Add(this._cmBtnSave);
            this.radGridKontaktDocs.Name = "radGridKontaktDocs";
            this.flowLayoutPanelAS.Controls.Add(this.radGridKontaktDocs);
            this._cmBtnEdit.Name = "_cmBtnEdit";
            this._cmBtnEdit.Text = "_cmBtnEdit";
            this.flowLayoutPanelAS.Controls.Add(this._cmBtnEdit);
            this._cmBtnNew.Name = "_cmBtnNew";
            this._cmBtnNew.Text = "_cmBtnNew";
            this.flowLayoutPanelAS.Controls.Add(this._cmBtnNew);
            this.tabRenbeVia.Name = "tabRenbeVia";
            this.tabRenbeVia.Size = new System.Drawing.Size(600, 250);
            this.flowLayoutPanelAS.Controls.Add(this.tabRenbeVia);
            this.pnlDetails.Name = "pnlDetails";
            this.flowLayoutPanelAS.Controls.Add(this.pnlDetails);
            this._cmbtnModus.Name = "_cmbtnModus";
            this._cmbtnModus.Text = "_cmbtnModus";
            this.flowLayoutPanelAS.Controls.Add(this._cmbtnModus);
            this._cbmtnKalkOrMengenPlan.Name = "_cbmtnKalkOrMengenPlan";
            this._cbmtnKalkOrMengenPlan.Text = "_cbmtnKalkOrMengenPlan";
            this.flowLayoutPanelAS.Controls.Add(this._cbmtnKalkOrMengenPlan);
            this._cmbtnGasmengenplanerstellen.Name = "_cmbtnGasmengenplanerstellen";
            this._cmbtnGasmengenplanerstellen.Text = "_cmbtnGasmengenplanerstellen";
            this.flowLayoutPanelAS.Controls.Add(this._cmbtnGasmengenplanerstellen);
            this._cmBtnBonität.Name = "_cmBtnBonität";
            this._cmBtnBonität.Text = "_cmBtnBonität";
            this.flowLayoutPanelAS.Controls.Add(this._cmBtnBonität);
            this._cmBtnGetVPs.Name = "_cmBtnGetVPs";
            this._cmBtnGetVPs.Text = "_cmBtnGetVPs";
            this.flowLayoutPanelAS.Controls.Add(this._cmBtnGetVPs);
            this.cmBtnSendReset.Name = "cmBtnSendReset";
            this.cmBtnSendReset.Text = "cmBtnSendReset";
            this.flowLayoutPanelAS.Controls.Add(this.cmBtnSendReset);
            this._cmBtnOpenTasksNew.Name = "_cmBtnOpenTasksNew";
            this._cmBtnOpenTasksNew.Text = "_cmBtnOpenTasksNew";
            this.flowLayoutPanelAS.Controls.Add(this._cmBtnOpenTasksNew);
            this.cmBtnKalkulationsperspektive.Name = "cmBtnKalkulationsperspektive";
            this.cmBtnKalkulationsperspektive.Text = "cmBtnKalkulationsperspektive";
            this.flowLayoutPanelAS.Controls.Add(this.cmBtnKalkulationsperspektive);
            this._cmBtnOpenNetzbetreiber.Name = "_cmBtnOpenNetzbetreiber";
            this._cmBtnOpenNetzbetreiber.Text = "_cmBtnOpenNetzbetreiber";
            this.flowLayoutPanelAS.Controls.Add(this._cmBtnOpenNetzbetreiber);
            this.radGridKontakt.Name = "radGridKontakt";
            this.radGridKontakt.Size = new System.Drawing.Size(600, 250);
            this.flowLayoutPanelAS.Controls.Add(this.radGridKontakt);
            this.tabPageWfNotizen.Name = "tabPageWfNotizen";
            this.tabPageWfNotizen.Text = "tabPageWfNotizen";
            this.tabRenbeVia.TabPages.Add(this.tabPageWfNotizen);
            this.tabPageAbschlag.Name = "tabPageAbschlag";
            this.tabPageAbschlag.Text = "tabPageAbschlag";
            this.tabRenbeVia.TabPages.Add(this.tabPageAbschlag);
            this.tabPageFeAbrechnung.Name = "tabPageFeAbrechnung";
            this.tabPageFeAbrechnung.Text = "tabPageFeAbrechnung";
            this.tabRenbeVia.TabPages.Add(this.tabPageFeAbrechnung);
            this.lblFilterParticipation.Name = "lblFilterParticipation";
            this.lblFilterParticipation.Text = "lblFilterParticipation";
            this.flowLayoutPanelAS.Controls.Add(this.lblFilterParticipation);
            this.lblProzessStatus.Name = "lblProzessStatus";
            this.lblProzessStatus.Text = "lblProzessStatus";
            this.flowLayoutPanelAS.Controls.Add(this.lblProzessStatus);
            this.cboReason.Name = "cboReason";
            this.flowLayoutPanelAS.Controls.Add(this.cboReason);
            this.rdtpNetzanschluss.Name = "rdtpNetzanschluss";
            this.flowLayoutPanelAS.Controls.Add(this.rdtpNetzanschluss);
            this.lblFilterSparte.Name = "lblFilterSparte";
            this.lblFilterSparte.Text = "lblFilterSparte";
            this.flowLayoutPanelAS.Controls.Add(this.lblFilterSparte);
            this.cboFilterSparte.Name = "cboFilterSparte";
            this.flowLayoutPanelAS.Controls.Add(this.cboFilterSparte);
            this.telTelefon1.Name = "telTelefon1";
            this.flowLayoutPanelAS.Controls.Add(this.telTelefon1);
            this.telTelefon2.Name = "telTelefon2";
            this.flowLayoutPanelAS.Controls.Add(this.telTelefon2);
            this.telFaxAS.Name = "telFaxAS";
            this.flowLayoutPanelAS.Controls.Add(this.telFaxAS);
            this.cbotreLeistungsentgelt.Name = "cbotreLeistungsentgelt";
            this.flowLayoutPanelAS.Controls.Add(this.cbotreLeistungsentgelt);
            this.mnu_Aktionen.Name = "mnu_Aktionen";
            this.mnu_Aktionen.Text = "mnu_Aktionen";
            this.menuStripAS.Items.Add(this.mnu_Aktionen);
            this.txtBemerkung.Name = "txtBemerkung";
            this.flowLayoutPanelAS.Controls.Add(this.txtBemerkung);
            this.txtBmAnreise.Name = "txtBmAnreise";
            this.flowLayoutPanelAS.Controls.Add(this.txtBmAnreise);
            this.txtBemerkungLieferfirma.Name = "txtBemerkungLieferfirma";
            this.flowLayoutPanelAS.Controls.Add(this.txtBemerkungLieferfirma);
            this.gbAkquisedaten.Name = "gbAkquisedaten";
            this.gbAkquisedaten.Text = "gbAkquisedaten";
            this.flowLayoutPanelAS.Controls.Add(this.gbAkquisedaten);
            this.lblBillingAddressId.Name = "lblBillingAddressId";
            this.lblBillingAddressId.Text = "lblBillingAddressId";
            this.flowLayoutPanelAS.Controls.Add(this.lblBillingAddressId);
            this.mnu_save.Name = "mnu_save";
            this.mnu_save.Text = "mnu_save";
            this.menuStripAS.Items.Add(this.mnu_save);
            this.mnu_Delete.Name = "mnu_Delete";
            this.mnu_Delete.Text = "mnu_Delete";
            this.menuStripAS.Items.Add(this.mnu_Delete);
            this.mnuNMesspunktzuordnung.Name = "mnuNMesspunktzuordnung";
            this.mnuNMesspunktzuordnung.Text = "mnuNMesspunktzuordnung";
            this.menuStripAS.Items.Add(this.mnuNMesspunktzuordnung);
            this.btnPerformBonitaet.Name = "btnPerformBonitaet";
            this.btnPerformBonitaet.Text = "btnPerformBonitaet";
            this.flowLayoutPanelAS.Controls.Add(this.btnPerformBonitaet);
            this.txt_externeaktenzeichen.Name = "txt_externeaktenzeichen";
            this.flowLayoutPanelAS.Controls.Add(this.txt_externeaktenzeichen);
            this.mnuManuelleErstellung.Name = "mnuManuelleErstellung";
            this.mnuManuelleErstellung.Text = "mnuManuelleErstellung";
            this.menuStripAS.Items.Add(this.mnuManuelleErstellung);
            this.mnuVKSProdukte.Name = "mnuVKSProdukte";
            this.mnuVKSProdukte.Text = "mnuVKSProdukte";
            this.menuStripAS.Items.Add(this.mnuVKSProdukte);
            this.cboManuelleErstellung.Name = "cboManuelleErstellung";
            this.flowLayoutPanelAS.Controls.Add(this.cboManuelleErstellung);
            this.mnuGasAbrechnungsinfo.Name = "mnuGasAbrechnungsinfo";
            this.mnuGasAbrechnungsinfo.Text = "mnuGasAbrechnungsinfo";
            this.menuStripAS.Items.Add(this.mnuGasAbrechnungsinfo);
            this.mnuPreisInformationen.Name = "mnuPreisInformationen";
            this.mnuPreisInformationen.Text = "mnuPreisInformationen";
            this.menuStripAS.Items.Add(this.mnuPreisInformationen);
            this.cboPreisInformationen.Name = "cboPreisInformationen";
            this.flowLayoutPanelAS.Controls.Add(this.cboPreisInformationen);
            this.gbBG.Name = "gbBG";
            this.gbBG.Text = "gbBG";
            this.flowLayoutPanelAS.Controls.Add(this.gbBG);
            this.mnu_erstellePauschalabschlagsplan.Name = "mnu_erstellePauschalabschlagsplan";
            this.mnu_erstellePauschalabschlagsplan.Text = "mnu_erstellePauschalabschlagsplan";
            this.menuStripAS.Items.Add(this.mnu_erstellePauschalabschlagsplan);
            this.txtXmlData.Name = "txtXmlData";
            this.flowLayoutPanelAS.Controls.Add(this.txtXmlData);
            this.btnTariffSystemFixing.Name = "btnTariffSystemFixing";
            this.btnTariffSystemFixing.Text = "btnTariffSystemFixing";
            this.flowLayoutPanelAS.Controls.Add(this.btnTariffSystemFixing);
            this.pnlKalkulation.Name = "pnlKalkulation";
            this.flowLayoutPanelAS.Controls.Add(this.pnlKalkulation);
            this.btnForderungsausfallVersichert.Name = "btnForderungsausfallVersichert";
            this.btnForderungsausfallVersichert.Text = "btnForderungsausfallVersichert";
            this.flowLayoutPanelAS.Controls.Add(this.btnForderungsausfallVersichert);
            this.mnuWerbung.Name = "mnuWerbung";
            this.mnuWerbung.Text = "mnuWerbung";
            this.menuStripAS.Items.Add(this.mnuWerbung);
            this.btnNBSperren.Name = "btnNBSperren";
            this.btnNBSperren.Text = "btnNBSperren";
            this.flowLayoutPanelAS.Controls.Add(this.btnNBSperren);
            this.mnuVerbrauch.Name = "mnuVerbrauch";
            this.mnuVerbrauch.Text = "mnuVerbrauch";
            this.menuStripAS.Items.Add(this.mnuVerbrauch);
            this.mnu_UpdateMesspreise.Name = "mnu_UpdateMesspreise";
            this.mnu_UpdateMesspreise.Text = "mnu_UpdateMesspreise";
            this.menuStripAS.Items.Add(this.mnu_UpdateMesspreise);
            this.mnuVertrag_erstellen.Name = "mnuVertrag_erstellen";
            this.mnuVertrag_erstellen.Text = "mnuVertrag_erstellen";
            this.menuStripAS.Items.Add(this.mnuVertrag_erstellen);
            this.mnuVerbrauchsanalyse.Name = "mnuVerbrauchsanalyse";
            this.mnuVerbrauchsanalyse.Text = "mnuVerbrauchsanalyse";
            this.menuStripAS.Items.Add(this.mnuVerbrauchsanalyse);
            this.btnGasKalkulation.Name = "btnGasKalkulation";
            this.btnGasKalkulation.Text = "btnGasKalkulation";
            this.flowLayoutPanelAS.Controls.Add(this.btnGasKalkulation);
            this.btnBonitaetdaten.Name = "btnBonitaetdaten";
            this.btnBonitaetdaten.Text = "btnBonitaetdaten";
            this.flowLayoutPanelAS.Controls.Add(this.btnBonitaetdaten);
            this.btnAdresseUebernehmen.Name = "btnAdresseUebernehmen";
            this.btnAdresseUebernehmen.Text = "btnAdresseUebernehmen";
            this.flowLayoutPanelAS.Controls.Add(this.btnAdresseUebernehmen);
            this.txtKuendigungseingang_lbl.Name = "txtKuendigungseingang_lbl";
            this.flowLayoutPanelAS.Controls.Add(this.txtKuendigungseingang_lbl);
            this.btmAgentConfirminKuendigungAnfrageEinsehen.Name = "btmAgentConfirminKuendigungAnfrageEinsehen";
            this.btmAgentConfirminKuendigungAnfrageEinsehen.Text = "btmAgentConfirminKuendigungAnfrageEinsehen";
            this.flowLayoutPanelAS.Controls.Add(this.btmAgentConfirminKuendigungAnfrageEinsehen);
            this.chkManualKuendigung.Name = "chkManualKuendigung";
            this.chkManualKuendigung.Text = "chkManualKuendigung";
            this.flowLayoutPanelAS.Controls.Add(this.chkManualKuendigung);
            this.btnAgentConfirmKuendigungAnfrage.Name = "btnAgentConfirmKuendigungAnfrage";
            this.btnAgentConfirmKuendigungAnfrage.Text = "btnAgentConfirmKuendigungAnfrage";
            this.flowLayoutPanelAS.Controls.Add(this.btnAgentConfirmKuendigungAnfrage);
            this.btnKündigungsanfrage.Name = "btnKündigungsanfrage";
            this.btnKündigungsanfrage.Text = "btnKündigungsanfrage";
            this.flowLayoutPanelAS.Controls.Add(this.btnKündigungsanfrage);
            this.btnHzkzEdit.Name = "btnHzkzEdit";
            this.btnHzkzEdit.Text = "btnHzkzEdit";
            this.flowLayoutPanelAS.Controls.Add(this.btnHzkzEdit);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(600, 250);
            this.flowLayoutPanelAS.Controls.Add(this.ts);
            this.txtreBonitaet.Name = "txtreBonitaet";
            this.flowLayoutPanelAS.Controls.Add(this.txtreBonitaet);
            this.tsPayment.Name = "tsPayment";
            this.tsPayment.Text = "tsPayment";
            this.tabRenbeVia.TabPages.Add(this.tsPayment);
            this.btnEntflechtung.Name = "btnEntflechtung";
            this.btnEntflechtung.Text = "btnEntflechtung";
            this.flowLayoutPanelAS.Controls.Add(this.btnEntflechtung);
            this.lblEntflechtung.Name = "lblEntflechtung";
            this.lblEntflechtung.Text = "lblEntflechtung";
            this.flowLayoutPanelAS.Controls.Add(this.lblEntflechtung);
            this.btnFahrplanlieferung.Name = "btnFahrplanlieferung";
            this.btnFahrplanlieferung.Text = "btnFahrplanlieferung";
            this.flowLayoutPanelAS.Controls.Add(this.btnFahrplanlieferung);
            this.btnRegelenergielieferung.Name = "btnRegelenergielieferung";
            this.btnRegelenergielieferung.Text = "btnRegelenergielieferung";
            this.flowLayoutPanelAS.Controls.Add(this.btnRegelenergielieferung);
            this.lblLeistungsentgelt.Name = "lblLeistungsentgelt";
            this.lblLeistungsentgelt.Text = "lblLeistungsentgelt";
            this.flowLayoutPanelAS.Controls.Add(this.lblLeistungsentgelt);
            this.btnMeterChanged.Name = "btnMeterChanged";
            this.btnMeterChanged.Text = "btnMeterChanged";
            this.flowLayoutPanelAS.Controls.Add(this.btnMeterChanged);
            this.btnVentilgroesse.Name = "btnVentilgroesse";
            this.btnVentilgroesse.Text = "btnVentilgroesse";
            this.flowLayoutPanelAS.Controls.Add(this.btnVentilgroesse);
            this.btnNetzgesellschaftenAenderung.Name = "btnNetzgesellschaftenAenderung";
            this.btnNetzgesellschaftenAenderung.Text = "btnNetzgesellschaftenAenderung";
            this.flowLayoutPanelAS.Controls.Add(this.btnNetzgesellschaftenAenderung);
            this.lblEoAufschlag.Name = "lblEoAufschlag";
            this.lblEoAufschlag.Text = "lblEoAufschlag";
            this.flowLayoutPanelAS.Controls.Add(this.lblEoAufschlag);
            this.btnLeistungsentgeltHistorie.Name = "btnLeistungsentgeltHistorie";
            this.btnLeistungsentgeltHistorie.Text = "btnLeistungsentgeltHistorie";
            this.flowLayoutPanelAS.Controls.Add(this.btnLeistungsentgeltHistorie);
            this.mnuGasSpotmarktKalkulation.Name = "mnuGasSpotmarktKalkulation";
            this.mnuGasSpotmarktKalkulation.Text = "mnuGasSpotmarktKalkulation";
            this.menuStripAS.Items.Add(this.mnuGasSpotmarktKalkulation);
            this.chkDontCommission.Name = "chkDontCommission";
            this.chkDontCommission.Text = "chkDontCommission";
            this.flowLayoutPanelAS.Controls.Add(this.chkDontCommission);
            this.btnRecalcInvoicesCustomDate.Name = "btnRecalcInvoicesCustomDate";
            this.btnRecalcInvoicesCustomDate.Text = "btnRecalcInvoicesCustomDate";
            this.flowLayoutPanelAS.Controls.Add(this.btnRecalcInvoicesCustomDate);
            this.tbtxtFirma.Name = "tbtxtFirma";
            this.flowLayoutPanelAS.Controls.Add(this.tbtxtFirma);
            this.txttitle.Name = "txttitle";
            this.flowLayoutPanelAS.Controls.Add(this.txttitle);
            this.cboAnrede.Name = "cboAnrede";
            this.flowLayoutPanelAS.Controls.Add(this.cboAnrede);
            this.txtName.Name = "txtName";
            this.flowLayoutPanelAS.Controls.Add(this.txtName);
            this.txtNachname.Name = "txtNachname";
            this.flowLayoutPanelAS.Controls.Add(this.txtNachname);
            this.cboPosition.Name = "cboPosition";
            this.flowLayoutPanelAS.Controls.Add(this.cboPosition);
            this.txtTelefon.Name = "txtTelefon";
            this.flowLayoutPanelAS.Controls.Add(this.txtTelefon);
            this.txtTelefon3.Name = "txtTelefon3";
            this.flowLayoutPanelAS.Controls.Add(this.txtTelefon3);
            this.txtPostfach.Name = "txtPostfach";
            this.flowLayoutPanelAS.Controls.Add(this.txtPostfach);
            this.txtHausnummer.Name = "txtHausnummer";
            this.flowLayoutPanelAS.Controls.Add(this.txtHausnummer);
            this.cboLandM.Name = "cboLandM";
            this.flowLayoutPanelAS.Controls.Add(this.cboLandM);
            this.cboOrteM.Name = "cboOrteM";
            this.flowLayoutPanelAS.Controls.Add(this.cboOrteM);
            this.textBoxAdressZusatz.Name = "textBoxAdressZusatz";
            this.flowLayoutPanelAS.Controls.Add(this.textBoxAdressZusatz);
            this.txtFax.Name = "txtFax";
            this.flowLayoutPanelAS.Controls.Add(this.txtFax);
            this.txtEmail.Name = "txtEmail";
            this.flowLayoutPanelAS.Controls.Add(this.txtEmail);
            this.tsKontakte_Marktlokation.Name = "tsKontakte_Marktlokation";
            this.tsKontakte_Marktlokation.Text = "tsKontakte_Marktlokation";
            this.tabRenbeVia.TabPages.Add(this.tsKontakte_Marktlokation);
            this.cboAsArt.Name = "cboAsArt";
            this.flowLayoutPanelAS.Controls.Add(this.cboAsArt);
            this.txtWpPlz.Name = "txtWpPlz";
            this.flowLayoutPanelAS.Controls.Add(this.txtWpPlz);
            this.txtWpOrt.Name = "txtWpOrt";
            this.flowLayoutPanelAS.Controls.Add(this.txtWpOrt);
            this.txtWpStrasse.Name = "txtWpStrasse";
            this.flowLayoutPanelAS.Controls.Add(this.txtWpStrasse);
            this.txtWpHausnummer.Name = "txtWpHausnummer";
            this.flowLayoutPanelAS.Controls.Add(this.txtWpHausnummer);
            this.txtOrt.Name = "txtOrt";
            this.flowLayoutPanelAS.Controls.Add(this.txtOrt);
            this.txtHausnummerZusatz.Name = "txtHausnummerZusatz";
            this.flowLayoutPanelAS.Controls.Add(this.txtHausnummerZusatz);
            this.telTelefon.Name = "telTelefon";
            this.flowLayoutPanelAS.Controls.Add(this.telTelefon);
            this.telMobil.Name = "telMobil";
            this.flowLayoutPanelAS.Controls.Add(this.telMobil);
            this.telFax.Name = "telFax";
            this.flowLayoutPanelAS.Controls.Add(this.telFax);
            this.txtAnsprechpartner.Name = "txtAnsprechpartner";
            this.flowLayoutPanelAS.Controls.Add(this.txtAnsprechpartner);
            this.txtZaehlernr.Name = "txtZaehlernr";
            this.flowLayoutPanelAS.Controls.Add(this.txtZaehlernr);
            this.txtMesslokation.Name = "txtMesslokation";
            this.flowLayoutPanelAS.Controls.Add(this.txtMesslokation);
            this.txtVertragsnr.Name = "txtVertragsnr";
            this.flowLayoutPanelAS.Controls.Add(this.txtVertragsnr);
            this.dtpLieferbeginn.Name = "dtpLieferbeginn";
            this.flowLayoutPanelAS.Controls.Add(this.dtpLieferbeginn);
            this.lblErfasstAm.Name = "lblErfasstAm";
            this.lblErfasstAm.Text = "lblErfasstAm";
            this.flowLayoutPanelAS.Controls.Add(this.lblErfasstAm);
            this.dtpVertragVon.Name = "dtpVertragVon";
            this.flowLayoutPanelAS.Controls.Add(this.dtpVertragVon);
            this.dtpVertragBis.Name = "dtpVertragBis";
            this.flowLayoutPanelAS.Controls.Add(this.dtpVertragBis);
            this.chkGekuendigt.Name = "chkGekuendigt";
            this.chkGekuendigt.Text = "chkGekuendigt";
            this.flowLayoutPanelAS.Controls.Add(this.chkGekuendigt);
            this.chkUmstellungErfolgt.Name = "chkUmstellungErfolgt";
            this.chkUmstellungErfolgt.Text = "chkUmstellungErfolgt";
            this.flowLayoutPanelAS.Controls.Add(this.chkUmstellungErfolgt);
            this.chkAnlageLANNENO.Name = "chkAnlageLANNENO";
            this.chkAnlageLANNENO.Text = "chkAnlageLANNENO";
            this.flowLayoutPanelAS.Controls.Add(this.chkAnlageLANNENO);
            this.txtFirma.Name = "txtFirma";
            this.flowLayoutPanelAS.Controls.Add(this.txtFirma);
            this.txtVorname.Name = "txtVorname";
            this.flowLayoutPanelAS.Controls.Add(this.txtVorname);
            this.txtGeboren.Name = "txtGeboren";
            this.flowLayoutPanelAS.Controls.Add(this.txtGeboren);
            this.txtMarktlokationsID.Name = "txtMarktlokationsID";
            this.flowLayoutPanelAS.Controls.Add(this.txtMarktlokationsID);
            this.cboGasnetzbetreiber.Name = "cboGasnetzbetreiber";
            this.flowLayoutPanelAS.Controls.Add(this.cboGasnetzbetreiber);
            this.cboMappen_Disable.Name = "cboMappen_Disable";
            this.flowLayoutPanelAS.Controls.Add(this.cboMappen_Disable);
            this.cboProdukt.Name = "cboProdukt";
            this.flowLayoutPanelAS.Controls.Add(this.cboProdukt);
            this.cboEmpfaenger.Name = "cboEmpfaenger";
            this.flowLayoutPanelAS.Controls.Add(this.cboEmpfaenger);
            this.cboKWK.Name = "cboKWK";
            this.flowLayoutPanelAS.Controls.Add(this.cboKWK);
            this.cboNeuVertrag.Name = "cboNeuVertrag";
            this.flowLayoutPanelAS.Controls.Add(this.cboNeuVertrag);
            this.dtpAbgemeldetAm.Name = "dtpAbgemeldetAm";
            this.flowLayoutPanelAS.Controls.Add(this.dtpAbgemeldetAm);
            this.chkAbgemeldet.Name = "chkAbgemeldet";
            this.chkAbgemeldet.Text = "chkAbgemeldet";
            this.flowLayoutPanelAS.Controls.Add(this.chkAbgemeldet);
            this.cboTarif.Name = "cboTarif";
            this.flowLayoutPanelAS.Controls.Add(this.cboTarif);
            this.cboHERMESAnon.Name = "cboHERMESAnon";
            this.flowLayoutPanelAS.Controls.Add(this.cboHERMESAnon);
            this.cboHERMES.Name = "cboHERMES";
            this.flowLayoutPanelAS.Controls.Add(this.cboHERMES);
            this.cboGesetzlBasis.Name = "cboGesetzlBasis";
            this.flowLayoutPanelAS.Controls.Add(this.cboGesetzlBasis);
            this.cboAnalytischBilanziert.Name = "cboAnalytischBilanziert";
            this.flowLayoutPanelAS.Controls.Add(this.cboAnalytischBilanziert);
            this.cboGasMitgliederkategorie.Name = "cboGasMitgliederkategorie";
            this.flowLayoutPanelAS.Controls.Add(this.cboGasMitgliederkategorie);
            this.cboLannenoProdukt.Name = "cboLannenoProdukt";
            this.flowLayoutPanelAS.Controls.Add(this.cboLannenoProdukt);
            this.btnStandard.Name = "btnStandard";
            this.btnStandard.Text = "btnStandard";
            this.flowLayoutPanelAS.Controls.Add(this.btnStandard);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Text = "btnSpeichern";
            this.flowLayoutPanelAS.Controls.Add(this.btnSpeichern);
            this.txtInfoZeile1.Name = "txtInfoZeile1";
            this.flowLayoutPanelAS.Controls.Add(this.txtInfoZeile1);
            this.txtInfoZeile2.Name = "txtInfoZeile2";
            this.flowLayoutPanelAS.Controls.Add(this.txtInfoZeile2);
            this.dtpInfoDatum.Name = "dtpInfoDatum";
            this.flowLayoutPanelAS.Controls.Add(this.dtpInfoDatum);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(600, 250);
            this.flowLayoutPanelAS.Controls.Add(this.tabMain);
            this.gridRechnungen.Name = "gridRechnungen";
            this.gridRechnungen.Size = new System.Drawing.Size(600, 250);
            this.flowLayoutPanelAS.Controls.Add(this.gridRechnungen);
            this.tsmSpa.Name = "tsmSpa";
            this.tsmSpa.Text = "tsmSpa";
            this.menuStripAS.Items.Add(this.tsmSpa);
            this.dgv_AS_Auflistung.Name = "dgv_AS_Auflistung";
            this.flowLayoutPanelAS.Controls.Add(this.dgv_AS_Auflistung);
            this.btnCopyAS.Name = "btnCopyAS";
            this.btnCopyAS.Text = "btnCopyAS";
            this.flowLayoutPanelAS.Controls.Add(this.btnCopyAS);
            this.btnBankdaten.Name = "btnBankdaten";
            this.btnBankdaten.Text = "btnBankdaten";
            this.flowLayoutPanelAS.Controls.Add(this.btnBankdaten);
            this.txtName1.Name = "txtName1";
            this.flowLayoutPanelAS.Controls.Add(this.txtName1);
            this.txtName2.Name = "txtName2";
            this.flowLayoutPanelAS.Controls.Add(this.txtName2);
            this.datEntzahlungdatum.Name = "datEntzahlungdatum";
            this.flowLayoutPanelAS.Controls.Add(this.datEntzahlungdatum);
            this.datEntzahldatanmldg.Name = "datEntzahldatanmldg";
            this.flowLayoutPanelAS.Controls.Add(this.datEntzahldatanmldg);
            this.btnOpenModul_AM.Name = "btnOpenModul_AM";
            this.btnOpenModul_AM.Text = "btnOpenModul_AM";
            this.flowLayoutPanelAS.Controls.Add(this.btnOpenModul_AM);
            this.m_ASAnsprechpartner.Name = "m_ASAnsprechpartner";
            this.flowLayoutPanelAS.Controls.Add(this.m_ASAnsprechpartner);
            this.cmbBilanzkreis_A.Name = "cmbBilanzkreis_A";
            this.flowLayoutPanelAS.Controls.Add(this.cmbBilanzkreis_A);
            this.btnRLM_Analyse.Name = "btnRLM_Analyse";
            this.btnRLM_Analyse.Text = "btnRLM_Analyse";
            this.flowLayoutPanelAS.Controls.Add(this.btnRLM_Analyse);
            this.btnBack.Name = "btnBack";
            this.btnBack.Text = "btnBack";
            this.flowLayoutPanelAS.Controls.Add(this.btnBack);
            this.btnWeiter.Name = "btnWeiter";
            this.btnWeiter.Text = "btnWeiter";
            this.flowLayoutPanelAS.Controls.Add(this.btnWeiter);
            this.btnEmailFirma.Name = "btnEmailFirma";
            this.btnEmailFirma.Text = "btnEmailFirma";
            this.flowLayoutPanelAS.Controls.Add(this.btnEmailFirma);
            this.tslEmail.Name = "tslEmail";
            this.tslEmail.Text = "tslEmail";
            this.menuStripAS.Items.Add(this.tslEmail);
            this.btnLoeschen.Name = "btnLoeschen";
            this.btnLoeschen.Text = "btnLoeschen";
            this.flowLayoutPanelAS.Controls.Add(this.btnLoeschen);
            this.cbo_Datenherkunft.Name = "cbo_Datenherkunft";
            this.flowLayoutPanelAS.Controls.Add(this.cbo_Datenherkunft);
            this.btnAufschlaege.Name = "btnAufschlaege";
            this.btnAufschlaege.Text = "btnAufschlaege";
            this.flowLayoutPanelAS.Controls.Add(this.btnAufschlaege);
            this.cboRechnungsversand.Name = "cboRechnungsversand";
            this.flowLayoutPanelAS.Controls.Add(this.cboRechnungsversand);
            this.btnStatusHistorie.Name = "btnStatusHistorie";
            this.btnStatusHistorie.Text = "btnStatusHistorie";
            this.flowLayoutPanelAS.Controls.Add(this.btnStatusHistorie);
            this.cbRegion.Name = "cbRegion";
            this.flowLayoutPanelAS.Controls.Add(this.cbRegion);
            this.cblVertriebssparte.Name = "cblVertriebssparte";
            this.flowLayoutPanelAS.Controls.Add(this.cblVertriebssparte);
            this.FaxNumber.Name = "FaxNumber";
            this.flowLayoutPanelAS.Controls.Add(this.FaxNumber);
            this.txtxRechungsempfaenger2.Name = "txtxRechungsempfaenger2";
            this.flowLayoutPanelAS.Controls.Add(this.txtxRechungsempfaenger2);
            this.txtRechungsempfaenger3.Name = "txtRechungsempfaenger3";
            this.flowLayoutPanelAS.Controls.Add(this.txtRechungsempfaenger3);
            this.txtHausnummerzusatz.Name = "txtHausnummerzusatz";
            this.flowLayoutPanelAS.Controls.Add(this.txtHausnummerzusatz);
            this.cbEinzugsermaechtigung.Name = "cbEinzugsermaechtigung";
            this.cbEinzugsermaechtigung.Text = "cbEinzugsermaechtigung";
            this.flowLayoutPanelAS.Controls.Add(this.cbEinzugsermaechtigung);
            this.txtdatumZaehler.Name = "txtdatumZaehler";
            this.flowLayoutPanelAS.Controls.Add(this.txtdatumZaehler);
            this.txtZaehlerart.Name = "txtZaehlerart";
            this.flowLayoutPanelAS.Controls.Add(this.txtZaehlerart);
            this.txtAsOrt.Name = "txtAsOrt";
            this.flowLayoutPanelAS.Controls.Add(this.txtAsOrt);
            this.grdmain.Name = "grdmain";
            this.grdmain.Size = new System.Drawing.Size(600, 250);
            this.flowLayoutPanelAS.Controls.Add(this.grdmain);
            this.lblKundennr2.Name = "lblKundennr2";
            this.lblKundennr2.Text = "lblKundennr2";
            this.flowLayoutPanelAS.Controls.Add(this.lblKundennr2);
            this.txtAnrede.Name = "txtAnrede";
            this.flowLayoutPanelAS.Controls.Add(this.txtAnrede);
            this.txtNamenszusatz.Name = "txtNamenszusatz";
            this.flowLayoutPanelAS.Controls.Add(this.txtNamenszusatz);
            this.cbVollmacht.Name = "cbVollmacht";
            this.flowLayoutPanelAS.Controls.Add(this.cbVollmacht);
            this.txtWohnort.Name = "txtWohnort";
            this.flowLayoutPanelAS.Controls.Add(this.txtWohnort);
            this.emlTelefon.Name = "emlTelefon";
            this.flowLayoutPanelAS.Controls.Add(this.emlTelefon);
            this.elMobil.Name = "elMobil";
            this.flowLayoutPanelAS.Controls.Add(this.elMobil);
            this.elFax.Name = "elFax";
            this.flowLayoutPanelAS.Controls.Add(this.elFax);
            this.txtAbteilung.Name = "txtAbteilung";
            this.flowLayoutPanelAS.Controls.Add(this.txtAbteilung);
            this.txtHomepage.Name = "txtHomepage";
            this.flowLayoutPanelAS.Controls.Add(this.txtHomepage);
            this.txtSteuernummer.Name = "txtSteuernummer";
            this.flowLayoutPanelAS.Controls.Add(this.txtSteuernummer);
            this.rxtBemerkung.Name = "rxtBemerkung";
            this.flowLayoutPanelAS.Controls.Add(this.rxtBemerkung);
            this.cbKundentyp.Name = "cbKundentyp";
            this.flowLayoutPanelAS.Controls.Add(this.cbKundentyp);
            this.cboAnredeID.Name = "cboAnredeID";
            this.flowLayoutPanelAS.Controls.Add(this.cboAnredeID);
            this.txtZaehlernummer.Name = "txtZaehlernummer";
            this.flowLayoutPanelAS.Controls.Add(this.txtZaehlernummer);
            this.txtMarktlokation.Name = "txtMarktlokation";
            this.flowLayoutPanelAS.Controls.Add(this.txtMarktlokation);
            this.dtpLieferende.Name = "dtpLieferende";
            this.flowLayoutPanelAS.Controls.Add(this.dtpLieferende);
            this.dtpVertragsbeginn.Name = "dtpVertragsbeginn";
            this.flowLayoutPanelAS.Controls.Add(this.dtpVertragsbeginn);
            this.dtpVertragsende.Name = "dtpVertragsende";
            this.flowLayoutPanelAS.Controls.Add(this.dtpVertragsende);
            this.txtVorversorgerKundenNummer.Name = "txtVorversorgerKundenNummer";
            this.flowLayoutPanelAS.Controls.Add(this.txtVorversorgerKundenNummer);
            this.txtIban.Name = "txtIban";
            this.flowLayoutPanelAS.Controls.Add(this.txtIban);
            this.cbo_Rechnungsland.Name = "cbo_Rechnungsland";
            this.flowLayoutPanelAS.Controls.Add(this.cbo_Rechnungsland);
            this.cboGvpListe.Name = "cboGvpListe";
            this.flowLayoutPanelAS.Controls.Add(this.cboGvpListe);
            this.cbo_Status.Name = "cbo_Status";
            this.flowLayoutPanelAS.Controls.Add(this.cbo_Status);
            this.cboVbNr.Name = "cboVbNr";
            this.flowLayoutPanelAS.Controls.Add(this.cboVbNr);
            this.cboTarifLanneno.Name = "cboTarifLanneno";
            this.flowLayoutPanelAS.Controls.Add(this.cboTarifLanneno);
            this.cboGasTarif.Name = "cboGasTarif";
            this.flowLayoutPanelAS.Controls.Add(this.cboGasTarif);
            this.cboAktiverVorversorger.Name = "cboAktiverVorversorger";
            this.flowLayoutPanelAS.Controls.Add(this.cboAktiverVorversorger);
            this.cboKundenherkunft.Name = "cboKundenherkunft";
            this.flowLayoutPanelAS.Controls.Add(this.cboKundenherkunft);
            this.cbo_Mahnstufe.Name = "cbo_Mahnstufe";
            this.flowLayoutPanelAS.Controls.Add(this.cbo_Mahnstufe);
            this.cboAbwVerabrGas.Name = "cboAbwVerabrGas";
            this.flowLayoutPanelAS.Controls.Add(this.cboAbwVerabrGas);
            this.cbo_Netzbereich.Name = "cbo_Netzbereich";
            this.flowLayoutPanelAS.Controls.Add(this.cbo_Netzbereich);
            this.cbInklMWST.Name = "cbInklMWST";
            this.cbInklMWST.Text = "cbInklMWST";
            this.flowLayoutPanelAS.Controls.Add(this.cbInklMWST);
            this.txtAusschreibungTyp1.Name = "txtAusschreibungTyp1";
            this.txtAusschreibungTyp1.Text = "txtAusschreibungTyp1";
            this.flowLayoutPanelAS.Controls.Add(this.txtAusschreibungTyp1);
            this.dtn_Ausgabe.Name = "dtn_Ausgabe";
            this.flowLayoutPanelAS.Controls.Add(this.dtn_Ausgabe);
            this.dtnAnrufBis.Name = "dtnAnrufBis";
            this.flowLayoutPanelAS.Controls.Add(this.dtnAnrufBis);
            this.chkUmwelt.Name = "chkUmwelt";
            this.chkUmwelt.Text = "chkUmwelt";
            this.flowLayoutPanelAS.Controls.Add(this.chkUmwelt);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "groupBox1";
            this.flowLayoutPanelAS.Controls.Add(this.groupBox1);
            this.comboBox1.Name = "comboBox1";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox1);
            this.lbl1.Name = "lbl1";
            this.lbl1.Text = "lbl1";
            this.flowLayoutPanelAS.Controls.Add(this.lbl1);
            this.emailTextbox1.Name = "emailTextbox1";
            this.flowLayoutPanelAS.Controls.Add(this.emailTextbox1);
            this.lbl2.Name = "lbl2";
            this.lbl2.Text = "lbl2";
            this.flowLayoutPanelAS.Controls.Add(this.lbl2);
            this.textBox1.Name = "textBox1";
            this.flowLayoutPanelAS.Controls.Add(this.textBox1);
            this.comboBox2.Name = "comboBox2";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox2);
            this.lbl3.Name = "lbl3";
            this.lbl3.Text = "lbl3";
            this.flowLayoutPanelAS.Controls.Add(this.lbl3);
            this.lbl4.Name = "lbl4";
            this.lbl4.Text = "lbl4";
            this.flowLayoutPanelAS.Controls.Add(this.lbl4);
            this.lbl5.Name = "lbl5";
            this.lbl5.Text = "lbl5";
            this.flowLayoutPanelAS.Controls.Add(this.lbl5);
            this.lbl6.Name = "lbl6";
            this.lbl6.Text = "lbl6";
            this.flowLayoutPanelAS.Controls.Add(this.lbl6);
            this.comboBox3.Name = "comboBox3";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox3);
            this.lbl7.Name = "lbl7";
            this.lbl7.Text = "lbl7";
            this.flowLayoutPanelAS.Controls.Add(this.lbl7);
            this.textBox2.Name = "textBox2";
            this.flowLayoutPanelAS.Controls.Add(this.textBox2);
            this.comboBox4.Name = "comboBox4";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox4);
            this.lbl8.Name = "lbl8";
            this.lbl8.Text = "lbl8";
            this.flowLayoutPanelAS.Controls.Add(this.lbl8);
            this.comboBox5.Name = "comboBox5";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox5);
            this.textBox3.Name = "textBox3";
            this.flowLayoutPanelAS.Controls.Add(this.textBox3);
            this.txtPlz.Name = "txtPlz";
            this.flowLayoutPanelAS.Controls.Add(this.txtPlz);
            this.textBox4.Name = "textBox4";
            this.flowLayoutPanelAS.Controls.Add(this.textBox4);
            this.textBox5.Name = "textBox5";
            this.flowLayoutPanelAS.Controls.Add(this.textBox5);
            this.textBox6.Name = "textBox6";
            this.flowLayoutPanelAS.Controls.Add(this.textBox6);
            this.textBox7.Name = "textBox7";
            this.flowLayoutPanelAS.Controls.Add(this.textBox7);
            this.lbl9.Name = "lbl9";
            this.lbl9.Text = "lbl9";
            this.flowLayoutPanelAS.Controls.Add(this.lbl9);
            this.lbl10.Name = "lbl10";
            this.lbl10.Text = "lbl10";
            this.flowLayoutPanelAS.Controls.Add(this.lbl10);
            this.lbl11.Name = "lbl11";
            this.lbl11.Text = "lbl11";
            this.flowLayoutPanelAS.Controls.Add(this.lbl11);
            this.lbl12.Name = "lbl12";
            this.lbl12.Text = "lbl12";
            this.flowLayoutPanelAS.Controls.Add(this.lbl12);
            this.lbl13.Name = "lbl13";
            this.lbl13.Text = "lbl13";
            this.flowLayoutPanelAS.Controls.Add(this.lbl13);
            this.lbl14.Name = "lbl14";
            this.lbl14.Text = "lbl14";
            this.flowLayoutPanelAS.Controls.Add(this.lbl14);
            this.lbl15.Name = "lbl15";
            this.lbl15.Text = "lbl15";
            this.flowLayoutPanelAS.Controls.Add(this.lbl15);
            this.lbl16.Name = "lbl16";
            this.lbl16.Text = "lbl16";
            this.flowLayoutPanelAS.Controls.Add(this.lbl16);
            this.lbl17.Name = "lbl17";
            this.lbl17.Text = "lbl17";
            this.flowLayoutPanelAS.Controls.Add(this.lbl17);
            this.lbl18.Name = "lbl18";
            this.lbl18.Text = "lbl18";
            this.flowLayoutPanelAS.Controls.Add(this.lbl18);
            this.lbl19.Name = "lbl19";
            this.lbl19.Text = "lbl19";
            this.flowLayoutPanelAS.Controls.Add(this.lbl19);
            this.lbl20.Name = "lbl20";
            this.lbl20.Text = "lbl20";
            this.flowLayoutPanelAS.Controls.Add(this.lbl20);
            this.label16.Name = "label16";
            this.label16.Text = "label16";
            this.flowLayoutPanelAS.Controls.Add(this.label16);
            this.textBox8.Name = "textBox8";
            this.flowLayoutPanelAS.Controls.Add(this.textBox8);
            this.label15.Name = "label15";
            this.label15.Text = "label15";
            this.flowLayoutPanelAS.Controls.Add(this.label15);
            this.Label5_0.Name = "Label5_0";
            this.Label5_0.Text = "Label5_0";
            this.flowLayoutPanelAS.Controls.Add(this.Label5_0);
            this.lbl21.Name = "lbl21";
            this.lbl21.Text = "lbl21";
            this.flowLayoutPanelAS.Controls.Add(this.lbl21);
            this.textBox9.Name = "textBox9";
            this.flowLayoutPanelAS.Controls.Add(this.textBox9);
            this.Label5_1.Name = "Label5_1";
            this.Label5_1.Text = "Label5_1";
            this.flowLayoutPanelAS.Controls.Add(this.Label5_1);
            this.lblKosten.Name = "lblKosten";
            this.lblKosten.Text = "lblKosten";
            this.flowLayoutPanelAS.Controls.Add(this.lblKosten);
            this.Label5_3.Name = "Label5_3";
            this.Label5_3.Text = "Label5_3";
            this.flowLayoutPanelAS.Controls.Add(this.Label5_3);
            this.button1.Name = "button1";
            this.button1.Text = "button1";
            this.flowLayoutPanelAS.Controls.Add(this.button1);
            this.label19.Name = "label19";
            this.label19.Text = "label19";
            this.flowLayoutPanelAS.Controls.Add(this.label19);
            this.label18.Name = "label18";
            this.label18.Text = "label18";
            this.flowLayoutPanelAS.Controls.Add(this.label18);
            this.lbl22.Name = "lbl22";
            this.lbl22.Text = "lbl22";
            this.flowLayoutPanelAS.Controls.Add(this.lbl22);
            this.lbl23.Name = "lbl23";
            this.lbl23.Text = "lbl23";
            this.flowLayoutPanelAS.Controls.Add(this.lbl23);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Text = "groupBox2";
            this.flowLayoutPanelAS.Controls.Add(this.groupBox2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Text = "groupBox3";
            this.flowLayoutPanelAS.Controls.Add(this.groupBox3);
            this.button2.Name = "button2";
            this.button2.Text = "button2";
            this.flowLayoutPanelAS.Controls.Add(this.button2);
            this.button3.Name = "button3";
            this.button3.Text = "button3";
            this.flowLayoutPanelAS.Controls.Add(this.button3);
            this.button4.Name = "button4";
            this.button4.Text = "button4";
            this.flowLayoutPanelAS.Controls.Add(this.button4);
            this.comboBox6.Name = "comboBox6";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox6);
            this.lbl24.Name = "lbl24";
            this.lbl24.Text = "lbl24";
            this.flowLayoutPanelAS.Controls.Add(this.lbl24);
            this.button5.Name = "button5";
            this.button5.Text = "button5";
            this.flowLayoutPanelAS.Controls.Add(this.button5);
            this.button6.Name = "button6";
            this.button6.Text = "button6";
            this.flowLayoutPanelAS.Controls.Add(this.button6);
            this.button7.Name = "button7";
            this.button7.Text = "button7";
            this.flowLayoutPanelAS.Controls.Add(this.button7);
            this.button8.Name = "button8";
            this.button8.Text = "button8";
            this.flowLayoutPanelAS.Controls.Add(this.button8);
            this.lbl25.Name = "lbl25";
            this.lbl25.Text = "lbl25";
            this.flowLayoutPanelAS.Controls.Add(this.lbl25);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Text = "checkBox1";
            this.flowLayoutPanelAS.Controls.Add(this.checkBox1);
            this.button9.Name = "button9";
            this.button9.Text = "button9";
            this.flowLayoutPanelAS.Controls.Add(this.button9);
            this.button10.Name = "button10";
            this.button10.Text = "button10";
            this.flowLayoutPanelAS.Controls.Add(this.button10);
            this.txtStrasse.Name = "txtStrasse";
            this.flowLayoutPanelAS.Controls.Add(this.txtStrasse);
            this.txtTage.Name = "txtTage";
            this.flowLayoutPanelAS.Controls.Add(this.txtTage);
            this.label44.Name = "label44";
            this.label44.Text = "label44";
            this.flowLayoutPanelAS.Controls.Add(this.label44);
            this.lbl26.Name = "lbl26";
            this.lbl26.Text = "lbl26";
            this.flowLayoutPanelAS.Controls.Add(this.lbl26);
            this.textBox10.Name = "textBox10";
            this.flowLayoutPanelAS.Controls.Add(this.textBox10);
            this.button11.Name = "button11";
            this.button11.Text = "button11";
            this.flowLayoutPanelAS.Controls.Add(this.button11);
            this.button12.Name = "button12";
            this.button12.Text = "button12";
            this.flowLayoutPanelAS.Controls.Add(this.button12);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Text = "groupBox4";
            this.flowLayoutPanelAS.Controls.Add(this.groupBox4);
            this.lbl27.Name = "lbl27";
            this.lbl27.Text = "lbl27";
            this.flowLayoutPanelAS.Controls.Add(this.lbl27);
            this.button13.Name = "button13";
            this.button13.Text = "button13";
            this.flowLayoutPanelAS.Controls.Add(this.button13);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(600, 250);
            this.flowLayoutPanelAS.Controls.Add(this.tabControl);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "tabPage1";
            this.tabRenbeVia.TabPages.Add(this.tabPage1);
            this.panel1.Name = "panel1";
            this.flowLayoutPanelAS.Controls.Add(this.panel1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "tabPage2";
            this.tabRenbeVia.TabPages.Add(this.tabPage2);
            this.panel2.Name = "panel2";
            this.flowLayoutPanelAS.Controls.Add(this.panel2);
            this.lbl28.Name = "lbl28";
            this.lbl28.Text = "lbl28";
            this.flowLayoutPanelAS.Controls.Add(this.lbl28);
            this.button14.Name = "button14";
            this.button14.Text = "button14";
            this.flowLayoutPanelAS.Controls.Add(this.button14);
            this.btnRechText.Name = "btnRechText";
            this.btnRechText.Text = "btnRechText";
            this.flowLayoutPanelAS.Controls.Add(this.btnRechText);
            this.txtRechnungsnr.Name = "txtRechnungsnr";
            this.flowLayoutPanelAS.Controls.Add(this.txtRechnungsnr);
            this.lbl29.Name = "lbl29";
            this.lbl29.Text = "lbl29";
            this.flowLayoutPanelAS.Controls.Add(this.lbl29);
            this.button15.Name = "button15";
            this.button15.Text = "button15";
            this.flowLayoutPanelAS.Controls.Add(this.button15);
            this.button16.Name = "button16";
            this.button16.Text = "button16";
            this.flowLayoutPanelAS.Controls.Add(this.button16);
            this.button17.Name = "button17";
            this.button17.Text = "button17";
            this.flowLayoutPanelAS.Controls.Add(this.button17);
            this.lbl30.Name = "lbl30";
            this.lbl30.Text = "lbl30";
            this.flowLayoutPanelAS.Controls.Add(this.lbl30);
            this.button18.Name = "button18";
            this.button18.Text = "button18";
            this.flowLayoutPanelAS.Controls.Add(this.button18);
            this.button19.Name = "button19";
            this.button19.Text = "button19";
            this.flowLayoutPanelAS.Controls.Add(this.button19);
            this.lbl31.Name = "lbl31";
            this.lbl31.Text = "lbl31";
            this.flowLayoutPanelAS.Controls.Add(this.lbl31);
            this.comboBox7.Name = "comboBox7";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox7);
            this.comboBox8.Name = "comboBox8";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox8);
            this.comboBox9.Name = "comboBox9";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox9);
            this.lbl32.Name = "lbl32";
            this.lbl32.Text = "lbl32";
            this.flowLayoutPanelAS.Controls.Add(this.lbl32);
            this.lbl33.Name = "lbl33";
            this.lbl33.Text = "lbl33";
            this.flowLayoutPanelAS.Controls.Add(this.lbl33);
            this.comboBox10.Name = "comboBox10";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox10);
            this.lbl34.Name = "lbl34";
            this.lbl34.Text = "lbl34";
            this.flowLayoutPanelAS.Controls.Add(this.lbl34);
            this.comboBox11.Name = "comboBox11";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox11);
            this.lbl35.Name = "lbl35";
            this.lbl35.Text = "lbl35";
            this.flowLayoutPanelAS.Controls.Add(this.lbl35);
            this.lbl36.Name = "lbl36";
            this.lbl36.Text = "lbl36";
            this.flowLayoutPanelAS.Controls.Add(this.lbl36);
            this.comboBox12.Name = "comboBox12";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox12);
            this.lbl37.Name = "lbl37";
            this.lbl37.Text = "lbl37";
            this.flowLayoutPanelAS.Controls.Add(this.lbl37);
            this.txtEoAufschlag.Name = "txtEoAufschlag";
            this.flowLayoutPanelAS.Controls.Add(this.txtEoAufschlag);
            this.lbl38.Name = "lbl38";
            this.lbl38.Text = "lbl38";
            this.flowLayoutPanelAS.Controls.Add(this.lbl38);
            this.lbl39.Name = "lbl39";
            this.lbl39.Text = "lbl39";
            this.flowLayoutPanelAS.Controls.Add(this.lbl39);
            this.button20.Name = "button20";
            this.button20.Text = "button20";
            this.flowLayoutPanelAS.Controls.Add(this.button20);
            this.lbl40.Name = "lbl40";
            this.lbl40.Text = "lbl40";
            this.flowLayoutPanelAS.Controls.Add(this.lbl40);
            this.lbl41.Name = "lbl41";
            this.lbl41.Text = "lbl41";
            this.flowLayoutPanelAS.Controls.Add(this.lbl41);
            this.lbl42.Name = "lbl42";
            this.lbl42.Text = "lbl42";
            this.flowLayoutPanelAS.Controls.Add(this.lbl42);
            this.button21.Name = "button21";
            this.button21.Text = "button21";
            this.flowLayoutPanelAS.Controls.Add(this.button21);
            this.textBox11.Name = "textBox11";
            this.flowLayoutPanelAS.Controls.Add(this.textBox11);
            this.lbl43.Name = "lbl43";
            this.lbl43.Text = "lbl43";
            this.flowLayoutPanelAS.Controls.Add(this.lbl43);
            this.lbl44.Name = "lbl44";
            this.lbl44.Text = "lbl44";
            this.flowLayoutPanelAS.Controls.Add(this.lbl44);
            this.textBox12.Name = "textBox12";
            this.flowLayoutPanelAS.Controls.Add(this.textBox12);
            this.lbl45.Name = "lbl45";
            this.lbl45.Text = "lbl45";
            this.flowLayoutPanelAS.Controls.Add(this.lbl45);
            this.comboBox13.Name = "comboBox13";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox13);
            this.lbl46.Name = "lbl46";
            this.lbl46.Text = "lbl46";
            this.flowLayoutPanelAS.Controls.Add(this.lbl46);
            this.comboBoxSearchable1.Name = "comboBoxSearchable1";
            this.flowLayoutPanelAS.Controls.Add(this.comboBoxSearchable1);
            this.textBox13.Name = "textBox13";
            this.flowLayoutPanelAS.Controls.Add(this.textBox13);
            this.lbl47.Name = "lbl47";
            this.lbl47.Text = "lbl47";
            this.flowLayoutPanelAS.Controls.Add(this.lbl47);
            this.lbl48.Name = "lbl48";
            this.lbl48.Text = "lbl48";
            this.flowLayoutPanelAS.Controls.Add(this.lbl48);
            this.textBox14.Name = "textBox14";
            this.flowLayoutPanelAS.Controls.Add(this.textBox14);
            this.lbl49.Name = "lbl49";
            this.lbl49.Text = "lbl49";
            this.flowLayoutPanelAS.Controls.Add(this.lbl49);
            this.lbl50.Name = "lbl50";
            this.lbl50.Text = "lbl50";
            this.flowLayoutPanelAS.Controls.Add(this.lbl50);
            this.lbl51.Name = "lbl51";
            this.lbl51.Text = "lbl51";
            this.flowLayoutPanelAS.Controls.Add(this.lbl51);
            this.lbl52.Name = "lbl52";
            this.lbl52.Text = "lbl52";
            this.flowLayoutPanelAS.Controls.Add(this.lbl52);
            this.cboVersandart.Name = "cboVersandart";
            this.flowLayoutPanelAS.Controls.Add(this.cboVersandart);
            this.lbl53.Name = "lbl53";
            this.lbl53.Text = "lbl53";
            this.flowLayoutPanelAS.Controls.Add(this.lbl53);
            this.button22.Name = "button22";
            this.button22.Text = "button22";
            this.flowLayoutPanelAS.Controls.Add(this.button22);
            this.button23.Name = "button23";
            this.button23.Text = "button23";
            this.flowLayoutPanelAS.Controls.Add(this.button23);
            this.button24.Name = "button24";
            this.button24.Text = "button24";
            this.flowLayoutPanelAS.Controls.Add(this.button24);
            this.button25.Name = "button25";
            this.button25.Text = "button25";
            this.flowLayoutPanelAS.Controls.Add(this.button25);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Text = "checkBox2";
            this.flowLayoutPanelAS.Controls.Add(this.checkBox2);
            this.lbl54.Name = "lbl54";
            this.lbl54.Text = "lbl54";
            this.flowLayoutPanelAS.Controls.Add(this.lbl54);
            this.comboBox14.Name = "comboBox14";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox14);
            this.lbl55.Name = "lbl55";
            this.lbl55.Text = "lbl55";
            this.flowLayoutPanelAS.Controls.Add(this.lbl55);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Text = "groupBox5";
            this.flowLayoutPanelAS.Controls.Add(this.groupBox5);
            this.textBox15.Name = "textBox15";
            this.flowLayoutPanelAS.Controls.Add(this.textBox15);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "tabPage3";
            this.tabRenbeVia.TabPages.Add(this.tabPage3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Text = "groupBox6";
            this.flowLayoutPanelAS.Controls.Add(this.groupBox6);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Text = "checkBox3";
            this.flowLayoutPanelAS.Controls.Add(this.checkBox3);
            this.lbl56.Name = "lbl56";
            this.lbl56.Text = "lbl56";
            this.flowLayoutPanelAS.Controls.Add(this.lbl56);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Text = "checkBox4";
            this.flowLayoutPanelAS.Controls.Add(this.checkBox4);
            this.comboBox15.Name = "comboBox15";
            this.flowLayoutPanelAS.Controls.Add(this.comboBox15);
            this.lannenoLabel1.Name = "lannenoLabel1";
            this.lannenoLabel1.Text = "lannenoLabel1";
            this.flowLayoutPanelAS.Controls.Add(this.lannenoLabel1);
            this.lannenoLabel2.Name = "lannenoLabel2";
            this.lannenoLabel2.Text = "lannenoLabel2";
            this.flowLayoutPanelAS.Controls.Add(this.lannenoLabel2);
            this.lannenoButton1.Name = "lannenoButton1";
            this.lannenoButton1.Text = "lannenoButton1";
            this.flowLayoutPanelAS.Controls.Add(this.lannenoButton1);
            this.lbl57.Name = "lbl57";
            this.lbl57.Text = "lbl57";
            this.flowLayoutPanelAS.Controls.Add(this.lbl57);
            this.lannenoLabel3.Name = "lannenoLabel3";
            this.lannenoLabel3.Text = "lannenoLabel3";
            this.flowLayoutPanelAS.Controls.Add(this.lannenoLabel3);
            this.lbl58.Name = "lbl58";
            this.lbl58.Text = "lbl58";
            this.flowLayoutPanelAS.Controls.Add(this.lbl58);
            this.textBox16.Name = "textBox16";
            this.flowLayoutPanelAS.Controls.Add(this.textBox16);
            this.lannenoCheckBox1.Name = "lannenoCheckBox1";
            this.lannenoCheckBox1.Text = "lannenoCheckBox1";
            this.flowLayoutPanelAS.Controls.Add(this.lannenoCheckBox1);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Text = "checkBox5";
            this.flowLayoutPanelAS.Controls.Add(this.checkBox5);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "tabPage4";
            this.tabRenbeVia.TabPages.Add(this.tabPage4);
            this.lannenoButton2.Name = "lannenoButton2";
            this.lannenoButton2.Text = "lannenoButton2";
            this.flowLayoutPanelAS.Controls.Add(this.lannenoButton2);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.flowLayoutPanelAS.Controls.Add(this.tableLayoutPanel);
            this.button26.Name = "button26";
            this.button26.Text = "button26";
            this.flowLayoutPanelAS.Controls.Add(this.button26);
            this.button27.Name = "button27";
            this.button27.Text = "button27";
            this.flowLayoutPanelAS.Controls.Add(this.button27);
            this.button28.Name = "button28";
            this.button28.Text = "button28";
            this.flowLayoutPanelAS.Controls.Add(this.button28);
            this.button29.Name = "button29";
            this.button29.Text = "button29";
            this.flowLayoutPanelAS.Controls.Add(this.button29);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Text = "checkBox6";
            this.flowLayoutPanelAS.Controls.Add(this.checkBox6);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "tabPage5";
            this.tabRenbeVia.TabPages.Add(this.tabPage5);
            this.button30.Name = "button30";
            this.button30.Text = "button30";
            this.flowLayoutPanelAS.Controls.Add(this.button30);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Text = "tabPage6";
            this.tabRenbeVia.TabPages.Add(this.tabPage6);
            this.button31.Name = "button31";
            this.button31.Text = "button31";
            this.flowLayoutPanelAS.Controls.Add(this.button31);
            this.lbl59.Name = "lbl59";
            this.lbl59.Text = "lbl59";
            this.flowLayoutPanelAS.Controls.Add(this.lbl59);
            this.emailTextbox2.Name = "emailTextbox2";
            this.flowLayoutPanelAS.Controls.Add(this.emailTextbox2);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Text = "tabPage7";
            this.tabRenbeVia.TabPages.Add(this.tabPage7);
            this.lannenoButton3.Name = "lannenoButton3";
            this.lannenoButton3.Text = "lannenoButton3";
            this.flowLayoutPanelAS.Controls.Add(this.lannenoButton3);
            this.textBox17.Name = "textBox17";
            this.flowLayoutPanelAS.Controls.Add(this.textBox17);
            this.lbl60.Name = "lbl60";
            this.lbl60.Text = "lbl60";
            this.flowLayoutPanelAS.Controls.Add(this.lbl60);
            this.textBox18.Name = "textBox18";
            this.flowLayoutPanelAS.Controls.Add(this.textBox18);
            this.lbl61.Name = "lbl61";
            this.lbl61.Text = "lbl61";
            this.flowLayoutPanelAS.Controls.Add(this.lbl61);
            this.button32.Name = "button32";
            this.button32.Text = "button32";
            this.flowLayoutPanelAS.Controls.Add(this.button32);
            this.lbl62.Name = "lbl62";
            this.lbl62.Text = "lbl62";
            this.flowLayoutPanelAS.Controls.Add(this.lbl62);
            this.emailTextbox3.Name = "emailTextbox3";
            this.flowLayoutPanelAS.Controls.Add(this.emailTextbox3);
            this.lbl63.Name = "lbl63";
            this.lbl63.Text = "lbl63";
            this.flowLayoutPanelAS.Controls.Add(this.lbl63);
            this.radLabel1.Name = "radLabel1";
            this.flowLayoutPanelAS.Controls.Add(this.radLabel1);
            this.radButton1.Name = "radButton1";
            this.flowLayoutPanelAS.Controls.Add(this.radButton1);
            this.lbl64.Name = "lbl64";
            this.lbl64.Text = "lbl64";
            this.flowLayoutPanelAS.Controls.Add(this.lbl64);
            this.SpaTypLannenoComboBox.Name = "SpaTypLannenoComboBox";
            this.flowLayoutPanelAS.Controls.Add(this.SpaTypLannenoComboBox);
            this.lbl65.Name = "lbl65";
            this.lbl65.Text = "lbl65";
            this.flowLayoutPanelAS.Controls.Add(this.lbl65);
            this.button33.Name = "button33";
            this.button33.Text = "button33";
            this.flowLayoutPanelAS.Controls.Add(this.button33);
            this.lbl66.Name = "lbl66";
            this.lbl66.Text = "lbl66";
            this.flowLayoutPanelAS.Controls.Add(this.lbl66);
            this.emailTextbox4.Name = "emailTextbox4";
            this.flowLayoutPanelAS.Controls.Add(this.emailTextbox4);
            this.txtGaskosten.Name = "txtGaskosten";
            this.flowLayoutPanelAS.Controls.Add(this.txtGaskosten);
            this.txtGasverbrauch.Name = "txtGasverbrauch";
            this.flowLayoutPanelAS.Controls.Add(this.txtGasverbrauch);
            this.txtAbschlagPreis.Name = "txtAbschlagPreis";
            this.flowLayoutPanelAS.Controls.Add(this.txtAbschlagPreis);
            this.txtGaskostenJahr.Name = "txtGaskostenJahr";
            this.flowLayoutPanelAS.Controls.Add(this.txtGaskostenJahr);
            this.txtVerbrauch.Name = "txtVerbrauch";
            this.flowLayoutPanelAS.Controls.Add(this.txtVerbrauch);
            this.txtLeistungsspitzeInkW.Name = "txtLeistungsspitzeInkW";
            this.flowLayoutPanelAS.Controls.Add(this.txtLeistungsspitzeInkW);
            this.button34.Name = "button34";
            this.button34.Text = "button34";
            this.flowLayoutPanelAS.Controls.Add(this.button34);
            this.button35.Name = "button35";
            this.button35.Text = "button35";
            this.flowLayoutPanelAS.Controls.Add(this.button35);
            this.btnVertraege.Name = "btnVertraege";
            this.btnVertraege.Text = "btnVertraege";
            this.flowLayoutPanelAS.Controls.Add(this.btnVertraege);
            this.btnVertragspartner.Name = "btnVertragspartner";
            this.btnVertragspartner.Text = "btnVertragspartner";
            this.flowLayoutPanelAS.Controls.Add(this.btnVertragspartner);
            this.gT8YElDp9fo.Name = "gT8YElDp9fo";
            this.gT8YElDp9fo.Text = "gT8YElDp9fo";
            this.flowLayoutPanelAS.Controls.Add(this.gT8YElDp9fo);
            this.btnLoeschenAS.Name = "btnLoeschenAS";
            this.btnLoeschenAS.Text = "btnLoeschenAS";
            this.flowLayoutPanelAS.Controls.Add(this.btnLoeschenAS);
            this.btnDrucken.Name = "btnDrucken";
            this.btnDrucken.Text = "btnDrucken";
            this.flowLayoutPanelAS.Controls.Add(this.btnDrucken);
            this.btnBearbeiten.Name = "btnBearbeiten";
            this.btnBearbeiten.Text = "btnBearbeiten";
            this.flowLayoutPanelAS.Controls.Add(this.btnBearbeiten);
            this.btnZaehlerHistorie.Name = "btnZaehlerHistorie";
            this.btnZaehlerHistorie.Text = "btnZaehlerHistorie";
            this.flowLayoutPanelAS.Controls.Add(this.btnZaehlerHistorie);
            this.btnAbmelden.Name = "btnAbmelden";
            this.btnAbmelden.Text = "btnAbmelden";
            this.flowLayoutPanelAS.Controls.Add(this.btnAbmelden);
            this.btnAnmelden.Name = "btnAnmelden";
            this.btnAnmelden.Text = "btnAnmelden";
            this.flowLayoutPanelAS.Controls.Add(this.btnAnmelden);
            this.btnHinweisText.Name = "btnHinweisText";
            this.btnHinweisText.Text = "btnHinweisText";
            this.flowLayoutPanelAS.Controls.Add(this.btnHinweisText);
            this.btnInfoText.Name = "btnInfoText";
            this.btnInfoText.Text = "btnInfoText";
            this.flowLayoutPanelAS.Controls.Add(this.btnInfoText);
            this.btnKuendigungText.Name = "btnKuendigungText";
            this.btnKuendigungText.Text = "btnKuendigungText";
            this.flowLayoutPanelAS.Controls.Add(this.btnKuendigungText);
            this.btnMahnText.Name = "btnMahnText";
            this.btnMahnText.Text = "btnMahnText";
            this.flowLayoutPanelAS.Controls.Add(this.btnMahnText);
            this.btnVerknuepfung.Name = "btnVerknuepfung";
            this.btnVerknuepfung.Text = "btnVerknuepfung";
            this.flowLayoutPanelAS.Controls.Add(this.btnVerknuepfung);
            this.ucDokumente.Name = "ucDokumente";
            this.flowLayoutPanelAS.Controls.Add(this.ucDokumente);
            this.ucNotizen.Name = "ucNotizen";
            this.flowLayoutPanelAS.Controls.Add(this.ucNotizen);
            this.ucKontakte.Name = "ucKontakte";
            this.flowLayoutPanelAS.Controls.Add(this.ucKontakte);
            this.ucVertraege.Name = "ucVertraege";
            this.flowLayoutPanelAS.Controls.Add(this.ucVertraege);
            this.tabX_Datenstrom.Name = "tabX_Datenstrom";
            this.flowLayoutPanelAS.Controls.Add(this.tabX_Datenstrom);
            this.btnVertragText.Name = "btnVertragText";
            this.btnVertragText.Text = "btnVertragText";
            this.flowLayoutPanelAS.Controls.Add(this.btnVertragText);
            this.chkSelbstzahler.Name = "chkSelbstzahler";
            this.chkSelbstzahler.Text = "chkSelbstzahler";
            this.flowLayoutPanelAS.Controls.Add(this.chkSelbstzahler);
            this.chkGvTarif.Name = "chkGvTarif";
            this.chkGvTarif.Text = "chkGvTarif";
            this.flowLayoutPanelAS.Controls.Add(this.chkGvTarif);
            this.chkKeineBp.Name = "chkKeineBp";
            this.chkKeineBp.Text = "chkKeineBp";
            this.flowLayoutPanelAS.Controls.Add(this.chkKeineBp);
            this.chkLastgangdatenDownload.Name = "chkLastgangdatenDownload";
            this.chkLastgangdatenDownload.Text = "chkLastgangdatenDownload";
            this.flowLayoutPanelAS.Controls.Add(this.chkLastgangdatenDownload);
            this.chkVdVersicherung.Name = "chkVdVersicherung";
            this.chkVdVersicherung.Text = "chkVdVersicherung";
            this.flowLayoutPanelAS.Controls.Add(this.chkVdVersicherung);
            this.chkKeineAp.Name = "chkKeineAp";
            this.chkKeineAp.Text = "chkKeineAp";
            this.flowLayoutPanelAS.Controls.Add(this.chkKeineAp);
            this.chkGesperrt.Name = "chkGesperrt";
            this.chkGesperrt.Text = "chkGesperrt";
            this.flowLayoutPanelAS.Controls.Add(this.chkGesperrt);
            this.chkLastschrift.Name = "chkLastschrift";
            this.chkLastschrift.Text = "chkLastschrift";
            this.flowLayoutPanelAS.Controls.Add(this.chkLastschrift);
            this.chkSammelrechnung.Name = "chkSammelrechnung";
            this.chkSammelrechnung.Text = "chkSammelrechnung";
            this.flowLayoutPanelAS.Controls.Add(this.chkSammelrechnung);
            this.chkVerbrauchsabhaengig.Name = "chkVerbrauchsabhaengig";
            this.chkVerbrauchsabhaengig.Text = "chkVerbrauchsabhaengig";
            this.flowLayoutPanelAS.Controls.Add(this.chkVerbrauchsabhaengig);
            this.txtAktenzeichenKanzlei.Name = "txtAktenzeichenKanzlei";
            this.flowLayoutPanelAS.Controls.Add(this.txtAktenzeichenKanzlei);
            this.txtBeschreibung.Name = "txtBeschreibung";
            this.flowLayoutPanelAS.Controls.Add(this.txtBeschreibung);
            this.txtBeBemerkungen.Name = "txtBeBemerkungen";
            this.flowLayoutPanelAS.Controls.Add(this.txtBeBemerkungen);
            this.txtDLBemerkungen.Name = "txtDLBemerkungen";
            this.flowLayoutPanelAS.Controls.Add(this.txtDLBemerkungen);
            this.txtKundenReferenzId.Name = "txtKundenReferenzId";
            this.flowLayoutPanelAS.Controls.Add(this.txtKundenReferenzId);
            this.tviYZSE4cdc.Name = "tviYZSE4cdc";
            this.flowLayoutPanelAS.Controls.Add(this.tviYZSE4cdc);
            this.txtAltLieferantKundennr.Name = "txtAltLieferantKundennr";
            this.flowLayoutPanelAS.Controls.Add(this.txtAltLieferantKundennr);
            this.txtAbgabedatum.Name = "txtAbgabedatum";
            this.flowLayoutPanelAS.Controls.Add(this.txtAbgabedatum);
            this.txtEmailMahnungsversand.Name = "txtEmailMahnungsversand";
            this.flowLayoutPanelAS.Controls.Add(this.txtEmailMahnungsversand);
            this.txtEmailRechnungsversand.Name = "txtEmailRechnungsversand";
            this.flowLayoutPanelAS.Controls.Add(this.txtEmailRechnungsversand);
            this.txtEmailAbschlagsschreiben.Name = "txtEmailAbschlagsschreiben";
            this.flowLayoutPanelAS.Controls.Add(this.txtEmailAbschlagsschreiben);
            this.GSM_Nr.Name = "GSM_Nr";
            this.flowLayoutPanelAS.Controls.Add(this.GSM_Nr);
            this.LBA.Name = "LBA";
            this.flowLayoutPanelAS.Controls.Add(this.LBA);
            this.Zahlenart.Name = "Zahlenart";
            this.flowLayoutPanelAS.Controls.Add(this.Zahlenart);
            this.Zaehlersparte.Name = "Zaehlersparte";
            this.flowLayoutPanelAS.Controls.Add(this.Zaehlersparte);
            this.txtAbschlag.Name = "txtAbschlag";
            this.flowLayoutPanelAS.Controls.Add(this.txtAbschlag);
            this.txtBIC.Name = "txtBIC";
            this.flowLayoutPanelAS.Controls.Add(this.txtBIC);
            this.txtBank.Name = "txtBank";
            this.flowLayoutPanelAS.Controls.Add(this.txtBank);
            this.txtErstelltVon.Name = "txtErstelltVon";
            this.flowLayoutPanelAS.Controls.Add(this.txtErstelltVon);
            this.txtGeaendertVon.Name = "txtGeaendertVon";
            this.flowLayoutPanelAS.Controls.Add(this.txtGeaendertVon);
            this.txtInternet.Name = "txtInternet";
            this.flowLayoutPanelAS.Controls.Add(this.txtInternet);
            this.txtKontoinhaber.Name = "txtKontoinhaber";
            this.flowLayoutPanelAS.Controls.Add(this.txtKontoinhaber);
            this.txtKundenNr.Name = "txtKundenNr";
            this.flowLayoutPanelAS.Controls.Add(this.txtKundenNr);
            this.txtOrtsteil.Name = "txtOrtsteil";
            this.flowLayoutPanelAS.Controls.Add(this.txtOrtsteil);
            this.cboBranche.Name = "cboBranche";
            this.flowLayoutPanelAS.Controls.Add(this.cboBranche);
            this.cboZaehlermodel.Name = "cboZaehlermodel";
            this.flowLayoutPanelAS.Controls.Add(this.cboZaehlermodel);
            this.cboFunktion.Name = "cboFunktion";
            this.flowLayoutPanelAS.Controls.Add(this.cboFunktion);
            this.cboDruckstufe.Name = "cboDruckstufe";
            this.flowLayoutPanelAS.Controls.Add(this.cboDruckstufe);
            this.cboAltTarif.Name = "cboAltTarif";
            this.flowLayoutPanelAS.Controls.Add(this.cboAltTarif);
            this.cboZaehlergroesse.Name = "cboZaehlergroesse";
            this.flowLayoutPanelAS.Controls.Add(this.cboZaehlergroesse);
            this.cboInsolvenzstatus.Name = "cboInsolvenzstatus";
            this.flowLayoutPanelAS.Controls.Add(this.cboInsolvenzstatus);
            this.cboTarifAS.Name = "cboTarifAS";
            this.flowLayoutPanelAS.Controls.Add(this.cboTarifAS);
            this.cboAltLieferant.Name = "cboAltLieferant";
            this.flowLayoutPanelAS.Controls.Add(this.cboAltLieferant);
            this.ORUYZqGwJuE.Name = "ORUYZqGwJuE";
            this.flowLayoutPanelAS.Controls.Add(this.ORUYZqGwJuE);
            this.sidDokuRecent.Name = "sidDokuRecent";
            this.flowLayoutPanelAS.Controls.Add(this.sidDokuRecent);
            this.cboGebiet.Name = "cboGebiet";
            this.flowLayoutPanelAS.Controls.Add(this.cboGebiet);
            this.cboSorte.Name = "cboSorte";
            this.flowLayoutPanelAS.Controls.Add(this.cboSorte);
            this.cboAbrechnungsart.Name = "cboAbrechnungsart";
            this.flowLayoutPanelAS.Controls.Add(this.cboAbrechnungsart);
            this.cboBilanzkreis.Name = "cboBilanzkreis";
            this.flowLayoutPanelAS.Controls.Add(this.cboBilanzkreis);
            this.cboKuendigungsgrund.Name = "cboKuendigungsgrund";
            this.flowLayoutPanelAS.Controls.Add(this.cboKuendigungsgrund);
            this.cboLieferant.Name = "cboLieferant";
            this.flowLayoutPanelAS.Controls.Add(this.cboLieferant);
            this.cboMahnverfahren.Name = "cboMahnverfahren";
            this.flowLayoutPanelAS.Controls.Add(this.cboMahnverfahren);
            this.cboMesstyp.Name = "cboMesstyp";
            this.flowLayoutPanelAS.Controls.Add(this.cboMesstyp);
            this.cboProfil.Name = "cboProfil";
            this.flowLayoutPanelAS.Controls.Add(this.cboProfil);
            this.cboRechnungsart.Name = "cboRechnungsart";
            this.flowLayoutPanelAS.Controls.Add(this.cboRechnungsart);
            this.cboZahlweise.Name = "cboZahlweise";
            this.flowLayoutPanelAS.Controls.Add(this.cboZahlweise);
            this.cboBearbeitungspauschale.Name = "cboBearbeitungspauschale";
            this.flowLayoutPanelAS.Controls.Add(this.cboBearbeitungspauschale);
            this.cboZahlungsart.Name = "cboZahlungsart";
            this.flowLayoutPanelAS.Controls.Add(this.cboZahlungsart);
            this.cboRechungsempfaenger.Name = "cboRechungsempfaenger";
            this.flowLayoutPanelAS.Controls.Add(this.cboRechungsempfaenger);
            this.dtpAbmeldedatum.Name = "dtpAbmeldedatum";
            this.flowLayoutPanelAS.Controls.Add(this.dtpAbmeldedatum);
            this.dtpWechseldatum.Name = "dtpWechseldatum";
            this.flowLayoutPanelAS.Controls.Add(this.dtpWechseldatum);
            this.dtpPortalzugriffBis.Name = "dtpPortalzugriffBis";
            this.flowLayoutPanelAS.Controls.Add(this.dtpPortalzugriffBis);
            this.dtpEinreichenAb.Name = "dtpEinreichenAb";
            this.flowLayoutPanelAS.Controls.Add(this.dtpEinreichenAb);
            this.dtpNachgereichtAm.Name = "dtpNachgereichtAm";
            this.flowLayoutPanelAS.Controls.Add(this.dtpNachgereichtAm);
            this.dtpVertragslaufzeit.Name = "dtpVertragslaufzeit";
            this.flowLayoutPanelAS.Controls.Add(this.dtpVertragslaufzeit);
            this.dtpKuendigungZum.Name = "dtpKuendigungZum";
            this.flowLayoutPanelAS.Controls.Add(this.dtpKuendigungZum);
            this.theLine.Name = "theLine";
            this.theLine.Text = "theLine";
            this.flowLayoutPanelAS.Controls.Add(this.theLine);
            this.lblInsolvenzstatus.Name = "lblInsolvenzstatus";
            this.lblInsolvenzstatus.Text = "lblInsolvenzstatus";
            this.flowLayoutPanelAS.Controls.Add(this.lblInsolvenzstatus);
            this.lblAktuelleAbnahmestelle.Name = "lblAktuelleAbnahmestelle";
            this.lblAktuelleAbnahmestelle.Text = "lblAktuelleAbnahmestelle";
            this.flowLayoutPanelAS.Controls.Add(this.lblAktuelleAbnahmestelle);
            this.lblASID.Name = "lblASID";
            this.lblASID.Text = "lblASID";
            this.flowLayoutPanelAS.Controls.Add(this.lblASID);
            this.lblGesperrt.Name = "lblGesperrt";
            this.lblGesperrt.Text = "lblGesperrt";
            this.flowLayoutPanelAS.Controls.Add(this.lblGesperrt);
            this.eoc_Surcharge.Name = "eoc_Surcharge";
            this.eoc_Surcharge.Text = "eoc_Surcharge";
            this.flowLayoutPanelAS.Controls.Add(this.eoc_Surcharge);
            this.grdTarifzusaetze.Name = "grdTarifzusaetze";
            this.grdTarifzusaetze.Size = new System.Drawing.Size(600, 250);
            this.flowLayoutPanelAS.Controls.Add(this.grdTarifzusaetze);
            this.zahlungsmodalitaetenControl.Name = "zahlungsmodalitaetenControl";
            this.flowLayoutPanelAS.Controls.Add(this.zahlungsmodalitaetenControl);
            this.tabKontakte.Name = "tabKontakte";
            this.tabKontakte.Text = "tabKontakte";
            this.tabMain.TabPages.Add(this.tabKontakte);
            this.btnSuchen.Name = "btnSuchen";
            this.btnSuchen.Text = "btnSuchen";
            this.flowLayoutPanelAS.Controls.Add(this.btnSuchen);
            this.btnAktualisieren.Name = "btnAktualisieren";
            this.btnAktualisieren.Text = "btnAktualisieren";
            this.flowLayoutPanelAS.Controls.Add(this.btnAktualisieren);
            this.btnZusatzdaten.Name = "btnZusatzdaten";
            this.btnZusatzdaten.Text = "btnZusatzdaten";
            this.flowLayoutPanelAS.Controls.Add(this.btnZusatzdaten);
            this.btnBericht.Name = "btnBericht";
            this.btnBericht.Text = "btnBericht";
            this.flowLayoutPanelAS.Controls.Add(this.btnBericht);
            this.btnSync.Name = "btnSync";
            this.btnSync.Text = "btnSync";
            this.flowLayoutPanelAS.Controls.Add(this.btnSync);
            this.btnZaehlerFinden.Name = "btnZaehlerFinden";
            this.btnZaehlerFinden.Text = "btnZaehlerFinden";
            this.flowLayoutPanelAS.Controls.Add(this.btnZaehlerFinden);
            this.btn_Export.Name = "btn_Export";
            this.btn_Export.Text = "btn_Export";
            this.flowLayoutPanelAS.Controls.Add(this.btn_Export);
            this.btnNegativListe.Name = "btnNegativListe";
            this.btnNegativListe.Text = "btnNegativListe";
            this.flowLayoutPanelAS.Controls.Add(this.btnNegativListe);
            this.btnSDaten_AM.Name = "btnSDaten_AM";
            this.btnSDaten_AM.Text = "btnSDaten_AM";
            this.flowLayoutPanelAS.Controls.Add(this.btnSDaten_AM);
            this.btnConfigFragebogen.Name = "btnConfigFragebogen";
            this.btnConfigFragebogen.Text = "btnConfigFragebogen";
            this.flowLayoutPanelAS.Controls.Add(this.btnConfigFragebogen);
            this.btnCalcHochrechnen_And_Day.Name = "btnCalcHochrechnen_And_Day";
            this.btnCalcHochrechnen_And_Day.Text = "btnCalcHochrechnen_And_Day";
            this.flowLayoutPanelAS.Controls.Add(this.btnCalcHochrechnen_And_Day);
            this.btnNKeinZaehlerwerte_AM.Name = "btnNKeinZaehlerwerte_AM";
            this.btnNKeinZaehlerwerte_AM.Text = "btnNKeinZaehlerwerte_AM";
            this.flowLayoutPanelAS.Controls.Add(this.btnNKeinZaehlerwerte_AM);
            this.btnAuswahlZuruecksetzen.Name = "btnAuswahlZuruecksetzen";
            this.btnAuswahlZuruecksetzen.Text = "btnAuswahlZuruecksetzen";
            this.flowLayoutPanelAS.Controls.Add(this.btnAuswahlZuruecksetzen);
            this.btnKundenkarte.Name = "btnKundenkarte";
            this.btnKundenkarte.Text = "btnKundenkarte";
            this.flowLayoutPanelAS.Controls.Add(this.btnKundenkarte);
            this.btnSpeichernSchliessen.Name = "btnSpeichernSchliessen";
            this.btnSpeichernSchliessen.Text = "btnSpeichernSchliessen";
            this.flowLayoutPanelAS.Controls.Add(this.btnSpeichernSchliessen);
            this.Spot_Hot.Name = "Spot_Hot";
            this.Spot_Hot.Text = "Spot_Hot";
            this.flowLayoutPanelAS.Controls.Add(this.Spot_Hot);
            this.btnAdressdatenFuellen.Name = "btnAdressdatenFuellen";
            this.btnAdressdatenFuellen.Text = "btnAdressdatenFuellen";
            this.flowLayoutPanelAS.Controls.Add(this.btnAdressdatenFuellen);
            this.btnDuplikatspruefung.Name = "btnDuplikatspruefung";
            this.btnDuplikatspruefung.Text = "btnDuplikatspruefung";
            this.flowLayoutPanelAS.Controls.Add(this.btnDuplikatspruefung);
            this.btnMehrereAbnahmestellen.Name = "btnMehrereAbnahmestellen";
            this.btnMehrereAbnahmestellen.Text = "btnMehrereAbnahmestellen";
            this.flowLayoutPanelAS.Controls.Add(this.btnMehrereAbnahmestellen);
            this.mnu_Close.Name = "mnu_Close";
            this.mnu_Close.Text = "mnu_Close";
            this.menuStripAS.Items.Add(this.mnu_Close);
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Text = "beendenToolStripMenuItem";
            this.menuStripAS.Items.Add(this.beendenToolStripMenuItem);
            this.menuStripAS.Name = "menuStripAS";
            this.menuStripAS.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanelAS.Name = "flowLayoutPanelAS";
            this.flowLayoutPanelAS.AutoScroll = true;
            this.flowLayoutPanelAS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.flowLayoutPanelAS);
            this.Controls.Add(this.menuStripAS);
            this.MainMenuStrip = this.menuStripAS;
            this.Name = "frmGasAS";
            // The form's and its buttons' handlers, joined as the designer joins them.
            this.Load += new System.EventHandler(this.frmGasAS_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGasAS_FormClosed);
            this.btnSpeichern.Click += new System.EventHandler(this.btnSpeichern_Click);
            this.btnBankdaten.Click += new System.EventHandler(this.btnBankdaten_Click);
            this.btnCopyAS.Click += new System.EventHandler(this.btnCopyAS_Click);
            this.btnStatusHistorie.Click += new System.EventHandler(this.btnStatusHistorie_Click);
            this.btnRLM_Analyse.Click += new System.EventHandler(this.btnRLM_Analyse_Click);
            this.btnAufschlaege.Click += new System.EventHandler(this.btnAufschlaege_Click);
            this.btnRechText.Click += new System.EventHandler(this.btnRechText_Click);
            this.btnLoeschen.Click += new System.EventHandler(this.btnLoeschen_Click);
            this.btnEmailFirma.Click += new System.EventHandler(this.btnEmailFirma_Click);
            this.tsmSpa.Click += new System.EventHandler(this.btnSparanalyseHF_Click);
            this.btnOpenModul_AM.Click += new System.EventHandler(this.btnOpenAnalysemodul_AM_Click);
            this.btnVertragspartner.Click += new System.EventHandler(this.btnVertragspartner_Click);
            this.btnVertraege.Click += new System.EventHandler(this.btnVertraege_Click);
            this.btnZaehlerHistorie.Click += new System.EventHandler(this.btnZaehlerHistorie_Click);
            this.btnBearbeiten.Click += new System.EventHandler(this.btnBearbeiten_Click);
            this.mnuGasAbrechnungsinfo.Click += new System.EventHandler(this.mnuGasAbrechnungsinfo_Click);
            this.mnuVerbrauch.Click += new System.EventHandler(this.mnuVerbrauch_Click);
            this.btnAdresseUebernehmen.Click += new System.EventHandler(this.btnAdresseUebernehmen_Click);
            this.btnSuchen.Click += new System.EventHandler(this.btnSuchen_Click);
            this.btnAktualisieren.Click += new System.EventHandler(this.btnAktualisieren_Click);
            this.btnZusatzdaten.Click += new System.EventHandler(this.btnZusatzdaten_Click);
            this.btnBericht.Click += new System.EventHandler(this.btnBericht_Click);
            this.btnSync.Click += new System.EventHandler(this.btnSync_Click);
            this.btnZaehlerFinden.Click += new System.EventHandler(this.btnZaehlerFinden_Click);
            this.btn_Export.Click += new System.EventHandler(this.btn_Export_Click);
            this.btnNegativListe.Click += new System.EventHandler(this.btnNegativListe_Click);
            this.btnSDaten_AM.Click += new System.EventHandler(this.btnSDaten_AM_Click);
            this.btnConfigFragebogen.Click += new System.EventHandler(this.btnConfigFragebogen_Click);
            this.btnCalcHochrechnen_And_Day.Click += new System.EventHandler(this.btnCalcHochrechnen_And_Day_Click);
            this.btnNKeinZaehlerwerte_AM.Click += new System.EventHandler(this.btnNKeinZaehlerwerte_AM_Click);
            this.btnAuswahlZuruecksetzen.Click += new System.EventHandler(this.btnAuswahlZuruecksetzen_Click);
            this.btnKundenkarte.Click += (sender, e) => btnKundenkarte_Click();
            this.btnSpeichernSchliessen.Click += new System.EventHandler(this.btnSpeichernSchliessen_Click);
            this.Spot_Hot.Click += new System.EventHandler(this.Spot_Hot_Click);
            this.btnAdressdatenFuellen.Click += new System.EventHandler(this.AdressdatenFuellen);
            this.btnDuplikatspruefung.Click += new System.EventHandler(this.Duplikatspruefung_Click);
            this.btnMehrereAbnahmestellen.Click += new System.EventHandler(this.MehrereAbnahmestellen_Click);
            this.mnu_Close.Click += new System.EventHandler(this.mnu_Close_Click);
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            this.txtVertriebsvorgaenger.DoubleClick += new System.EventHandler(this.txtVertriebsvorgaenger_DoubleClick);
            this.txtGrundversorger.DoubleClick += new System.EventHandler(this.txtGrundversorger_DoubleClick);
            this.txtNetzbetreiber.DoubleClick += new System.EventHandler(this.txtNetzbetreiber_DoubleClick);
            this.txtVerbrauch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NurZiffern_KeyPress);
            this.txtMarktlokationsID.TextChanged += new System.EventHandler(this.S_AbId_SetColor);
            this.cboInsolvenzstatus.SelectedIndexChanged += new System.EventHandler(this.HinweisComboBox_SelectedIndexChanged);
            this.cboLandM.SelectedIndexChanged += new System.EventHandler(this.LandComboBox_SelectedIndexChanged);
            this.ORUYZqGwJuE.SelectedIndexChanged += new System.EventHandler(this.RechnungsturnusComboBox_SelectedIndexChanged);
            this.cboAltLieferant.Leave += new System.EventHandler(this.SearchableComboBox_Leave);
            this.cboAkt_Netzbetreiber.Leave += new System.EventHandler(this.cboAkt_Netzbetreiber_Leave);
            this.cbotreLeistungsentgelt.PopupOpening += new System.ComponentModel.CancelEventHandler(this.cbotreLeistungsentgelt_CancelDropDownListPopup);
            this.AsStatusLannenoRadDropDownList.PopupOpening += new System.ComponentModel.CancelEventHandler(this.AsStatusLannenoRadDropDownList_EditorInitialized);
            this.AsStatusLannenoRadDropDownList.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.AsStatusLannenoRadDropDownList_PositionChanging);
            this.AsStatusLannenoRadDropDownList.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.AsStatusLannenoRadDropDownList_SelectedIndexChanged);
            this.checkedDropDownList1.ItemCheckedChanged += new Telerik.WinControls.UI.RadCheckedListDataItemEventHandler(this.Tarifzusatz_ItemCheckedChanged);
            this.dgv_AS_Auflistung.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.Grid_CellDoubleClick);
            this.radGridView1.CellBeginEdit += (sender, e) => radGridView1_CellBeginEdit(sender, new Telerik.WinControls.UI.GridViewCellEventArgs(e.Row, e.Column));
            this.radGridView1.CurrentRowChanged += new Telerik.WinControls.UI.CurrentRowChangedEventHandler(this.radGridView1_CurrentRowChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    // State fields the pieces use but no piece declared; each type is the one its use implies.
    public partial class frmGasAS
    {
        // Name of the editing user, written into the change log texts.
        private string _benutzer;

        private DataSet dsLookups;

        private DateTime sidDokuInfo;

        private DateTime m_datDokuLeer;

        // Status accepted last by StatusComboBox_SelectedIndexChanged; restored when a date
        // question is declined.
        private int akzeptierterAsStatus;

        // Status before a change in the status list; restored when the role check fails.
        private int vorherigerAsStatus;

        // Status of the delivery point as loaded.
        private int urspruenglicherAsStatus;

        private int abnahmestellenStatus;

        private int AktuellerAsStatus;

        private int m_asStatus;

        private int _asStatus;

        private int _zaehlerTyp;

        private bool UpdateMode;

        private bool statusWirdZurueckgesetzt;

        private bool formularLaden;

        private bool reineNetzanmeldung;

        private bool isInit;

        private bool statusVariable;

        private bool NoWrite;

        private bool saved;

        private bool fromgrid;

        private bool FoundOnce;

        private bool WarAusgeblendet;

        private bool isHilfsabnehmer;

        private bool m_blnAddStatus;

        private bool kontaktdatenUebernommen;

        private bool _isContactSyncActive;

        private bool _isGasHauptAgenda;

        private bool ersatzschluesselVerwenden;

        private bool _rechnungPerEmail;

        private bool _isAutoSave;

        private bool _isDataLoaded;

        private bool _bearbeitenGesperrt;

        private bool istPrivatKunde;

        // Whether the city list drops down (AdressdatenPruefungen.GetOrt / FillAddressDetails).
        private bool ortDaten;

        private string LotusNotesVertrag;

        private string StatusId;

        private string AuswahlSchluessel;

        private string strSelectedAS;

        private string m_strStatusID;

        private string _currentProcessType;

        private string _startEoAufschlag;

        private string _plz;

        private string _editMode;

        private string _vorherigeASID;

        private string ersatzschluessel;

        private DateTime YyXY2qrIUQ2;

        private System.Threading.Timer timer_inputchanged;
    }

    // Methods the pieces call but no piece holds. Where the callers make the work clear it is
    // done here; otherwise the body is the smallest one the callers allow.
    public partial class frmGasAS
    {
        /// <summary>
        /// Enables or disables the save commands (menu, toolbar button and save button) together,
        /// e.g. while a save runs.
        /// </summary>
        private void SetSaveButtonsEnabled(bool enabled)
        {
            tsxSave.Enabled = enabled;
            _cmBtnSave.Enabled = enabled;
            btnSpeichern.Enabled = enabled;
        }

        /// <summary>
        /// Switches the edit and new commands on or off; a grid cell edit switches them off.
        /// </summary>
        private void EnableEditActivity(bool enabled)
        {
            _cmBtnEdit.Enabled = enabled;
            _cmBtnNew.Enabled = enabled;
        }

        /// <summary>
        /// In edit mode (a new delivery point is entered) the detail panel is open and the list is
        /// locked; otherwise the other way round.
        /// </summary>
        private void SetEditMode(bool editMode)
        {
            pnlDetails.Enabled = editMode;
            dgv_AS_Auflistung.Enabled = !editMode;
        }

        /// <summary>
        /// Reloads the list and the open delivery point.
        /// </summary>
        private void ReloadData()
        {
            LoadListe();
            Bearbeiten();
        }

        /// <summary>
        /// A business partner changed somewhere in the application: the list is read again.
        /// </summary>
        private void OnGeschaeftspartnerAktualisieren(object sender, EventArgs e)
        {
            LoadListe();
        }

        /// <summary>
        /// Shows the number of days of the billing period (Rechnung von/bis) in txtTage.
        /// </summary>
        private void CalculateDateTime()
        {
            txtTage.Text = rechnungsdatumManager.GetDateDifference(txtRechnungsVon.NullableValue, txtRechnungsBis.NullableValue).ToString();
        }

        /// <summary>
        /// Empties the edit fields before a new delivery point is entered or the form closes.
        /// </summary>
        private void ClearFields()
        {
            foreach (Control control in flowLayoutPanelAS.Controls)
            {
                if (control is TextBox textBox)
                {
                    textBox.Clear();
                }
                else if (control is ComboBox comboBox)
                {
                    comboBox.SelectedIndex = -1;
                }
            }
        }

        /// <summary>
        /// Selects the processing fee in its list.
        /// </summary>
        private void SetBearbeitungspauschale(Bearbeitungspauschale bearbeitungspauschale, bool initial)
        {
            cboBearbeitungspauschale.SelectedValue = (int)bearbeitungspauschale;
        }

        /// <summary>
        /// The e-mail client was closed: the form no longer refers to it.
        /// </summary>
        private void frmEmailClient_FormClosed(object sender, FormClosedEventArgs e)
        {
            emailClient = null;
        }

        /// <summary>
        /// Opens the savings analysis for the delivery points at object level.
        /// </summary>
        private void SparanalyseObjektstufeStart(List<GasSparanalyseView> gasSparanalyseViews)
        {
            frmVergleichsrechnungGas vergleichsrechnung = new frmVergleichsrechnungGas();
            vergleichsrechnung.InitForm(gasSparanalyseViews, currentFirmaId, firmaForm.cboSPAModusGas.SelectedValue.ToInt(), firmaForm.cboSpaTyp.SelectedValue.ToInt(), ref firmaForm);
            vergleichsrechnung.MdiParent = MdiParent;
            vergleichsrechnung.Show();
        }
        /// <summary>
        /// Prepares the record the meter data is saved under: a new delivery point is created
        /// first and its new ID returned; for an existing one the open ID is returned. Null means
        /// the record could not be created.
        /// </summary>
        private long? PrepareNewZaehler(bool neuanlage)
        {
            if (!neuanlage)
            {
                return currentAbnahmestelleId.ToLongNullableAware();
            }

            GasAbnahmestelle neu = gasAbnahmestelleClient.InsertGasAS(GasAbnahmestelleBefuellen(null));
            return neu?.ID;
        }

        /// <summary>
        /// Writes the edit fields into the open delivery point: the stored record is read, the
        /// fields are copied onto it and it is updated.
        /// </summary>
        private void AbnahmeStelleSpeichern()
        {
            ErrorOr.ErrorOr<GasAbnahmestelle> gasAS = QJiYBWNAEG7();
            if (gasAS.IsError || gasAbnahmestelleClient.UpdateGasAS(gasAS.Value).IsError)
            {
                MessageBoxLanneno.ShowErrorMessage("Die Abnahmestelle " + currentAbnahmestelleId + " konnte nicht gespeichert werden.");
            }
        }

        /// <summary>
        /// Selects the list row whose cell in the given column holds the value.
        /// </summary>
        private void SelectGridRow(string column, string value)
        {
            foreach (GridViewRowInfo row in dgv_AS_Auflistung.Rows)
            {
                if (Convert.ToString(row.Cells[column].Value) == value)
                {
                    row.IsSelected = true;
                    dgv_AS_Auflistung.CurrentRow = row;
                    return;
                }
            }
        }

        /// <summary>
        /// Double-click on a firm text field (previous supplier, default supplier, grid operator).
        /// The firm selection it opened is not in the code, so the field stays as it is.
        /// </summary>
        private void OpenFirmenAuswahl(TextBox feld)
        {
        }
        /// <summary>
        /// A list row can only be deleted when one is selected.
        /// </summary>
        private bool GetAbnahmestellenName(GridViewRowInfo row)
        {
            return row != null;
        }

        /// <summary>
        /// The price list reported a change: the delivery point counts as changed.
        /// </summary>
        private void Preisliste_Changed(object sender, EventArgs e)
        {
            isDirty = true;
        }

        /// <summary>
        /// Fills the date fields that belong to a new status (0: registration, 1: deregistration).
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void SetStatusDaten(int art, bool istJaehrlich, DateTime datum)
        {
        }

        /// <summary>
        /// Grid-operator lookup for the address; returns a notice, empty when there is none.
        /// No piece holds the body of this step, so it reports nothing.
        /// </summary>
        private string NBFinden()
        {
            return string.Empty;
        }

        /// <summary>
        /// Second address lookup shown after the grid-operator lookup; returns a notice, empty when there is none.
        /// No piece holds the body of this step, so it reports nothing.
        /// </summary>
        private string rObYB4K3eae()
        {
            return string.Empty;
        }

        /// <summary>
        /// Checks the mandatory fields before saving; returns the problems found.
        /// No piece holds the checks, so none are reported.
        /// </summary>
        private List<string> FormularValidieren()
        {
            return new List<string>();
        }

        /// <summary>
        /// Notice listing the update queue of the gas delivery points.
        /// No piece holds the body of this step, so it reports nothing.
        /// </summary>
        private string AktualisierungsliQueGas()
        {
            return string.Empty;
        }

        /// <summary>
        /// Reads the date of the document chosen in the recent-documents list.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void sidDokuRecent_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the status filter of the list.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void cboAS_Statut_ListenAnzeige_AM()
        {
        }

        /// <summary>
        /// The additional data of a new delivery point that LoadData fills after the lists are bound.
        /// No piece says where it comes from, so it stays empty.
        /// </summary>
        private DataTable AdditionalData;

        /// <summary>
        /// Fills the additional-data fields of a new delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void FillAdditionalData(DataTable additionalData, FormHelper helper)
        {
        }

        /// <summary>
        /// Loads the additional data of the delivery point from the grid row.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void LoadZusatzdaten(GridViewRowInfo row, AsFormHelper helper)
        {
        }

        /// <summary>
        /// The condition (starting with AND) that limits the offered tariffs. No piece holds the
        /// rule, so no condition: every tariff of the table is offered.
        /// </summary>
        private string GetTarifFilter(AsFormHelper helper, bool neueAbnahmestelle)
        {
            return "";
        }

        /// <summary>
        /// The condition (starting with AND) that limits the offered products. No piece holds the
        /// rule, so no condition: every product of the table is offered.
        /// </summary>
        private string GetProductFilter(FormHelper helper, bool neueAbnahmestelle)
        {
            return "";
        }

        /// <summary>
        /// Opens the additional data of the delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void ZusatzdatenOeffnen()
        {
        }

        /// <summary>
        /// Updates the meter reading dialog after a change.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void UpdateMeterreadingCenterEditDialog()
        {
        }

        /// <summary>
        /// Checks the status name after a status change.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void StatenamePruefen()
        {
        }

        /// <summary>
        /// Resets the values after a reload.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void ResetValues()
        {
        }

        /// <summary>
        /// Reads the surcharges of the delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        public void ReadDataAufschlaege(bool neuLaden)
        {
        }

        /// <summary>
        /// Prepares the list before it is read.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void PtXY2d2IjxX()
        {
        }

        /// <summary>
        /// Reads the quantity lists.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void MengenListen_ReadData()
        {
        }

        /// <summary>
        /// Loads the status list.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void Load_Stati()
        {
        }

        /// <summary>
        /// Loads the user data of the new delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void LoadUserData()
        {
        }

        /// <summary>
        /// Loads the grid-operator lists.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void LoadNetzbetreiberListe()
        {
        }

        /// <summary>
        /// Loads the account data.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void LoadData_Account(object konto, bool neu)
        {
        }

        /// <summary>
        /// Runs after the list was read.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void KumY2Nv4aGB()
        {
        }

        /// <summary>
        /// Edits the contact document chosen in the list.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void KontaktDocMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets up the controls after the lookups were loaded.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void InitializeControls(bool neu)
        {
        }

        /// <summary>
        /// Fills the list of savings-analysis reasons.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void InitSPAReasons()
        {
        }

        /// <summary>
        /// Sets up the controls when the form is built.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void InitControls()
        {
        }

        /// <summary>
        /// Reads the process of the postcode.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void GetProcessFromPLZ()
        {
        }

        /// <summary>
        /// Prepares the gas files of a new delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void GasOSDateien()
        {
        }

        /// <summary>
        /// Releases the save lock after a failed save.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void BremseEntfernen(bool entfernen)
        {
        }

        /// <summary>
        /// Opens the report of the delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void BerichtOeffnen()
        {
        }

        /// <summary>
        /// Opens the analysis module.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void AnalysemodulOeffnen(Button button)
        {
        }

        /// <summary>
        /// Refreshes the list after a save.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void AktualisiereGridDaten()
        {
        }

        /// <summary>
        /// Loads the delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void AbnahmestelleLaden(bool neu)
        {
        }

        /// <summary>
        /// Filters the contacts of the delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void FilterKontakte()
        {
        }

        /// <summary>
        /// Sets up the sub-controls of the loaded delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void InitSubControls()
        {
        }

        /// <summary>
        /// Loads the meter of the delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void LoadZaehler(long? asid, bool neu)
        {
        }

        /// <summary>
        /// Sets the control states of the loaded delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void SetControlStates()
        {
        }

        /// <summary>
        /// Updates the tabs of the loaded delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void UpdateTabs()
        {
        }

        /// <summary>
        /// Marks the text button of a text type.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void SetTextButtonState(string textart, Button button)
        {
        }
    }
}
