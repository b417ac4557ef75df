/*
 * Declares a set of public events on a SOAP client class derived from SoapHttpClientProtocol, each
 * typed with its own completion handler delegate. Callers subscribe to the event whose name
 * matches the operation they care about, and the class stores only the subscriber list for each
 * event.
 */
namespace Verwaltung.MELNORIOWebReference {
    
    
    public partial class MelnorioService : global::System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each field-like event holds a multicast delegate that stays null until a handler is
        /// added with +=; removing the last handler with -= sets it back to null.
        /// </summary>
        public event GetBearbeitungspauschaleCompletedEventHandler GetBearbeitungspauschaleCompleted;
        
        public event BearbeitungspauschaleVerwendetCompletedEventHandler BearbeitungspauschaleVerwendetCompleted;
        
        public event GetUserGroupsCompletedEventHandler GetUserGroupsCompleted;
        
        public event ElaVorhandenCompletedEventHandler ElaVorhandenCompleted;
        
        /// <summary>
        /// The two document-list events are separate members with separate delegate types, so a
        /// handler attached to one is not notified through the other.
        /// </summary>
        public event GetVertragsDokumenteCompletedEventHandler GetVertragsDokumenteCompleted;
        
        public event GetVertragsDokumenteWithDokumentTypIDsCompletedEventHandler GetVertragsDokumenteWithDokumentTypIDsCompleted;
        
        public event GetVertragsDokumentTypenCompletedEventHandler GetVertragsDokumentTypenCompleted;
        
        public event GetVertragsDokumentAsZuordnungenCompletedEventHandler GetVertragsDokumentAsZuordnungenCompleted;
        
        public event GetVertragsDokumentEnvelopeCompletedEventHandler GetVertragsDokumentEnvelopeCompleted;
        
        public event SaveEnvelopeCompletedEventHandler SaveEnvelopeCompleted;
        
        public event VertragsDokumentVorhandenCompletedEventHandler VertragsDokumentVorhandenCompleted;
        
        public event AddAGBCompletedEventHandler AddAGBCompleted;
        
        public event AddTarifInformationsBlattCompletedEventHandler AddTarifInformationsBlattCompleted;
        
        public event Abfrage_HistorieCompletedEventHandler Abfrage_HistorieCompleted;
        
        public event AktuelleVersionInBenutzungCompletedEventHandler AktuelleVersionInBenutzungCompleted;
        
        public event AVRErstellen_GasCompletedEventHandler AVRErstellen_GasCompleted;
        
        public event AVRErstellen_NMCompletedEventHandler AVRErstellen_NMCompleted;
        
        public event AVRErstellen_StromCompletedEventHandler AVRErstellen_StromCompleted;
        
        public event BegruessungsschreibenDocxToPdfCompletedEventHandler BegruessungsschreibenDocxToPdfCompleted;
        
        public event BeitrittCompletedEventHandler BeitrittCompleted;
        
        public event CalcEOStromPreis_NECompletedEventHandler CalcEOStromPreis_NECompleted;
        
        /// <summary>
        /// Adding the same handler twice registers it twice, so it runs twice per notification;
        /// each -= detaches only one registration.
        /// </summary>
        public event CheckSoftwareUpdateCompletedEventHandler CheckSoftwareUpdateCompleted;
    }
}
