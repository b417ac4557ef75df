using System;
using System.Collections.Generic;

namespace Verwaltung
{
    // Fields the pieces use under several names and no piece declared: the delivery point's id
    // (as text, like the other pieces keep it) and the customer's id.
    public partial class frmStromAS
    {
        private string strActualAnalyse;

        private string _kundeId;

        // Set by the constructor that takes them: with vertragsstrafeVerstanden false, LoadListe
        // leaves out the delivery points in gesperrteAbnahmestellen.
        private bool vertragsstrafeVerstanden;

        private List<long> gesperrteAbnahmestellen;

        // State the pieces keep and no piece declared; each type is the one its use implies.
        private bool _isNewRecord;

        private string strselect2 = "";

        private string _statusLannenoAS;

        private string speichereView;

        private bool forceSaveValues;

        private string statusAlt;

        private string oldPLZ;

        private bool dataLoaded;

        private bool blfrmStarted;

        private bool blSpeichernErforderlich;

        private int nAenderungen;

        private bool blNeueAbnahmestelle;

        private string strLetzterVorgang;

        private int _iStatusAlt;

        private Telerik.WinControls.UI.GridViewRowInfo _AktuelleZeile;

        // The case number the change log and the meter point procedure name.
        private string Fall_Nr;

        private bool _Ummeldung;

        private bool _TarifErlaubt;

        private string SearchName;

        private bool blKundenadresse_Wird_Verwendet;

        private lanneno.enums.AS.Bearbeitungspauschale? _VorgemerkteBearbeitungspauschale;

        private int asStatusID;

        private int _iLetzterTarif;

        private bool kundeGeladen;

        private bool suppressBearbeiten;

        private DateTime letzterKuendigungstag;

        private readonly clsSQL sqlHelper = new clsSQL();

        private readonly lanneno.Data.Kontakt.KontaktDs kontaktListeDs = new lanneno.Data.Kontakt.KontaktDs();

        // Flags passed to Validate(bool) before saving.
        private bool reklamationAutoValidate;

        private bool ETXnsEUP18;

        private bool energiewirtschaftAutoValidate;

        private bool CRPl7Epjpa;

        private bool ersatzschluesselVerwenden;

        private string ersatzschluessel;

        private int alterAsStatus;

        private int HByldvmhi6;

        private bool ladeVorgangAktiv;

        private bool TiYlyBYSfV;

        private bool istPrivatkunde;

        private bool formularWirdGeladen;

        private string VertragspartnerID = "";

        // Set while the selected row is loaded, so change handlers leave it alone.
        private bool Lock;

        // The user's rights level for the billing period controls (mySetControls).
        private int intRechte;

        private string eoAufschlagText;

        private string transaktionsgrund;

        private bool reineNetzanmeldung;

        private bool isReadOnly;

        // Whether the city is chosen from a drop-down list (set by the address helpers).
        private bool showOrtDropDown;

        private bool OpConPflegen;

        private int SpartenId;

        private DateTime notizAktionBis;

        // The texts of these messages are not known (their resource file was not shipped): each
        // gives back "#" and its name, like the part's other hidden strings.
        private static readonly string AngebotnichterstellenersterStep = "#" + nameof(AngebotnichterstellenersterStep);

        private static readonly string MessageKeineBerechtigung = "#" + nameof(MessageKeineBerechtigung);

        private static readonly string MessageNOESTABLEZIDA = "#" + nameof(MessageNOESTABLEZIDA);

        private static readonly string MessageNichtAlsFehleingabeVormerken_0 = "#" + nameof(MessageNichtAlsFehleingabeVormerken_0);

        private static readonly string MessageStatusAenderungAbgebrochen_0_AS = "#" + nameof(MessageStatusAenderungAbgebrochen_0_AS);

        private static readonly string MessageWandlertypIstNochNichtAngepasst = "#" + nameof(MessageWandlertypIstNochNichtAngepasst);

        private static readonly string MessageWollenSieStattdesVergleichsedie = "#" + nameof(MessageWollenSieStattdesVergleichsedie);
    }
}
