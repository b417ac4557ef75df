#pragma warning disable 1591

namespace lanneno.Data.Firma {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class FirmaDs : global::System.Data.DataSet {
        public partial class tblFirmaDataTable : global::System.Data.TypedTableBase<tblFirmaRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblFirmaRow AddtblFirmaRow(string Firma, int Mitgliedsnr, int IDStatus, int IDAnrede, string Titel, string Titel_Zusatz, string Vorname, string Name, string Adress_Zussatz, string Strasse, string Hausnr, string Postfach, string PLZ, string LKZ, string Ort, string Telefon1, string Telefon2, string Telefon3, string Info1, string Info2, string Info3, string Fax, string Email, string FreitextSchlagwort, string FreiText, int AnlageNrBetreuer, string ReferenzAdresse, long Kunde, string AktUser, System.DateTime AktUserDatum, long Branche, int UnterBranche, string AnlageNrMerkmal, string FirmaMerkmal, string Region, System.DateTime Geburtstag, string Website, string ZugriffID, System.DateTime ZugriffDatum, string Bankname, string BLZ, string Kontonr, string KontoInhaber, string IBAN, string BIC, string UVPID, string TGID, string URAID, string VPID, string RAID, string RDID, string VDID, string EBID, byte AnzahlGAMitBG, byte AnzahlGAOhneBG, System.DateTime DatBeitrittsErk, System.DateTime DatBest, decimal WertstellungGeld, System.DateTime AustrittDatum, string Austrittsgrund, long Refnr, string Tekoname, System.DateTime KontaktDatum, string KontaktZeit, int DisplayNr, int BankOK, string StandortName, string SoundDatei, bool RecordingErl, string ZaehlerNr, string Zaehlpunk, long Verbrauch, int ZaehlerPLZ, string Netzbetreiber, int TekoNr, int GAnteile, System.DateTime StatusDatum, int IDFunktion, string Titel2, byte IDAnrede2, int IDFunktion2, string Name2, string Vorname2, System.DateTime Geburtstag2, long ExternAuftragID, int IDModus, string AltTarif, string AltLieferant, short SonderbonusInEuro, bool VPBesuch, long ProduktID, string VPBetreuungID, long SummeVerbrauch, long SummeGasVerbrauch, long AltLieferantID, string AltLieferantKundennr, long AltTarifID, System.DateTime AbgabeSherpa, int SherpaStatusID, decimal BasePreis, bool AltVertrag, short AbbuchenJaNein, short WerbeverbotJaNein, short GasKunde, short LDFrei, string FS_Reserve, decimal Ersparnis, int IDMitgliederkategorie, int IDGasMitgliederkategorie, System.DateTime Erstelldatum, short prioritaet, int IDAgbVersion, System.DateTime FSAuftragseingang, short NichtAbbuchen, short IDAktion, bool AltesModell, bool Selbstzahler, bool Postversand, bool RefKunde, bool GA250, System.DateTime Auftragseingang, System.DateTime AuftragseingangGas, int IDMandant, bool Oekostrom, bool Insolvenz, bool KeineAP, bool SelbstzahlerGA, bool GAnichtZahlen, bool BGNichtZahlen, bool KeineStromBP, bool KeineGasBP, bool KeineGasAP, string Teilinsolvenz, long IDUser, bool KeineVPRechMahn2, bool KeineVPRechMahn1, bool KeineVPAbschlag, bool KeineVPRechnung, bool KeineVPRechMahnRA, int IDRechtsform, bool GAnichtMahnen, bool BGNichtMahnen, string ExtraBemerkungen, short IDSkywalker, bool Ignore_Dublettenschutz, bool RA_Mahndaten, bool Originalbeitritt, bool Kanzlei, string TG_S, string RL_S, long IDBearbeiter1, long IDBearbeiter2, int IDVersandart, int IDOptin, byte[] geaendert_am, bool VD_Versicherung, int IDInsolvenzstatus, int IDAdressenquelle, int IDSpaModus, int IDSpaTyp, System.DateTime Kuendigungseingang, System.DateTime AuftragseingangMSB, string MNR_Vorgaenger, int IDGasSpaModus, int Deleted, System.DateTime Del_Datum, int Del_IDUser, int IDKundenTyp, string KennwortHash) {
                FirmaDs.tblFirmaRow rowtblFirmaRow = ((FirmaDs.tblFirmaRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        Firma,
                        Mitgliedsnr,
                        IDStatus,
                        IDAnrede,
                        Titel,
                        Titel_Zusatz,
                        Vorname,
                        Name,
                        Adress_Zussatz,
                        Strasse,
                        Hausnr,
                        Postfach,
                        PLZ,
                        LKZ,
                        Ort,
                        Telefon1,
                        Telefon2,
                        Telefon3,
                        Info1,
                        Info2,
                        Info3,
                        Fax,
                        Email,
                        FreitextSchlagwort,
                        FreiText,
                        AnlageNrBetreuer,
                        ReferenzAdresse,
                        Kunde,
                        AktUser,
                        AktUserDatum,
                        Branche,
                        UnterBranche,
                        AnlageNrMerkmal,
                        FirmaMerkmal,
                        Region,
                        Geburtstag,
                        Website,
                        ZugriffID,
                        ZugriffDatum,
                        Bankname,
                        BLZ,
                        Kontonr,
                        KontoInhaber,
                        IBAN,
                        BIC,
                        UVPID,
                        TGID,
                        URAID,
                        VPID,
                        RAID,
                        RDID,
                        VDID,
                        EBID,
                        AnzahlGAMitBG,
                        AnzahlGAOhneBG,
                        DatBeitrittsErk,
                        DatBest,
                        WertstellungGeld,
                        AustrittDatum,
                        Austrittsgrund,
                        Refnr,
                        Tekoname,
                        KontaktDatum,
                        KontaktZeit,
                        DisplayNr,
                        BankOK,
                        StandortName,
                        SoundDatei,
                        RecordingErl,
                        ZaehlerNr,
                        Zaehlpunk,
                        Verbrauch,
                        ZaehlerPLZ,
                        Netzbetreiber,
                        TekoNr,
                        GAnteile,
                        StatusDatum,
                        IDFunktion,
                        Titel2,
                        IDAnrede2,
                        IDFunktion2,
                        Name2,
                        Vorname2,
                        Geburtstag2,
                        ExternAuftragID,
                        IDModus,
                        AltTarif,
                        AltLieferant,
                        SonderbonusInEuro,
                        VPBesuch,
                        ProduktID,
                        VPBetreuungID,
                        SummeVerbrauch,
                        SummeGasVerbrauch,
                        AltLieferantID,
                        AltLieferantKundennr,
                        AltTarifID,
                        AbgabeSherpa,
                        SherpaStatusID,
                        BasePreis,
                        AltVertrag,
                        AbbuchenJaNein,
                        WerbeverbotJaNein,
                        GasKunde,
                        LDFrei,
                        FS_Reserve,
                        Ersparnis,
                        IDMitgliederkategorie,
                        IDGasMitgliederkategorie,
                        Erstelldatum,
                        prioritaet,
                        IDAgbVersion,
                        FSAuftragseingang,
                        NichtAbbuchen,
                        IDAktion,
                        AltesModell,
                        Selbstzahler,
                        Postversand,
                        RefKunde,
                        GA250,
                        Auftragseingang,
                        AuftragseingangGas,
                        IDMandant,
                        Oekostrom,
                        Insolvenz,
                        KeineAP,
                        SelbstzahlerGA,
                        GAnichtZahlen,
                        BGNichtZahlen,
                        KeineStromBP,
                        KeineGasBP,
                        KeineGasAP,
                        Teilinsolvenz,
                        IDUser,
                        KeineVPRechMahn2,
                        KeineVPRechMahn1,
                        KeineVPAbschlag,
                        KeineVPRechnung,
                        KeineVPRechMahnRA,
                        IDRechtsform,
                        GAnichtMahnen,
                        BGNichtMahnen,
                        ExtraBemerkungen,
                        IDSkywalker,
                        Ignore_Dublettenschutz,
                        RA_Mahndaten,
                        Originalbeitritt,
                        Kanzlei,
                        TG_S,
                        RL_S,
                        IDBearbeiter1,
                        IDBearbeiter2,
                        IDVersandart,
                        IDOptin,
                        geaendert_am,
                        VD_Versicherung,
                        IDInsolvenzstatus,
                        IDAdressenquelle,
                        IDSpaModus,
                        IDSpaTyp,
                        Kuendigungseingang,
                        AuftragseingangMSB,
                        MNR_Vorgaenger,
                        IDGasSpaModus,
                        Deleted,
                        Del_Datum,
                        Del_IDUser,
                        IDKundenTyp,
                        KennwortHash};
                rowtblFirmaRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblFirmaRow);
                return rowtblFirmaRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public tblFirmaRow FindByID(long ID) {
                return ((tblFirmaRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                tblFirmaDataTable cln = ((tblFirmaDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblFirmaDataTable();
            }
        }
    }
}

#pragma warning restore 1591
