namespace Verwaltung.MELNORIOWebReference {
    using System.Diagnostics;
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MelnorioServiceSoap", Namespace="http://tempuri.org/")]
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        
        
        
        private System.Threading.SendOrPostCallback AbnahmestelleKopierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStromGasAbnahmestelleOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleSpaTexteErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpaTexteLoeschenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpaTextAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback BeschreibungSpaTextAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpaTexteInVerwendungOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpaTexteTableSchemaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpaTextIdVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback NaechsteSpaTextIdErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleSpaTextSelectsErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpaTextSelectsLoeschenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpaTextSelectAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SpaTextSelectKombinationVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVertriebspartnerKundenZugriffOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVertriebspartnerKundenZugriffFirmaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVertriebspartnerKundenZugriffTableSchemaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveVertriebspartnerKundenZugriffOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKundensucheViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback VertriebspartnerKundenZugriffVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMeldungOperationCompleted;
        
        private System.Threading.SendOrPostCallback BankdatenInAbnahmestellenVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertExcelFileToDataTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback VertriebsstempelAendernOperationCompleted;
        
        private System.Threading.SendOrPostCallback VertriebsstempelUeberschreibenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStromAufschlaegeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGasAufschlaegeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteStromAufschlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGasAufschlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback AufschlagPruefenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetZweiteAufschlaegeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteZweiterAufschlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertZweiterAufschlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckZweiterAufschlagOperationCompleted;
        
        private System.Threading.SendOrPostCallback AufschlaegeKorrigierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveVertragsverwaltungDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback InitVertragsverwaltungDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTarifzusatzPreiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckTarifzusatzPreisOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTarifzusatzPreisOperationCompleted;
        
        private System.Threading.SendOrPostCallback TarifzusatzPreisTableSchemaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTarifzusaetzeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhotovoltaikAnlageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePhotovoltaikAnlageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetElektrikerArtenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback VPIDExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserIDExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateVPIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLaenderkennzeichenByLaenderkuerzelOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFirstSaleAnschreibenAnhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveFirstSaleAnschreibenAnhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserKontonummerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGeschaeftspartnerZuKommunikationsTypenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveGeschaeftspartnerZuKommunikationsTypenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGehaltsstufenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAktuelleGehaltsstufeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GehaltsstuffeSpeichernOperationCompleted;
        
        private System.Threading.SendOrPostCallback GehaltsStufenDatenTableSchemaErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckGehaltsstufeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGehaltsstufenByBeschreibungOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGehaltsstufeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFullNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKontakteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKontaktOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKontaktStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDokumenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDokumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteFirstSaleAnschreibenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveDokumenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserKontaktDocsVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserKontaktOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserKontakteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserKontaktOperationCompleted1;
        
        private System.Threading.SendOrPostCallback ConvertCsvFileToDataTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBankdatenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBankdatenOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConvertDataTableToBankdatenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBankOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAnredenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRechnungsadressenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRechnungsadresseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRechnungsadresseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRechnungsadresseTableSchemaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveRechnungsadresseOperationCompleted;
        
        private System.Threading.SendOrPostCallback RechnungsadresseUebernehmenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDienstleisterIdentAdresseTableSchemaOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBearbeitungspauschaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBearbeitungspauschalenOperationCompleted;
        
        private System.Threading.SendOrPostCallback BearbeitungspauschaleTableSchemaOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckBearbeitungspauschaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFirstSaleAnschreibenOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBearbeitungspauschaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpaAnalyseAbrechnungsGebuehrenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBearbeitungspauschalenStandardwerteOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckBearbeitungspauschalenStandardwertOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBearbeitungspauschalenStandardwertOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBearbeitungspauschalenStandardwertOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBearbeitungspauschalenStandardwertOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSpaAnalyseAbrechnungsGebuehrOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSpaAnalyseAbrechnungsGebuehrOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveSpaAnalyseAbrechnungsGebuehrOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBearbeitungspauschaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback BearbeitungspauschaleVerwendetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ElaVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVertragsDokumenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVertragsDokumenteWithDokumentTypIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVertragsDokumentTypenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVertragsDokumentAsZuordnungenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVertragsDokumentEnvelopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveEnvelopeOperationCompleted;
        
        private System.Threading.SendOrPostCallback VertragsDokumentVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAGBOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTarifInformationsBlattOperationCompleted;
        
