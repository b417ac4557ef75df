namespace Verwaltung.MELNORIOWebReference {
    
    
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Sends a declaration of accession for the company; the delivery point IDs of both lists
        /// go as comma-separated text. The service returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Beitritt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Beitritt(string idFirma, string smModul, string sofortmitgliedschaft, int idBenutzer) {
            this.Invoke("Beitritt", new object[] {
                        idFirma,
                        smModul,
                        sofortmitgliedschaft,
                        idBenutzer});
        }
        
        /// <summary>
        /// Sends the supply contract of the company for the delivery point IDs given as
        /// comma-separated text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SMLieferVertrag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SMLieferVertrag(string idFirma, string schlagverteiler, int idBenutzer) {
            object[] results = this.Invoke("SMLieferVertrag", new object[] {
                        idFirma,
                        schlagverteiler,
                        idBenutzer});
            return ((string)(results[0]));
        }
    }
}
