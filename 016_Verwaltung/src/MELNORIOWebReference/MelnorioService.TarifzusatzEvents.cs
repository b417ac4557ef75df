namespace Verwaltung.MELNORIOWebReference {
    
    /// <remarks/>
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event CheckTarifzusatzPreisCompletedEventHandler CheckTarifzusatzPreisCompleted;
        
        /// <remarks/>
        public event SaveTarifzusatzPreisCompletedEventHandler SaveTarifzusatzPreisCompleted;
        
        /// <remarks/>
        public event TarifzusatzPreisTableSchemaCompletedEventHandler TarifzusatzPreisTableSchemaCompleted;
        
        /// <remarks/>
        public event GetTarifzusaetzeCompletedEventHandler GetTarifzusaetzeCompleted;
        
        /// <remarks/>
        public event GetPhotovoltaikAnlageCompletedEventHandler GetPhotovoltaikAnlageCompleted;
        
        /// <remarks/>
        public event SavePhotovoltaikAnlageCompletedEventHandler SavePhotovoltaikAnlageCompleted;
        
        /// <remarks/>
        public event GetElektrikerArtenCompletedEventHandler GetElektrikerArtenCompleted;
        
        /// <remarks/>
        public event GetUserGroupCompletedEventHandler GetUserGroupCompleted;
        
        /// <remarks/>
        public event VPIDExistsCompletedEventHandler VPIDExistsCompleted;
        
        /// <remarks/>
        public event UserIDExistsCompletedEventHandler UserIDExistsCompleted;
        
        /// <remarks/>
        public event GenerateVPIDCompletedEventHandler GenerateVPIDCompleted;
        
        /// <remarks/>
        public event GetLaenderkennzeichenByLaenderkuerzelCompletedEventHandler GetLaenderkennzeichenByLaenderkuerzelCompleted;
        
        /// <remarks/>
        public event GetFirstSaleAnschreibenAnhangCompletedEventHandler GetFirstSaleAnschreibenAnhangCompleted;
        
        /// <remarks/>
        public event SaveFirstSaleAnschreibenAnhangCompletedEventHandler SaveFirstSaleAnschreibenAnhangCompleted;
        
        /// <remarks/>
        public event GetUserKontonummerCompletedEventHandler GetUserKontonummerCompleted;
        
        /// <remarks/>
        public event GetGeschaeftspartnerZuKommunikationsTypenCompletedEventHandler GetGeschaeftspartnerZuKommunikationsTypenCompleted;
        
        /// <remarks/>
        public event SaveGeschaeftspartnerZuKommunikationsTypenCompletedEventHandler SaveGeschaeftspartnerZuKommunikationsTypenCompleted;
        
        /// <remarks/>
        public event GetGehaltsstufenCompletedEventHandler GetGehaltsstufenCompleted;
        
        /// <remarks/>
        public event GetAktuelleGehaltsstufeCompletedEventHandler GetAktuelleGehaltsstufeCompleted;
        
        /// <remarks/>
        public event GehaltsstuffeSpeichernCompletedEventHandler GehaltsstuffeSpeichernCompleted;
        
        /// <remarks/>
        public event GehaltsStufenDatenTableSchemaErmittelnCompletedEventHandler GehaltsStufenDatenTableSchemaErmittelnCompleted;
    }
}
