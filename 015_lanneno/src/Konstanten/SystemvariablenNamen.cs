/*
 * Names of system variables as string constants, so callers use one identifier instead of
 * repeating the literal. The string value, not the identifier, names the variable, and in several
 * places the two differ; for example, GasASArbeitspreisObererSchwellwert holds
 * GasAS_ArbeitspreisObererSchwellwert. Renaming an identifier therefore leaves the variable
 * unchanged, while editing a value changes which variable is meant. Because the members are const,
 * each value is compiled into its callers, and a changed value takes effect there only after they
 * are rebuilt.
 */
namespace lanneno.Konstanten
{
    public static class SystemvariablenNamen
    {
        /// <summary>
        /// Members ending in LiveDatum, such as this one, PrivatstromLiveDatum and
        /// WechseldatumanpassungenLiveDatum, are spread over the file rather than grouped, so
        /// search by suffix to find related names.
        /// </summary>
        public const string AbschlagsfaelligkeitLiveDatum = "AbschlagsfaelligkeitLiveDatum";

        public const string BGSchreibenVertragsunterlagenVersand = "BGSchreibenVertragsunterlagenVersand";

        /// <summary>
        /// Gas thresholds put an underscore after the GasAS prefix in the value, and the StromAS
        /// thresholds below do the same. A new threshold name must copy that form exactly, since
        /// only the value identifies it.
        /// </summary>
        public const string GasASArbeitspreisObererSchwellwert = "GasAS_ArbeitspreisObererSchwellwert";

        public const string GasASVergleichspreisObererSchwellwert = "GasAS_VergleichspreisObererSchwellwert";

        public const string MaximalesKennwortalter = "MaximalesKennwortalter";

        public const string PrivatstromLiveDatum = "PrivatstromLiveDatum";

        /// <summary>
        /// The SLP bounds are a Max/Min pair whose values use the SLP_ prefix and the spelling KWh,
        /// which differs from the Kwh in the identifiers.
        /// </summary>
        public const string SlpMaxVerbrauchKwh = "SLP_MaxVerbrauchKWh";

        public const string SlpMinVerbrauchKwh = "SLP_MinVerbrauchKWh";

        /// <summary>
        /// StromAS price thresholds have both an upper and a lower bound, while the GasAS ones
        /// above have only upper bounds.
        /// </summary>
        public const string StromASArbeitspreisObererSchwellwert = "StromAS_ArbeitspreisObererSchwellwert";

        public const string StromASArbeitspreisUntererSchwellwert = "StromAS_ArbeitspreisUntererSchwellwert";

        /// <summary>
        /// The value sits on the next line only for length; it is still a single literal with no
        /// line break in it.
        /// </summary>
        public const string StromASVerbrauchPrivatkundenObererSchwellwert =
            "StromAS_VerbrauchPrivatkundenObererSchwellwert";

        public const string StromASVerbrauchSmartmeterObererSchwellwert = "StromAS_VerbrauchSmartmeterObererSchwellwert";

        public const string StromASVerbrauchSmartmeterUntererSchwellwert =
            "StromAS_VerbrauchSmartmeterUntererSchwellwert";