        private System.Threading.SendOrPostCallback Abfrage_HistorieOperationCompleted;
        
        private System.Threading.SendOrPostCallback AktuelleVersionInBenutzungOperationCompleted;
        
        private System.Threading.SendOrPostCallback AVRErstellen_GasOperationCompleted;
        
        private System.Threading.SendOrPostCallback AVRErstellen_NMOperationCompleted;
        
        private System.Threading.SendOrPostCallback AVRErstellen_StromOperationCompleted;
        
        private System.Threading.SendOrPostCallback BegruessungsschreibenDocxToPdfOperationCompleted;
        
        private System.Threading.SendOrPostCallback BeitrittOperationCompleted;
        
        private System.Threading.SendOrPostCallback CalcEOStromPreis_NEOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSoftwareUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateContactOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteSQLOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateNewNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetcboDatenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDataSetAsByteArrayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFormDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFormData_UserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetIBANOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMessKostenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartnerAbnahmestellenInformationenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNBOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOraDataSetAsByteArrayOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOraFNDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVollKAOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasValidCertificateOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportPartnerAbnahmestellenInformationenOperationCompleted;
        
        private System.Threading.SendOrPostCallback KautionDokumenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontoValidierungOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginActiveDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginActiveDirectoryWithAuthKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginAsOtherUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback LS_Angebot_ErstellenOperationCompleted;
        
        private System.Threading.SendOrPostCallback PreisentwicklungOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetGasAVRDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetStromAVRDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SM_Angebot_MehraufwandOperationCompleted;
        
        private System.Threading.SendOrPostCallback SMLieferVertragOperationCompleted;
        
        private System.Threading.SendOrPostCallback SoapEmailSendenOperationCompleted;
        
        private System.Threading.SendOrPostCallback SoapEmailSendenMitAnhangOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProvisionsTypUeberschreibenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoKategorieVorhandeneKategorienErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoKategorieAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoKategorienInaktivSetzenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoKategorienAngrenzendeKategorienErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoKategorienAngrenzendeKategorienKorrigierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoKategorienVorherigeKategorienKorrigierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoKategorienZukuenftigeKategorienKorrigierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoPreisUeberschneidungenVerbrauchErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoPreisUeberschneidungenZeitraumErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoPreisVorhandenePreiseErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoPreisAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoPreisInaktivSetzenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoPreisExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoPreisZukuenftigePreiseOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoPreisAngrenzendePreiseErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoPreisAngrenzendePreiseKorrigierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoPreisVorherigePreiseKorrigierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoPreisZukuenftigePreiseKorrigierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback AbnahmestellenErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoBewertungAbnahmestellenErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuAbnahmestelleAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleGeschaeftspartnerErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleGeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleRisikoPreiseErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleHistorischenRisikoPreiseErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleRisikoKategorienErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleHistorischenRisikoKategorienErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVirtualFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback PushVirtualFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontakteMitarbeiterUmschreibenOperationCompleted;
        
        private System.Threading.SendOrPostCallback KontakteExterneTeilnehmerUmschreibenOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserAnhandUserIDErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleUserGroupsErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroupInVerwendungOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroupLoeschenOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroupHinzufuegenOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserGroupAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProduktAbnahmestelleErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckDataRisikoBerechnungOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuAbnahmestelleLoeschenOperationCompleted;
        
        private System.Threading.SendOrPostCallback VertriebscenterUebersichtErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerfuegbareAkquiseProdukteProFirmaErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback IstKooperationFirmaUndBenutzerZugewiesenOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleGeschaeftspartnerZuFirmenErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuFirmenErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback FirmaInGeschaeftspartnerZuFirmaVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuFirmaAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuFirmaLoeschenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuFirmaUmhaengenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuAbnahmnestelleUmhaengenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuordnungenUmhaengenOperationCompleted;
        
        private System.Threading.SendOrPostCallback IstFirmaVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleAbnahmestellenStatusErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleGeschaeftspartnerZuordnungenErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuAbnahmestellenViewErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuFirmenViewErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerViewErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback RisikoBerechnungenVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback RolleAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback DienstleisterIdentAnlegenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeschaeftspartnerZuAbnahmestelleAnlegenOperationCompleted;
        
