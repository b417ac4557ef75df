namespace Verwaltung.MELNORIOWebReference {
    
    
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        // Backing fields of the completed events and callbacks that pieces 10, 11 and 12 use under
        // these names; their readable twins are left out of MelnorioService.cs, so each is held once.
        private AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenCompletedEventHandler p1xYDc0QhWq;
        
        private AlleAbnahmestellenStatusErmittelnCompletedEventHandler jYSY07fMS0s;
        
        private AlleGasUmlageTypenErmittelnCompletedEventHandler LjVY0fHK96l;
        
        private AlleGeschaeftspartnerZuFirmenErmittelnCompletedEventHandler cWaYDgLeVxH;
        
        private AlleGeschaeftspartnerZuordnungenErmittelnCompletedEventHandler d9oY0p94lcn;
        
        private AlleHistorischenRisikoKategorienErmittelnCompletedEventHandler W4NYDIqXQgY;
        
        private AlleLaenderkennzeichenErmittelnCompletedEventHandler MhHY0tOJveG;
        
        private AlleRisikoKategorienErmittelnCompletedEventHandler xKFYDLoTGIm;
        
        private AlleUserGroupsErmittelnCompletedEventHandler VeNYDWSTI6y;
        
        private CheckDataRisikoBerechnungCompletedEventHandler KbMYDr3apd7;
        
        private DienstleisterIdentAnlegenCompletedEventHandler HshY09NImr2;
        
        private DienstleisterZuordnungAufhebenASCompletedEventHandler APHY0CGgvTV;
        
        private DienstleisterZuordnungAufhebenFirmaCompletedEventHandler SjxY0JWea1J;
        
        private FirmaInGeschaeftspartnerZuFirmaVorhandenCompletedEventHandler hhcYDiy22K5;
        
        private GasMarktgebieteErmittelnCompletedEventHandler vxoY0x6uh9o;
        
        private GasUmlageAktualisierenCompletedEventHandler OIOY0XwBsZV;
        
        private GasUmlageTypAktualisierenCompletedEventHandler cnvY0HTv7yw;
        
        private GasUmlageTypLoeschenCompletedEventHandler tWBY0Adwxob;
        
        private GasUmlageVorhandenCompletedEventHandler DV5Y0G0dF2E;
        
        private GasUmlagenErmittelnCompletedEventHandler kVuY04YBG30;
        
        private GasUmlagenLoeschenCompletedEventHandler i2QY0Qcg3lP;
        
        private GeschaeftspartnerViewErmittelnCompletedEventHandler NM4Y0ZPNiUl;
        
        private GeschaeftspartnerZuAbnahmestelleAnlegenCompletedEventHandler tQUY0yCZ8L2;
        
        private GeschaeftspartnerZuAbnahmestelleLoeschenCompletedEventHandler wnRYDjrPATj;
        
        private GeschaeftspartnerZuAbnahmestellenViewErmittelnCompletedEventHandler H9UY0BIPhZP;
        
        private GeschaeftspartnerZuAbnahmnestelleUmhaengenCompletedEventHandler mK6Y0Yaymc4;
        
        private GeschaeftspartnerZuFirmaAktualisierenCompletedEventHandler jVgYDkloXcH;
        
        private GeschaeftspartnerZuFirmaLoeschenCompletedEventHandler JDBYDz0whXY;
        
        private GeschaeftspartnerZuFirmaUmhaengenCompletedEventHandler UTLY01tyDQO;
        
        private GeschaeftspartnerZuFirmenErmittelnCompletedEventHandler UMbYDUiDUhQ;
        
        private GeschaeftspartnerZuFirmenViewErmittelnCompletedEventHandler bRyY02kQI5H;
        
        private GeschaeftspartnerZuordnungenUmhaengenCompletedEventHandler dwSY0NYpk0U;
        
        private GetAktiveDienstleisterZuordnungASCompletedEventHandler v8LY065TMhN;
        
        private GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler M63Y08o4mOu;
        
        private GetIDFirmaCompletedEventHandler KyEYowCv3m6;
        
        private System.Threading.SendOrPostCallback X86YIwp3sN6;
        
        private GetVirtualFileCompletedEventHandler N2hYDsQLgqR;
        
        private IstFirmaVorhandenCompletedEventHandler OYqY0hmgkgr;
        
        private IstKooperationFirmaUndBenutzerZugewiesenCompletedEventHandler GQoYDe5TZQ0;
        
        private KontakteExterneTeilnehmerUmschreibenCompletedEventHandler lehYDoKDowx;
        
        private KontakteMitarbeiterUmschreibenCompletedEventHandler GvbYDFXPhAs;
        
        private LaenderkennzeichenAktualisierenCompletedEventHandler UTeY03XNj4B;
        
        private LaenderkennzeichenInVerwendungCompletedEventHandler FPKY0d5W6mc;
        
        private LaenderkennzeichenLoeschenCompletedEventHandler uD0Y0bWrJX5;
        
        private LaenderkennzeichenTableSchemaErmittelnCompletedEventHandler tSsY0Occ3IU;
        
        private NaechsteUmlagenTypIDErmittelnCompletedEventHandler zY0YoPQH5gc;
        
        private System.Threading.SendOrPostCallback Lc8YIPJZBSh;
        
        private ProduktAbnahmestelleErmittelnCompletedEventHandler PbpYDTqdamH;
        
        private ProvisionImportStartenCompletedEventHandler A6fY0utosZA;
        
        private PushVirtualFileCompletedEventHandler o3NYDl66oe6;
        
        private RisikoBerechnungenVorhandenCompletedEventHandler rf7Y0aPl17i;
        
        private RolleAktualisierenCompletedEventHandler hBsY0EG5FGA;
        
        private UmlageTypTableSchemaErmittelnCompletedEventHandler yASYoKLV5Uv;
        
        private System.Threading.SendOrPostCallback YkkYIKfnK84;
        
        private UmlagenTypIDSchonVorhandenCompletedEventHandler IcVYoVOSgVs;
        
        private System.Threading.SendOrPostCallback miPYIVKGGpf;
        
        private UserAnhandUserIDErmittelnCompletedEventHandler BSRYDn4rYLk;
        
        private UserGroupAktualisierenCompletedEventHandler ydEYDMOvlKI;
        
        private UserGroupHinzufuegenCompletedEventHandler eiiYDRVbHwb;
        
        private UserGroupInVerwendungCompletedEventHandler hahYDDLgxXG;
        
        private UserGroupLoeschenCompletedEventHandler hQIYD0FFaVq;
        
        private VerfuegbareAkquiseProdukteProFirmaErmittelnCompletedEventHandler F8sYD5aqovj;
        
        private VertriebscenterUebersichtErmittelnCompletedEventHandler s50YDm2cZA7;
    }
}
