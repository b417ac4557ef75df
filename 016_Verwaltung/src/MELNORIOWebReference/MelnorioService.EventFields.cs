namespace Verwaltung.MELNORIOWebReference {
    
    
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // Backing fields of the completed events and callbacks that pieces .UserGroupEvents, .GeschaeftspartnerEvents and .GasUmlagen use under
        // these names; their readable twins are left out of MelnorioService.cs, so each is held once.
        private AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenCompletedEventHandler AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenCompletedEvent;
        
        private AlleAbnahmestellenStatusErmittelnCompletedEventHandler AlleAbnahmestellenStatusErmittelnCompletedEvent;
        
        private AlleGasUmlageTypenErmittelnCompletedEventHandler AlleGasUmlageTypenErmittelnCompletedEvent;
        
        private AlleGeschaeftspartnerZuFirmenErmittelnCompletedEventHandler AlleGeschaeftspartnerZuFirmenErmittelnCompletedEvent;
        
        private AlleGeschaeftspartnerZuordnungenErmittelnCompletedEventHandler AlleGeschaeftspartnerZuordnungenErmittelnCompletedEvent;
        
        private AlleHistorischenRisikoKategorienErmittelnCompletedEventHandler AlleHistorischenRisikoKategorienErmittelnCompletedEvent;
        
        private AlleLaenderkennzeichenErmittelnCompletedEventHandler AlleLaenderkennzeichenErmittelnCompletedEvent;
        
        private AlleRisikoKategorienErmittelnCompletedEventHandler AlleRisikoKategorienErmittelnCompletedEvent;
        
        private AlleUserGroupsErmittelnCompletedEventHandler AlleUserGroupsErmittelnCompletedEvent;
        
        private CheckDataRisikoBerechnungCompletedEventHandler CheckDataRisikoBerechnungCompletedEvent;
        
        private DienstleisterIdentAnlegenCompletedEventHandler DienstleisterIdentAnlegenCompletedEvent;
        
        private DienstleisterZuordnungAufhebenASCompletedEventHandler DienstleisterZuordnungAufhebenASCompletedEvent;
        
        private DienstleisterZuordnungAufhebenFirmaCompletedEventHandler DienstleisterZuordnungAufhebenFirmaCompletedEvent;
        
        private FirmaInGeschaeftspartnerZuFirmaVorhandenCompletedEventHandler FirmaInGeschaeftspartnerZuFirmaVorhandenCompletedEvent;
        
        private GasMarktgebieteErmittelnCompletedEventHandler GasMarktgebieteErmittelnCompletedEvent;
        
        private GasUmlageAktualisierenCompletedEventHandler GasUmlageAktualisierenCompletedEvent;
        
        private GasUmlageTypAktualisierenCompletedEventHandler GasUmlageTypAktualisierenCompletedEvent;
        
        private GasUmlageTypLoeschenCompletedEventHandler GasUmlageTypLoeschenCompletedEvent;
        
        private GasUmlageVorhandenCompletedEventHandler GasUmlageVorhandenCompletedEvent;
        
        private GasUmlagenErmittelnCompletedEventHandler GasUmlagenErmittelnCompletedEvent;
        
        private GasUmlagenLoeschenCompletedEventHandler GasUmlagenLoeschenCompletedEvent;
        
        private GeschaeftspartnerViewErmittelnCompletedEventHandler GeschaeftspartnerViewErmittelnCompletedEvent;
        
        private GeschaeftspartnerZuAbnahmestelleAnlegenCompletedEventHandler GeschaeftspartnerZuAbnahmestelleAnlegenCompletedEvent;
        
        private GeschaeftspartnerZuAbnahmestelleLoeschenCompletedEventHandler GeschaeftspartnerZuAbnahmestelleLoeschenCompletedEvent;
        
        private GeschaeftspartnerZuAbnahmestellenViewErmittelnCompletedEventHandler GeschaeftspartnerZuAbnahmestellenViewErmittelnCompletedEvent;
        
        private GeschaeftspartnerZuAbnahmnestelleUmhaengenCompletedEventHandler GeschaeftspartnerZuAbnahmnestelleUmhaengenCompletedEvent;
        
        private GeschaeftspartnerZuFirmaAktualisierenCompletedEventHandler GeschaeftspartnerZuFirmaAktualisierenCompletedEvent;
        
        private GeschaeftspartnerZuFirmaLoeschenCompletedEventHandler GeschaeftspartnerZuFirmaLoeschenCompletedEvent;
        
        private GeschaeftspartnerZuFirmaUmhaengenCompletedEventHandler GeschaeftspartnerZuFirmaUmhaengenCompletedEvent;
        
        private GeschaeftspartnerZuFirmenErmittelnCompletedEventHandler GeschaeftspartnerZuFirmenErmittelnCompletedEvent;
        
        private GeschaeftspartnerZuFirmenViewErmittelnCompletedEventHandler GeschaeftspartnerZuFirmenViewErmittelnCompletedEvent;
        
        private GeschaeftspartnerZuordnungenUmhaengenCompletedEventHandler GeschaeftspartnerZuordnungenUmhaengenCompletedEvent;
        
        private GetAktiveDienstleisterZuordnungASCompletedEventHandler GetAktiveDienstleisterZuordnungASCompletedEvent;
        
        private GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler GetAktiveDienstleisterZuordnungFirmaCompletedEvent;
        
        private GetIDFirmaCompletedEventHandler GetIDFirmaCompletedEvent;
        
        private System.Threading.SendOrPostCallback GetIDFirmaOperationCompleted;
        
        private GetVirtualFileCompletedEventHandler GetVirtualFileCompletedEvent;
        
        private IstFirmaVorhandenCompletedEventHandler IstFirmaVorhandenCompletedEvent;
        
        private IstKooperationFirmaUndBenutzerZugewiesenCompletedEventHandler IstKooperationFirmaUndBenutzerZugewiesenCompletedEvent;
        
        private KontakteExterneTeilnehmerUmschreibenCompletedEventHandler KontakteExterneTeilnehmerUmschreibenCompletedEvent;
        
        private KontakteMitarbeiterUmschreibenCompletedEventHandler KontakteMitarbeiterUmschreibenCompletedEvent;
        
        private LaenderkennzeichenAktualisierenCompletedEventHandler LaenderkennzeichenAktualisierenCompletedEvent;
        
        private LaenderkennzeichenInVerwendungCompletedEventHandler LaenderkennzeichenInVerwendungCompletedEvent;
        
        private LaenderkennzeichenLoeschenCompletedEventHandler LaenderkennzeichenLoeschenCompletedEvent;
        
        private LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler LaenderkennzeichenTableSchemaErmittelnCompletedEvent;
        
        private NaechsteUmlagenTypIDErmittelnCompletedEventHandler NaechsteUmlagenTypIDErmittelnCompletedEvent;
        
        private System.Threading.SendOrPostCallback NaechsteUmlagenTypIDErmittelnOperationCompleted;
        
        private ProduktAbnahmestelleErmittelnCompletedEventHandler ProduktAbnahmestelleErmittelnCompletedEvent;
        
        private ProvisionImportStartenCompletedEventHandler ProvisionImportStartenCompletedEvent;
        
        private PushVirtualFileCompletedEventHandler PushVirtualFileCompletedEvent;
        
        private RisikoBerechnungenVorhandenCompletedEventHandler RisikoBerechnungenVorhandenCompletedEvent;
        
        private RolleAktualisierenCompletedEventHandler RolleAktualisierenCompletedEvent;
        
        private UmlageTypTableSchemaErmittelnCompletedEventHandler UmlageTypTableSchemaErmittelnCompletedEvent;
        
        private System.Threading.SendOrPostCallback UmlageTypTableSchemaErmittelnOperationCompleted;
        
        private UmlagenTypIDSchonVorhandenCompletedEventHandler UmlagenTypIDSchonVorhandenCompletedEvent;
        
        private System.Threading.SendOrPostCallback UmlagenTypIDSchonVorhandenOperationCompleted;
        
        private UserAnhandUserIDErmittelnCompletedEventHandler UserAnhandUserIDErmittelnCompletedEvent;
        
        private UserGroupAktualisierenCompletedEventHandler UserGroupAktualisierenCompletedEvent;
        
        private UserGroupHinzufuegenCompletedEventHandler UserGroupHinzufuegenCompletedEvent;
        
        private UserGroupInVerwendungCompletedEventHandler UserGroupInVerwendungCompletedEvent;
        
        private UserGroupLoeschenCompletedEventHandler UserGroupLoeschenCompletedEvent;
        
        private VerfuegbareAkquiseProdukteProFirmaErmittelnCompletedEventHandler VerfuegbareAkquiseProdukteProFirmaErmittelnCompletedEvent;
        
        private VertriebscenterUebersichtErmittelnCompletedEventHandler VertriebscenterUebersichtErmittelnCompletedEvent;
    }
}
