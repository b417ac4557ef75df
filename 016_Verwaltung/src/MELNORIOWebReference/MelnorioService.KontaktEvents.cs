namespace Verwaltung.MELNORIOWebReference
{
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event CheckGehaltsstufeCompletedEventHandler CheckGehaltsstufeCompleted;

        /// <remarks/>
        public event GetGehaltsstufenByBeschreibungCompletedEventHandler GetGehaltsstufenByBeschreibungCompleted;

        /// <remarks/>
        public event DeleteGehaltsstufeCompletedEventHandler DeleteGehaltsstufeCompleted;

        /// <remarks/>
        public event GetFullNumberCompletedEventHandler GetFullNumberCompleted;

        /// <remarks/>
        public event GetKontakteCompletedEventHandler GetKontakteCompleted;

        /// <remarks/>
        public event GetKontaktCompletedEventHandler GetKontaktCompleted;

        /// <remarks/>
        public event GetKontaktStatusCompletedEventHandler GetKontaktStatusCompleted;

        /// <remarks/>
        public event GetDokumenteCompletedEventHandler GetDokumenteCompleted;

        /// <remarks/>
        public event DeleteDokumentCompletedEventHandler DeleteDokumentCompleted;

        /// <remarks/>
        public event DeleteFirstSaleAnschreibenCompletedEventHandler DeleteFirstSaleAnschreibenCompleted;

        /// <remarks/>
        public event SaveDokumenteCompletedEventHandler SaveDokumenteCompleted;

        /// <remarks/>
        public event UserKontaktDocsVorhandenCompletedEventHandler UserKontaktDocsVorhandenCompleted;

        /// <remarks/>
        public event DeleteUserKontaktCompletedEventHandler DeleteUserKontaktCompleted;

        /// <remarks/>
        public event GetUserKontakteCompletedEventHandler GetUserKontakteCompleted;

        /// <remarks/>
        public event GetUserKontaktCompletedEventHandler GetUserKontaktCompleted;

        /// <remarks/>
        public event ConvertCsvFileToDataTableCompletedEventHandler ConvertCsvFileToDataTableCompleted;

        /// <remarks/>
        public event GetBankdatenCompletedEventHandler GetBankdatenCompleted;

        /// <remarks/>
        public event SaveBankdatenCompletedEventHandler SaveBankdatenCompleted;

        /// <remarks/>
        public event ConvertDataTableToBankdatenCompletedEventHandler ConvertDataTableToBankdatenCompleted;

        /// <remarks/>
        public event GetBankCompletedEventHandler GetBankCompleted;

        /// <remarks/>
        public event GetAnredenCompletedEventHandler GetAnredenCompleted;

        /// <remarks/>
        public event GetRechnungsadressenCompletedEventHandler GetRechnungsadressenCompleted;

        /// <remarks/>
        public event GetRechnungsadresseCompletedEventHandler GetRechnungsadresseCompleted;
    }
}
