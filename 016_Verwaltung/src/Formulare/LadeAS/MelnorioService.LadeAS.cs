namespace Verwaltung.MELNORIOWebReference {
    
    
    public partial class MelnorioService {
        
        /// <remarks>Body of the declared operation, written in the generated style for frmLadeAs (offer, order confirmation and invoice documents of a charging-station order); the result is the Angebot as JSON.</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LS_Angebot_Erstellen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LS_Angebot_Erstellen(long idBestellung, string vpid, int gueltigkeitTage, long idUser, DocumentTemplate vorlage, string zusatz) {
            object[] results = this.Invoke("LS_Angebot_Erstellen", new object[] {
                        idBestellung,
                        vpid,
                        gueltigkeitTage,
                        idUser,
                        vorlage,
                        zusatz});
            return ((string)(results[0]));
        }
    }
}