        private System.Threading.SendOrPostCallback DienstleisterZuordnungAufhebenFirmaOperationCompleted;
        
        private System.Threading.SendOrPostCallback DienstleisterZuordnungAufhebenASOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAktiveDienstleisterZuordnungFirmaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAktiveDienstleisterZuordnungASOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleLaenderkennzeichenErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback ProvisionImportStartenOperationCompleted;
        
        private System.Threading.SendOrPostCallback LaenderkennzeichenTableSchemaErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback LaenderkennzeichenAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback LaenderkennzeichenLoeschenOperationCompleted;
        
        private System.Threading.SendOrPostCallback LaenderkennzeichenInVerwendungOperationCompleted;
        
        private System.Threading.SendOrPostCallback GasMarktgebieteErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GasUmlagenErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GasUmlageAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GasUmlagenLoeschenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GasUmlageVorhandenOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlleGasUmlageTypenErmittelnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GasUmlageTypAktualisierenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GasUmlageTypLoeschenOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        
        
        
        
        private AbnahmestelleKopierenCompletedEventHandler AbnahmestelleKopierenCompletedEvent;
        
        private GetStromGasAbnahmestelleCompletedEventHandler GetStromGasAbnahmestelleCompletedEvent;
        
        private AlleSpaTexteErmittelnCompletedEventHandler AlleSpaTexteErmittelnCompletedEvent;
        
        private SpaTexteLoeschenCompletedEventHandler SpaTexteLoeschenCompletedEvent;
        
        private SpaTextAktualisierenCompletedEventHandler SpaTextAktualisierenCompletedEvent;
        
        private BeschreibungSpaTextAktualisierenCompletedEventHandler BeschreibungSpaTextAktualisierenCompletedEvent;
        
        private SpaTexteInVerwendungCompletedEventHandler SpaTexteInVerwendungCompletedEvent;
        
        private SpaTexteTableSchemaCompletedEventHandler SpaTexteTableSchemaCompletedEvent;
        
        private SpaTextIdVorhandenCompletedEventHandler SpaTextIdVorhandenCompletedEvent;
        
        private NaechsteSpaTextIdErmittelnCompletedEventHandler NaechsteSpaTextIdErmittelnCompletedEvent;
        
        private AlleSpaTextSelectsErmittelnCompletedEventHandler AlleSpaTextSelectsErmittelnCompletedEvent;
        
        private SpaTextSelectsLoeschenCompletedEventHandler SpaTextSelectsLoeschenCompletedEvent;
        
        private SpaTextSelectAktualisierenCompletedEventHandler SpaTextSelectAktualisierenCompletedEvent;
        
        private SpaTextSelectKombinationVorhandenCompletedEventHandler SpaTextSelectKombinationVorhandenCompletedEvent;
        
        private GetVertriebspartnerKundenZugriffCompletedEventHandler GetVertriebspartnerKundenZugriffCompletedEvent;
        
        private GetVertriebspartnerKundenZugriffFirmaCompletedEventHandler GetVertriebspartnerKundenZugriffFirmaCompletedEvent;
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        private CheckTarifzusatzPreisCompletedEventHandler CheckTarifzusatzPreisCompletedEvent;
        
        private SaveTarifzusatzPreisCompletedEventHandler SaveTarifzusatzPreisCompletedEvent;
        
        private TarifzusatzPreisTableSchemaCompletedEventHandler TarifzusatzPreisTableSchemaCompletedEvent;
        
        private GetTarifzusaetzeCompletedEventHandler GetTarifzusaetzeCompletedEvent;
        
        private GetPhotovoltaikAnlageCompletedEventHandler GetPhotovoltaikAnlageCompletedEvent;
        
        private SavePhotovoltaikAnlageCompletedEventHandler SavePhotovoltaikAnlageCompletedEvent;
        
        private GetElektrikerArtenCompletedEventHandler GetElektrikerArtenCompletedEvent;
        
        private GetUserGroupCompletedEventHandler GetUserGroupCompletedEvent;
        
        private VPIDExistsCompletedEventHandler VPIDExistsCompletedEvent;
        
        private UserIDExistsCompletedEventHandler UserIDExistsCompletedEvent;
        
        private GenerateVPIDCompletedEventHandler GenerateVPIDCompletedEvent;
        
