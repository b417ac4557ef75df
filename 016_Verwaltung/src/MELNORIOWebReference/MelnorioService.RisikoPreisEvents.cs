namespace Verwaltung.MELNORIOWebReference {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class MelnorioService : SoapHttpClientProtocol {
        
        /// <remarks/>
        public event RisikoPreisUeberschneidungenZeitraumErmittelnCompletedEventHandler RisikoPreisUeberschneidungenZeitraumErmittelnCompleted;
        
        /// <remarks/>
        public event RisikoPreisVorhandenePreiseErmittelnCompletedEventHandler RisikoPreisVorhandenePreiseErmittelnCompleted;
        
        /// <remarks/>
        public event RisikoPreisAktualisierenCompletedEventHandler RisikoPreisAktualisierenCompleted;
        
        /// <remarks/>
        public event RisikoPreisInaktivSetzenCompletedEventHandler RisikoPreisInaktivSetzenCompleted;
        
        /// <remarks/>
        public event RisikoPreisExistsCompletedEventHandler RisikoPreisExistsCompleted;
        
        /// <remarks/>
        public event RisikoPreisZukuenftigePreiseCompletedEventHandler RisikoPreisZukuenftigePreiseCompleted;
        
        /// <remarks/>
        public event RisikoPreisAngrenzendePreiseErmittelnCompletedEventHandler RisikoPreisAngrenzendePreiseErmittelnCompleted;
        
        /// <remarks/>
        public event RisikoPreisAngrenzendePreiseKorrigierenCompletedEventHandler RisikoPreisAngrenzendePreiseKorrigierenCompleted;
        
        /// <remarks/>
        public event RisikoPreisVorherigePreiseKorrigierenCompletedEventHandler RisikoPreisVorherigePreiseKorrigierenCompleted;
        
        /// <remarks/>
        public event RisikoPreisZukuenftigePreiseKorrigierenCompletedEventHandler RisikoPreisZukuenftigePreiseKorrigierenCompleted;
        
        /// <remarks/>
        public event AbnahmestellenErmittelnCompletedEventHandler AbnahmestellenErmittelnCompleted;
        
        /// <remarks/>
        public event RisikoBewertungAbnahmestellenErmittelnCompletedEventHandler RisikoBewertungAbnahmestellenErmittelnCompleted;
        
        /// <remarks/>
        public event GeschaeftspartnerAktualisierenCompletedEventHandler GeschaeftspartnerAktualisierenCompleted;
        
        /// <remarks/>
        public event GeschaeftspartnerZuAbnahmestelleAktualisierenCompletedEventHandler GeschaeftspartnerZuAbnahmestelleAktualisierenCompleted;
        
        /// <remarks/>
        public event AlleGeschaeftspartnerErmittelnCompletedEventHandler AlleGeschaeftspartnerErmittelnCompleted;
        
        /// <remarks/>
        public event AlleGeschaeftspartnerZuAbnahmestellenErmittelnCompletedEventHandler AlleGeschaeftspartnerZuAbnahmestellenErmittelnCompleted;
        
        /// <remarks/>
        public event GeschaeftspartnerZuAbnahmestellenErmittelnCompletedEventHandler GeschaeftspartnerZuAbnahmestellenErmittelnCompleted;
        
        /// <remarks/>
        public event AlleRisikoPreiseErmittelnCompletedEventHandler AlleRisikoPreiseErmittelnCompleted;
        
        /// <remarks/>
        public event AlleHistorischenRisikoPreiseErmittelnCompletedEventHandler AlleHistorischenRisikoPreiseErmittelnCompleted;
    }
}
