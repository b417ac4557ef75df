/*
 * Declares, on a partial SOAP client class derived from SoapHttpClientProtocol, one public event
 * per named operation, each typed by its own delegate named after the event plus EventHandler.
 * Nothing in this part raises the events; callers only attach handlers with += and detach them
 * with -=.
 */
using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
namespace Verwaltung.MELNORIOWebReference
{
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Like every event here, this is a field-like event whose delegate stays null until a
        /// handler is added.
        /// </summary>
        public event LoginActiveDirectoryWithAuthKeyCompletedEventHandler LoginActiveDirectoryWithAuthKeyCompleted;

        public event LoginAsOtherUserCompletedEventHandler LoginAsOtherUserCompleted;

        public event LS_Angebot_ErstellenCompletedEventHandler LS_Angebot_ErstellenCompleted;

        public event PreisentwicklungCompletedEventHandler PreisentwicklungCompleted;

        public event SetGasAVRDataCompletedEventHandler SetGasAVRDataCompleted;

        public event SetStromAVRDataCompletedEventHandler SetStromAVRDataCompleted;

        public event SM_Angebot_MehraufwandCompletedEventHandler SM_Angebot_MehraufwandCompleted;

        public event SMLieferVertragCompletedEventHandler SMLieferVertragCompleted;

        /// <summary>
        /// The plain and the attachment variant of sending e-mail have separate events, so a
        /// handler on one is not called for the other.
        /// </summary>
        public event SoapEmailSendenCompletedEventHandler SoapEmailSendenCompleted;

        public event SoapEmailSendenMitAnhangCompletedEventHandler SoapEmailSendenMitAnhangCompleted;

        public event UploadFileCompletedEventHandler UploadFileCompleted;

        public event UpdateUserCompletedEventHandler UpdateUserCompleted;

        public event ProvisionsTypUeberschreibenCompletedEventHandler ProvisionsTypUeberschreibenCompleted;

        /// <summary>
        /// The eight Risiko events from here to the end each have a distinct delegate type; a
        /// method can be added to any of them whose delegate signature it matches.
        /// </summary>
        public event RisikoKategorieVorhandeneKategorienErmittelnCompletedEventHandler RisikoKategorieVorhandeneKategorienErmittelnCompleted;

        public event RisikoKategorieAktualisierenCompletedEventHandler RisikoKategorieAktualisierenCompleted;

        public event RisikoKategorienInaktivSetzenCompletedEventHandler RisikoKategorienInaktivSetzenCompleted;

        public event RisikoKategorienAngrenzendeKategorienErmittelnCompletedEventHandler RisikoKategorienAngrenzendeKategorienErmittelnCompleted;

        public event RisikoKategorienAngrenzendeKategorienKorrigierenCompletedEventHandler RisikoKategorienAngrenzendeKategorienKorrigierenCompleted;

        public event RisikoKategorienVorherigeKategorienKorrigierenCompletedEventHandler RisikoKategorienVorherigeKategorienKorrigierenCompleted;

        public event RisikoKategorienZukuenftigeKategorienKorrigierenCompletedEventHandler RisikoKategorienZukuenftigeKategorienKorrigierenCompleted;

        /// <summary>
        /// Last declared event; adding one means adding a matching delegate type too.
        /// </summary>
        public event RisikoPreisUeberschneidungenVerbrauchErmittelnCompletedEventHandler RisikoPreisUeberschneidungenVerbrauchErmittelnCompleted;
    }
}