        private GetLaenderkennzeichenByLaenderkuerzelCompletedEventHandler GetLaenderkennzeichenByLaenderkuerzelCompletedEvent;
        
        private GetFirstSaleAnschreibenAnhangCompletedEventHandler GetFirstSaleAnschreibenAnhangCompletedEvent;
        
        private SaveFirstSaleAnschreibenAnhangCompletedEventHandler SaveFirstSaleAnschreibenAnhangCompletedEvent;
        
        private GetUserKontonummerCompletedEventHandler GetUserKontonummerCompletedEvent;
        
        private GetGeschaeftspartnerZuKommunikationsTypenCompletedEventHandler GetGeschaeftspartnerZuKommunikationsTypenCompletedEvent;
        
        private SaveGeschaeftspartnerZuKommunikationsTypenCompletedEventHandler SaveGeschaeftspartnerZuKommunikationsTypenCompletedEvent;
        
        private GetGehaltsstufenCompletedEventHandler GetGehaltsstufenCompletedEvent;
        
        private GetAktuelleGehaltsstufeCompletedEventHandler GetAktuelleGehaltsstufeCompletedEvent;
        
        private GehaltsstuffeSpeichernCompletedEventHandler GehaltsstuffeSpeichernCompletedEvent;
        
        private GehaltsStufenDatenTableSchemaErmittelnCompletedEventHandler GehaltsStufenDatenTableSchemaErmittelnCompletedEvent;
        
        private CheckGehaltsstufeCompletedEventHandler CheckGehaltsstufeCompletedEvent;
        
        private GetGehaltsstufenByBeschreibungCompletedEventHandler GetGehaltsstufenByBeschreibungCompletedEvent;
        
        private DeleteGehaltsstufeCompletedEventHandler DeleteGehaltsstufeCompletedEvent;
        
        private GetFullNumberCompletedEventHandler GetFullNumberCompletedEvent;
        
        private GetKontakteCompletedEventHandler GetKontakteCompletedEvent;
        
        private GetKontaktCompletedEventHandler GetKontaktCompletedEvent;
        
        private GetKontaktStatusCompletedEventHandler GetKontaktStatusCompletedEvent;
        
        private GetDokumenteCompletedEventHandler GetDokumenteCompletedEvent;
        
        private DeleteDokumentCompletedEventHandler DeleteDokumentCompletedEvent;
        
        private DeleteFirstSaleAnschreibenCompletedEventHandler DeleteFirstSaleAnschreibenCompletedEvent;
        
        private SaveDokumenteCompletedEventHandler SaveDokumenteCompletedEvent;
        
        private UserKontaktDocsVorhandenCompletedEventHandler UserKontaktDocsVorhandenCompletedEvent;
        
        private DeleteUserKontaktCompletedEventHandler DeleteUserKontaktCompletedEvent;
        
        private GetUserKontakteCompletedEventHandler GetUserKontakteCompletedEvent;
        
        private GetUserKontaktCompletedEventHandler GetUserKontaktCompletedEvent1;
        
        private ConvertCsvFileToDataTableCompletedEventHandler ConvertCsvFileToDataTableCompletedEvent;
        
        private GetBankdatenCompletedEventHandler GetBankdatenCompletedEvent;
        
        private SaveBankdatenCompletedEventHandler SaveBankdatenCompletedEvent;
        
        private ConvertDataTableToBankdatenCompletedEventHandler ConvertDataTableToBankdatenCompletedEvent;
        
        private GetBankCompletedEventHandler GetBankCompletedEvent;
        
        private GetAnredenCompletedEventHandler GetAnredenCompletedEvent;
        
        private GetRechnungsadressenCompletedEventHandler GetRechnungsadressenCompletedEvent;
        
        private GetRechnungsadresseCompletedEventHandler GetRechnungsadresseCompletedEvent;
        
        private DeleteRechnungsadresseCompletedEventHandler DeleteRechnungsadresseCompletedEvent;
        
        private GetRechnungsadresseTableSchemaCompletedEventHandler GetRechnungsadresseTableSchemaCompletedEvent;
        
        private SaveRechnungsadresseCompletedEventHandler SaveRechnungsadresseCompletedEvent;
        
        private RechnungsadresseUebernehmenCompletedEventHandler RechnungsadresseUebernehmenCompletedEvent;
        
