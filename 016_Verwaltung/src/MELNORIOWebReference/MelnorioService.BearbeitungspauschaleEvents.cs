namespace Verwaltung.MELNORIOWebReference {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event DeleteRechnungsadresseCompletedEventHandler DeleteRechnungsadresseCompleted;

        /// <remarks/>
        public event GetRechnungsadresseTableSchemaCompletedEventHandler GetRechnungsadresseTableSchemaCompleted;

        /// <remarks/>
        public event SaveRechnungsadresseCompletedEventHandler SaveRechnungsadresseCompleted;

        /// <remarks/>
        public event RechnungsadresseUebernehmenCompletedEventHandler RechnungsadresseUebernehmenCompleted;

        /// <remarks/>
        public event GetDienstleisterIdentAdresseTableSchemaCompletedEventHandler GetDienstleisterIdentAdresseTableSchemaCompleted;

        /// <remarks/>
        public event SaveBearbeitungspauschaleCompletedEventHandler SaveBearbeitungspauschaleCompleted;

        /// <remarks/>
        public event GetBearbeitungspauschalenCompletedEventHandler GetBearbeitungspauschalenCompleted;

        /// <remarks/>
        public event BearbeitungspauschaleTableSchemaCompletedEventHandler BearbeitungspauschaleTableSchemaCompleted;

        /// <remarks/>
        public event CheckBearbeitungspauschaleCompletedEventHandler CheckBearbeitungspauschaleCompleted;

        /// <remarks/>
        public event GetFirstSaleAnschreibenCompletedEventHandler GetFirstSaleAnschreibenCompleted;

        /// <remarks/>
        public event DeleteBearbeitungspauschaleCompletedEventHandler DeleteBearbeitungspauschaleCompleted;

        /// <remarks/>
        public event GetSpaAnalyseAbrechnungsGebuehrenCompletedEventHandler GetSpaAnalyseAbrechnungsGebuehrenCompleted;

        /// <remarks/>
        public event GetBearbeitungspauschalenStandardwerteCompletedEventHandler GetBearbeitungspauschalenStandardwerteCompleted;

        /// <remarks/>
        public event CheckBearbeitungspauschalenStandardwertCompletedEventHandler CheckBearbeitungspauschalenStandardwertCompleted;

        /// <remarks/>
        public event SaveBearbeitungspauschalenStandardwertCompletedEventHandler SaveBearbeitungspauschalenStandardwertCompleted;

        /// <remarks/>
        public event DeleteBearbeitungspauschalenStandardwertCompletedEventHandler DeleteBearbeitungspauschalenStandardwertCompleted;

        /// <remarks/>
        public event GetBearbeitungspauschalenStandardwertCompletedEventHandler GetBearbeitungspauschalenStandardwertCompleted;

        /// <remarks/>
        public event DeleteSpaAnalyseAbrechnungsGebuehrCompletedEventHandler DeleteSpaAnalyseAbrechnungsGebuehrCompleted;

        /// <remarks/>
        public event CheckSpaAnalyseAbrechnungsGebuehrCompletedEventHandler CheckSpaAnalyseAbrechnungsGebuehrCompleted;

        /// <remarks/>
        public event SaveSpaAnalyseAbrechnungsGebuehrCompletedEventHandler SaveSpaAnalyseAbrechnungsGebuehrCompleted;
    }
}
