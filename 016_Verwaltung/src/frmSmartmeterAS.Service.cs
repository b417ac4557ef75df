namespace Verwaltung.MELNORIOWebReference {
    
    
    public partial class MelnorioService {
        
        /// <remarks>Body of the declared operation, written in the generated style for frmSmartmeterAS (offer for the extra effort of a smart-meter delivery point).</remarks>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SM_Angebot_Mehraufwand", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SM_Angebot_Mehraufwand(string idFirma, string idAbnahmestelle) {
            object[] results = this.Invoke("SM_Angebot_Mehraufwand", new object[] {
                        idFirma,
                        idAbnahmestelle});
            return ((string)(results[0]));
        }
    }
}