        private GetDienstleisterIdentAdresseTableSchemaCompletedEventHandler GetDienstleisterIdentAdresseTableSchemaCompletedEvent;
        
        private SaveBearbeitungspauschaleCompletedEventHandler SaveBearbeitungspauschaleCompletedEvent;
        
        private GetBearbeitungspauschalenCompletedEventHandler GetBearbeitungspauschalenCompletedEvent;
        
        private BearbeitungspauschaleTableSchemaCompletedEventHandler BearbeitungspauschaleTableSchemaCompletedEvent;
        
        private CheckBearbeitungspauschaleCompletedEventHandler CheckBearbeitungspauschaleCompletedEvent;
        
        private GetFirstSaleAnschreibenCompletedEventHandler GetFirstSaleAnschreibenCompletedEvent;
        
        private DeleteBearbeitungspauschaleCompletedEventHandler DeleteBearbeitungspauschaleCompletedEvent;
        
        private GetSpaAnalyseAbrechnungsGebuehrenCompletedEventHandler GetSpaAnalyseAbrechnungsGebuehrenCompletedEvent;
        
        private GetBearbeitungspauschalenStandardwerteCompletedEventHandler GetBearbeitungspauschalenStandardwerteCompletedEvent;
        
        private CheckBearbeitungspauschalenStandardwertCompletedEventHandler CheckBearbeitungspauschalenStandardwertCompletedEvent;
        
        private SaveBearbeitungspauschalenStandardwertCompletedEventHandler SaveBearbeitungspauschalenStandardwertCompletedEvent;
        
        private DeleteBearbeitungspauschalenStandardwertCompletedEventHandler DeleteBearbeitungspauschalenStandardwertCompletedEvent;
        
        private GetBearbeitungspauschalenStandardwertCompletedEventHandler GetBearbeitungspauschalenStandardwertCompletedEvent;
        
        private DeleteSpaAnalyseAbrechnungsGebuehrCompletedEventHandler DeleteSpaAnalyseAbrechnungsGebuehrCompletedEvent;
        
        private CheckSpaAnalyseAbrechnungsGebuehrCompletedEventHandler CheckSpaAnalyseAbrechnungsGebuehrCompletedEvent;
        
        private SaveSpaAnalyseAbrechnungsGebuehrCompletedEventHandler SaveSpaAnalyseAbrechnungsGebuehrCompletedEvent;
        
        private GetBearbeitungspauschaleCompletedEventHandler GetBearbeitungspauschaleCompletedEvent;
        
        private BearbeitungspauschaleVerwendetCompletedEventHandler BearbeitungspauschaleVerwendetCompletedEvent;
        
        private GetUserGroupsCompletedEventHandler GetUserGroupsCompletedEvent;
        
        private ElaVorhandenCompletedEventHandler ElaVorhandenCompletedEvent;
        
        private GetVertragsDokumenteCompletedEventHandler GetVertragsDokumenteCompletedEvent;
        
        private GetVertragsDokumenteWithDokumentTypIDsCompletedEventHandler GetVertragsDokumenteWithDokumentTypIDsCompletedEvent;
        
        private GetVertragsDokumentTypenCompletedEventHandler GetVertragsDokumentTypenCompletedEvent;
        
        private GetVertragsDokumentAsZuordnungenCompletedEventHandler GetVertragsDokumentAsZuordnungenCompletedEvent;
        
        private GetVertragsDokumentEnvelopeCompletedEventHandler GetVertragsDokumentEnvelopeCompletedEvent;
        
        private SaveEnvelopeCompletedEventHandler SaveEnvelopeCompletedEvent;
        
        private VertragsDokumentVorhandenCompletedEventHandler VertragsDokumentVorhandenCompletedEvent;
        
        private AddAGBCompletedEventHandler AddAGBCompletedEvent;
        
        private AddTarifInformationsBlattCompletedEventHandler AddTarifInformationsBlattCompletedEvent;
        
        private Abfrage_HistorieCompletedEventHandler Abfrage_HistorieCompletedEvent;
        
        private AktuelleVersionInBenutzungCompletedEventHandler AktuelleVersionInBenutzungCompletedEvent;
        
        private AVRErstellen_GasCompletedEventHandler AVRErstellen_GasCompletedEvent;
        
        private AVRErstellen_NMCompletedEventHandler AVRErstellen_NMCompletedEvent;
        
