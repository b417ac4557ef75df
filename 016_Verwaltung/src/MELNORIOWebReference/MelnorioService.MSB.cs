namespace Verwaltung.MELNORIOWebReference {
    
    
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The full concession levy rate of the delivery point (a number as JSON text).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVollKA", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVollKA(long asId) {
            object[] results = this.Invoke("GetVollKA", new object[] {
                        asId});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The metering costs of the delivery point on the date (a clsNetzKosten as JSON text).
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMessKosten", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMessKosten(long asId, string datum) {
            object[] results = this.Invoke("GetMessKosten", new object[] {
                        asId,
                        datum});
            return ((string)(results[0]));
        }
    }
}
