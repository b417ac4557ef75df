namespace Verwaltung.MELNORIOWebReference {
    
    
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sends a mail with attachments through the server; the attachments go as JSON (a list of
        /// LannenoMailAttachment), the result comes back as JSON (a MailSendingResult).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SoapEmailSendenMitAnhang", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SoapEmailSendenMitAnhang(string absender, string empfaenger, string kopieAn, string blindkopieAn, string betreff, string text, string anhaengeJson, string absenderName) {
            object[] results = this.Invoke("SoapEmailSendenMitAnhang", new object[] {
                        absender,
                        empfaenger,
                        kopieAn,
                        blindkopieAn,
                        betreff,
                        text,
                        anhaengeJson,
                        absenderName});
            return ((string)(results[0]));
        }
    }
}