        private AVRErstellen_StromCompletedEventHandler AVRErstellen_StromCompletedEvent;
        
        private BegruessungsschreibenDocxToPdfCompletedEventHandler BegruessungsschreibenDocxToPdfCompletedEvent;
        
        private BeitrittCompletedEventHandler BeitrittCompletedEvent;
        
        private CalcEOStromPreis_NECompletedEventHandler CalcEOStromPreis_NECompletedEvent;
        
        private CheckSoftwareUpdateCompletedEventHandler CheckSoftwareUpdateCompletedEvent;
        
        private CreateContactCompletedEventHandler CreateContactCompletedEvent;
        
        private DownloadFileCompletedEventHandler DownloadFileCompletedEvent;
        
        private ExecuteCompletedEventHandler ExecuteCompletedEvent;
        
        private ExecuteSQLCompletedEventHandler ExecuteSQLCompletedEvent;
        
        private GenerateNewNumberCompletedEventHandler GenerateNewNumberCompletedEvent;
        
        private GetcboDatenCompletedEventHandler GetcboDatenCompletedEvent;
        
        private GetDataSetAsByteArrayCompletedEventHandler GetDataSetAsByteArrayCompletedEvent;
        
        private GetFilesCompletedEventHandler GetFilesCompletedEvent;
        
        private GetFormDataCompletedEventHandler GetFormDataCompletedEvent;
        
        private GetFormData_UserCompletedEventHandler GetFormData_UserCompletedEvent;
        
        private GetIBANCompletedEventHandler GetIBANCompletedEvent;
        
        private GetMessKostenCompletedEventHandler GetMessKostenCompletedEvent;
        
        private GetPartnerAbnahmestellenInformationenCompletedEventHandler GetPartnerAbnahmestellenInformationenCompletedEvent;
        
        private GetNBCompletedEventHandler GetNBCompletedEvent;
        
        private GetOraDataSetAsByteArrayCompletedEventHandler GetOraDataSetAsByteArrayCompletedEvent;
        
        private GetOraFNDataSetCompletedEventHandler GetOraFNDataSetCompletedEvent;
        
        private GetUserDataCompletedEventHandler GetUserDataCompletedEvent;
        
        private GetVollKACompletedEventHandler GetVollKACompletedEvent;
        
        private HasValidCertificateCompletedEventHandler HasValidCertificateCompletedEvent;
        
        private ImportPartnerAbnahmestellenInformationenCompletedEventHandler ImportPartnerAbnahmestellenInformationenCompletedEvent;
        
        private KautionDokumenteCompletedEventHandler KautionDokumenteCompletedEvent;
        
        private KontoValidierungCompletedEventHandler KontoValidierungCompletedEvent;
        
        private LoginCompletedEventHandler LoginCompletedEvent;
        
        private LoginActiveDirectoryCompletedEventHandler LoginActiveDirectoryCompletedEvent;
        
        private LoginActiveDirectoryWithAuthKeyCompletedEventHandler LoginActiveDirectoryWithAuthKeyCompletedEvent;
        
        private LoginAsOtherUserCompletedEventHandler LoginAsOtherUserCompletedEvent;
        
        private LS_Angebot_ErstellenCompletedEventHandler LS_Angebot_ErstellenCompletedEvent;
        
        private PreisentwicklungCompletedEventHandler PreisentwicklungCompletedEvent;
        
        private SetGasAVRDataCompletedEventHandler SetGasAVRDataCompletedEvent;
        
        private SetStromAVRDataCompletedEventHandler SetStromAVRDataCompletedEvent;
        
        private SM_Angebot_MehraufwandCompletedEventHandler SM_Angebot_MehraufwandCompletedEvent;
        
        private SMLieferVertragCompletedEventHandler SMLieferVertragCompletedEvent;
        
        private SoapEmailSendenCompletedEventHandler SoapEmailSendenCompletedEvent;
        
        private SoapEmailSendenMitAnhangCompletedEventHandler SoapEmailSendenMitAnhangCompletedEvent;
        
        private UploadFileCompletedEventHandler UploadFileCompletedEvent;
        
        private UpdateUserCompletedEventHandler UpdateUserCompletedEvent;
        
        private ProvisionsTypUeberschreibenCompletedEventHandler ProvisionsTypUeberschreibenCompletedEvent;
        