        public const string StromASVergleichspreisObererSchwellwert = "StromAS_VergleichspreisObererSchwellwert";
        public const string VertriebsstoppHinweisDatumBis = "VertriebsstoppHinweisDatumBis";
        public const string VergleichszeitraumRechnungVon = "VergleichszeitraumRechnungVon";
        /// <summary>
        /// The Eopt surcharge names form a grid: Gas and Strom each have the same five names
        /// (Gewerblich, PrivatAlt and PrivatNeu surcharges, a Gewerblich minimum and a
        /// ZweiteAufschlag), differing only in the Gas or Strom prefix.
        /// </summary>
        public const string GasEoptAufschlagInCentGewerblich = "GasEoptAufschlagInCentGewerblich";
        public const string GasEoptAufschlagInCentPrivatAlt = "GasEoptAufschlagInCentPrivatAlt";
        public const string GasEoptAufschlagInCentPrivatNeu = "GasEoptAufschlagInCentPrivatNeu";
        public const string GasEoptMindestaufschlagInCentGewerblich = "GasEoptMindestaufschlagInCentGewerblich";
        public const string GasZweiteAufschlag = "GasZweiteAufschlag";
        public const string StromEoptAufschlagInCentGewerblich = "StromEoptAufschlagInCentGewerblich";
        public const string StromEoptAufschlagInCentPrivatAlt = "StromEoptAufschlagInCentPrivatAlt";
        public const string StromEoptAufschlagInCentPrivatNeu = "StromEoptAufschlagInCentPrivatNeu";
        public const string StromEoptMindestaufschlagInCentGewerblich = "StromEoptMindestaufschlagInCentGewerblich";
        public const string StromZweiteAufschlag = "StromZweiteAufschlag";
        public const string Qualifizierungstage = "Qualifizierungstage";
        /// <summary>
        /// Names ending in TageFilter appear here and again further down, for example
        /// ImportMesszaehlerdatenTageFilter and TriggerBirthdateDeletionTageFilter, so a search by
        /// suffix finds them all.
        /// </summary>
        public const string ImportLiefertermineTageFilter = "ImportLiefertermineTageFilter";
        public const string EnergieberichtVersandTage = "EnergieberichtVersandTage";
        public const string ImportVertragsversionTageFilter = "ImportVertragsversionTageFilter";
        public const string ImportZaehlerdatenTageFilter = "ImportZaehlerdatenTageFilter";
        public const string ImportAbsatzPrognoseTageFilter = "ImportAbsatzPrognoseTageFilter";
        public const string ImportNetzPrognoseTageFilter = "ImportNetzPrognoseTageFilter";
        public const string ImportVerbrauchTageFilter = "ImportVerbrauchTageFilter";
        public const string WebView2RuntimeNachinstallieren = "WebView2RuntimeNachinstallieren";
        public const string ImportGeplanteAblesungTageFilter = "ImportGeplanteAblesungTageFilter";
        public const string ImportAufschlagTageFilter = "ImportAufschlagTageFilter";
        /// <summary>
        /// Names ending in Url or Link only name the settings; no address is held in this file.
        /// </summary>
        public const string CompanyApiUrl = "CompanyApiUrl";
        public const string FirstSaleApiLegacyUrl = "FirstSaleApiLegacyUrl";
        public const string FirstSaleApiUrl = "FirstSaleApiUrl";
        public const string KontaktApiUrl = "KontaktApiUrl";
        public const string Umsatzkonto = "Umsatzkonto";
        /// <summary>
        /// AppInsightsConnectionString names a connection string setting. As with the SFTP password
        /// below, only the name is held here, not the value.
        /// </summary>
        public const string AppInsightsConnectionString = "AppInsightsConnectionString";
        public const string AppInsightsControlsWhitelist = "AppInsightsControlsWhitelist";
        public const string BundesbankDownloadDateienLink = "BundesbankDownloadDateienLink";
        public const string BankleitzahlenBlacklist = "BankleitzahlenBlacklist";
        public const string WebView2SetupRelativePath = "WebView2SetupRelativePath";
        public const string ZaehlerstandserfassungBaseUrl = "ZaehlerstandserfassungBaseUrl";
        public const string ServiceUserID = "ServiceUserID";
        public const string MitgliederportalDownloadUrl = "MitgliederportalDownloadUrl";
        public const string MitgliederportalLoginUrl = "MitgliederportalLoginUrl";
        public const string MitgliederportalBaseUrl = "MitgliederportalBaseUrl";
        /// <summary>
        /// The Vertriebscenter variant has the value PagingRowsPerPage_Vertriebscenter, with an
        /// underscore that its identifier drops.
        /// </summary>
        public const string PagingRowsPerPage = "PagingRowsPerPage";
        public const string PagingRowsPerPageVertriebscenter = "PagingRowsPerPage_Vertriebscenter";
        public const string DescriptionDropDownTimerInterval = "DescriptionDropDownTimerInterval";
        /// <summary>
        /// Six PostUpload names belong together: SFTP host, user, password, fingerprint and remote
        /// folder, plus a temporary folder. The password name identifies the setting; the password
        /// itself is not held here.
        /// </summary>
        public const string PostUploadSftpHost = "PostUploadSftpHost";
        public const string PostUploadSftpUser = "PostUploadSftpUser";
        public const string PostUploadSftpPasswort = "PostUploadSftpPasswort";
        public const string PostUploadSftpFingerprint = "PostUploadSftpFingerprint";
        public const string PostUploadSftpRemoteOrdner = "PostUploadSftpRemoteOrdner";
        public const string PostUploadTemporaererOrdner = "PostUploadTemporaererOrdner";
        /// <summary>
        /// Default Sparanalyse settings: one mode each for Strom and Gas, plus one mode type.
        /// </summary>
        public const string StandardwertStromSparanalysemodus = "StandardwertStromSparanalysemodus";
        public const string StandardwertGasSparanalysemodus = "StandardwertGasSparanalysemodus";
        public const string StandardwertSparanalysemodusTyp = "StandardwertSparanalysemodusTyp";
        public const string MaximaleLaengeDateiname = "MaximaleLaengeDateiname";
        public const string FaxApiUrl = "FaxApiUrl";
        public const string ServiceUserApiKey = "ServiceUserApiKey";
        /// <summary>
        /// Eight Versandprioritaet names, one per mailing kind, plus SoapEmailSendenPrioritaet
        /// above with a different prefix; search for Prioritaet to find every priority name.
        /// </summary>
        public const string SoapEmailSendenPrioritaet = "SoapEmailSendenPrioritaet";
        public const string VersandprioritaetBegruessungsschreiben = "VersandprioritaetBegruessungsschreiben";
        public const string VersandprioritaetBenachrichtigung = "VersandprioritaetBenachrichtigung";
        public const string VersandprioritaetBuchhaltung = "VersandprioritaetBuchhaltung";
        public const string VersandprioritaetEnergieabrechnung = "VersandprioritaetEnergieabrechnung";
        public const string VersandprioritaetEnergiebericht = "VersandprioritaetEnergiebericht";
        public const string VersandprioritaetProvisionierung = "VersandprioritaetProvisionierung";
        public const string VersandprioritaetSerienbrief = "VersandprioritaetSerienbrief";
        public const string VersandprioritaetStammdatenexport = "VersandprioritaetStammdatenexport";
        public const string StempelaenderungAdressenquelleUebernahmeDefaultId = "StempelaenderungAdressenquelleUebernahmeDefaultId";
        /// <summary>
        /// Four Standardabschlagsfaelligkeit names, one for each pairing of Gas or Strom with RLM
        /// or SLP; a lookup must use the suffix that matches its pairing.
        /// </summary>
        public const string StandardabschlagsfaelligkeitGasRLM = "StandardabschlagsfaelligkeitGasRLM";
        public const string StandardabschlagsfaelligkeitGasSLP = "StandardabschlagsfaelligkeitGasSLP";
        public const string StandardabschlagsfaelligkeitStromRLM = "StandardabschlagsfaelligkeitStromRLM";
        public const string StandardabschlagsfaelligkeitStromSLP = "StandardabschlagsfaelligkeitStromSLP";
        public const string BoniCenterBaseUrl = "BoniCenterBaseUrl";
        public const string LanrevioServiceUserID = "LanrevioServiceUserID";
        public const string LeadManagementBaseUrl = "LeadManagementBaseUrl";
        public const string EnableUpdateChecks = "EnableUpdateChecks";
        public const string CrmUpdateUrl = "CrmUpdateUrl";
        /// <summary>
        /// Grade and Insurance updates each have the same three names, DatumVon, DatumBis and Tage,
        /// differing only in that word.
        /// </summary>
        public const string AutomatischeGradeAktualisierungDatumVon = "AutomatischeGradeAktualisierungDatumVon";
        public const string AutomatischeGradeAktualisierungDatumBis = "AutomatischeGradeAktualisierungDatumBis";
        public const string AutomatischeGradeAktualisierungTage = "AutomatischeGradeAktualisierungTage";
        public const string AutomatischeInsuranceAktualisierungDatumVon = "AutomatischeInsuranceAktualisierungDatumVon";
        public const string AutomatischeInsuranceAktualisierungDatumBis = "AutomatischeInsuranceAktualisierungDatumBis";
        public const string AutomatischeInsuranceAktualisierungTage = "AutomatischeInsuranceAktualisierungTage";
        /// <summary>
        /// Standard surcharges for private customers, one for Gas and one for Strom; these keys are
        /// separate from the Eopt PrivatAlt and PrivatNeu names above.
        /// </summary>
        public const string StandardAufschlagPrivatkundeGas = "StandardAufschlagPrivatkundeGas";
        public const string StandardAufschlagPrivatkundeStrom = "StandardAufschlagPrivatkundeStrom";
        public const string ImportMesszaehlerdatenTageFilter = "ImportMesszaehlerdatenTageFilter";
        public const string TriggerBirthdateDeletionTageFilter = "TriggerBirthdateDeletionTageFilter";
        public const string WechseldatumanpassungenLiveDatum = "WechseldatumanpassungenLiveDatum";
    }
}