        private RisikoKategorieVorhandeneKategorienErmittelnCompletedEventHandler RisikoKategorieVorhandeneKategorienErmittelnCompletedEvent;
        
        private RisikoKategorieAktualisierenCompletedEventHandler RisikoKategorieAktualisierenCompletedEvent;
        
        private RisikoKategorienInaktivSetzenCompletedEventHandler RisikoKategorienInaktivSetzenCompletedEvent;
        
        private RisikoKategorienAngrenzendeKategorienErmittelnCompletedEventHandler RisikoKategorienAngrenzendeKategorienErmittelnCompletedEvent;
        
        private RisikoKategorienAngrenzendeKategorienKorrigierenCompletedEventHandler RisikoKategorienAngrenzendeKategorienKorrigierenCompletedEvent;
        
        private RisikoKategorienVorherigeKategorienKorrigierenCompletedEventHandler RisikoKategorienVorherigeKategorienKorrigierenCompletedEvent;
        
        private RisikoKategorienZukuenftigeKategorienKorrigierenCompletedEventHandler RisikoKategorienZukuenftigeKategorienKorrigierenCompletedEvent;
        
        private RisikoPreisUeberschneidungenVerbrauchErmittelnCompletedEventHandler RisikoPreisUeberschneidungenVerbrauchErmittelnCompletedEvent;
        
        private RisikoPreisUeberschneidungenZeitraumErmittelnCompletedEventHandler RisikoPreisUeberschneidungenZeitraumErmittelnCompletedEvent;
        
        private RisikoPreisVorhandenePreiseErmittelnCompletedEventHandler RisikoPreisVorhandenePreiseErmittelnCompletedEvent;
        
        private RisikoPreisAktualisierenCompletedEventHandler RisikoPreisAktualisierenCompletedEvent;
        
        private RisikoPreisInaktivSetzenCompletedEventHandler RisikoPreisInaktivSetzenCompletedEvent;
        
        private RisikoPreisExistsCompletedEventHandler RisikoPreisExistsCompletedEvent;
        
        private RisikoPreisZukuenftigePreiseCompletedEventHandler RisikoPreisZukuenftigePreiseCompletedEvent;
        
        private RisikoPreisAngrenzendePreiseErmittelnCompletedEventHandler RisikoPreisAngrenzendePreiseErmittelnCompletedEvent;
        
        private RisikoPreisAngrenzendePreiseKorrigierenCompletedEventHandler RisikoPreisAngrenzendePreiseKorrigierenCompletedEvent;
        
        private RisikoPreisVorherigePreiseKorrigierenCompletedEventHandler RisikoPreisVorherigePreiseKorrigierenCompletedEvent;
        
        private RisikoPreisZukuenftigePreiseKorrigierenCompletedEventHandler RisikoPreisZukuenftigePreiseKorrigierenCompletedEvent;
        
        private AbnahmestellenErmittelnCompletedEventHandler AbnahmestellenErmittelnCompletedEvent;
        
        private RisikoBewertungAbnahmestellenErmittelnCompletedEventHandler RisikoBewertungAbnahmestellenErmittelnCompletedEvent;
        
        private GeschaeftspartnerAktualisierenCompletedEventHandler GeschaeftspartnerAktualisierenCompletedEvent;
        
        private GeschaeftspartnerZuAbnahmestelleAktualisierenCompletedEventHandler GeschaeftspartnerZuAbnahmestelleAktualisierenCompletedEvent;
        
        private AlleGeschaeftspartnerErmittelnCompletedEventHandler AlleGeschaeftspartnerErmittelnCompletedEvent;
        
        private AlleGeschaeftspartnerZuAbnahmestellenErmittelnCompletedEventHandler AlleGeschaeftspartnerZuAbnahmestellenErmittelnCompletedEvent;
        
        private GeschaeftspartnerZuAbnahmestellenErmittelnCompletedEventHandler GeschaeftspartnerZuAbnahmestellenErmittelnCompletedEvent;
        
        private AlleRisikoPreiseErmittelnCompletedEventHandler AlleRisikoPreiseErmittelnCompletedEvent;
        
        private AlleHistorischenRisikoPreiseErmittelnCompletedEventHandler AlleHistorischenRisikoPreiseErmittelnCompletedEvent;
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
    }
}
