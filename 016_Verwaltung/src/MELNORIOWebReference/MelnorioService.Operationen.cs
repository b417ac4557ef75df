namespace Verwaltung.MELNORIOWebReference {
    
    
    public partial class MelnorioService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public MelnorioService() {
            this.Url = global::Verwaltung.Properties.Settings.Default.Verwaltung_MELNORIOWebReference_MELNORIOServer;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhanden(long asid, int geschaeftspartnerID) {
            object[] results = this.Invoke("AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhanden", new object[] {
                        asid,
                        geschaeftspartnerID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddAGB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddAGB(long idFirma) {
            this.Invoke("AddAGB", new object[] {
                        idFirma});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AddTarifInformationsBlatt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddTarifInformationsBlatt(long idFirma) {
            this.Invoke("AddTarifInformationsBlatt", new object[] {
                        idFirma});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleAbnahmestellenStatusErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleAbnahmestellenStatusErmitteln() {
            object[] results = this.Invoke("AlleAbnahmestellenStatusErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleGasUmlageTypenErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleGasUmlageTypenErmitteln() {
            object[] results = this.Invoke("AlleGasUmlageTypenErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleGeschaeftspartnerZuFirmenErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleGeschaeftspartnerZuFirmenErmitteln() {
            object[] results = this.Invoke("AlleGeschaeftspartnerZuFirmenErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleGeschaeftspartnerZuordnungenErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleGeschaeftspartnerZuordnungenErmitteln(string geschaeftspartnerJson) {
            object[] results = this.Invoke("AlleGeschaeftspartnerZuordnungenErmitteln", new object[] {
                        geschaeftspartnerJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleHistorischenRisikoKategorienErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleHistorischenRisikoKategorienErmitteln() {
            object[] results = this.Invoke("AlleHistorischenRisikoKategorienErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleHistorischenRisikoPreiseErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleHistorischenRisikoPreiseErmitteln() {
            object[] results = this.Invoke("AlleHistorischenRisikoPreiseErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleLaenderkennzeichenErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleLaenderkennzeichenErmitteln() {
            object[] results = this.Invoke("AlleLaenderkennzeichenErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleRisikoKategorienErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleRisikoKategorienErmitteln() {
            object[] results = this.Invoke("AlleRisikoKategorienErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleRisikoPreiseErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleRisikoPreiseErmitteln() {
            object[] results = this.Invoke("AlleRisikoPreiseErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleSpaTextSelectsErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleSpaTextSelectsErmitteln() {
            object[] results = this.Invoke("AlleSpaTextSelectsErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleSpaTexteErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleSpaTexteErmitteln() {
            object[] results = this.Invoke("AlleSpaTexteErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AlleUserGroupsErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlleUserGroupsErmitteln() {
            object[] results = this.Invoke("AlleUserGroupsErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AufschlaegeKorrigieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AufschlaegeKorrigieren(string aufschlagJson, bool istZuLoeschen) {
            object[] results = this.Invoke("AufschlaegeKorrigieren", new object[] {
                        aufschlagJson,
                        istZuLoeschen});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/AufschlagPruefen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AufschlagPruefen(string produktJson, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> kategorieID, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> summeJahresVerbrauch, decimal aufschlag) {
            object[] results = this.Invoke("AufschlagPruefen", new object[] {
                        produktJson,
                        kategorieID,
                        summeJahresVerbrauch,
                        aufschlag});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BankdatenInAbnahmestellenVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BankdatenInAbnahmestellenVorhanden(string abnahmestellenIdsJson) {
            object[] results = this.Invoke("BankdatenInAbnahmestellenVorhanden", new object[] {
                        abnahmestellenIdsJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BearbeitungspauschaleTableSchema", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BearbeitungspauschaleTableSchema() {
            object[] results = this.Invoke("BearbeitungspauschaleTableSchema", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BearbeitungspauschaleVerwendet", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool BearbeitungspauschaleVerwendet(int bearbeitungspauschaleID) {
            object[] results = this.Invoke("BearbeitungspauschaleVerwendet", new object[] {
                        bearbeitungspauschaleID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BeschreibungSpaTextAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string BeschreibungSpaTextAktualisieren(string beschreibung, int spaTextId, long userID) {
            object[] results = this.Invoke("BeschreibungSpaTextAktualisieren", new object[] {
                        beschreibung,
                        spaTextId,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckBearbeitungspauschale", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckBearbeitungspauschale(string bearbeitungspauschaleJson, bool istZuLoeschen) {
            object[] results = this.Invoke("CheckBearbeitungspauschale", new object[] {
                        bearbeitungspauschaleJson,
                        istZuLoeschen});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckBearbeitungspauschalenStandardwert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckBearbeitungspauschalenStandardwert(string bearbeitungspauschalenStandardwertJson, bool istZuLoeschen) {
            object[] results = this.Invoke("CheckBearbeitungspauschalenStandardwert", new object[] {
                        bearbeitungspauschalenStandardwertJson,
                        istZuLoeschen});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckDataRisikoBerechnung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckDataRisikoBerechnung() {
            object[] results = this.Invoke("CheckDataRisikoBerechnung", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckGehaltsstufe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckGehaltsstufe(string gehaltsstufenJson) {
            object[] results = this.Invoke("CheckGehaltsstufe", new object[] {
                        gehaltsstufenJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckSpaAnalyseAbrechnungsGebuehr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckSpaAnalyseAbrechnungsGebuehr(string spaAnalyseAbrechnungsGebJson, bool istZuLoeschen) {
            object[] results = this.Invoke("CheckSpaAnalyseAbrechnungsGebuehr", new object[] {
                        spaAnalyseAbrechnungsGebJson,
                        istZuLoeschen});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckTarifzusatzPreis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckTarifzusatzPreis(string preisJson) {
            object[] results = this.Invoke("CheckTarifzusatzPreis", new object[] {
                        preisJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/CheckZweiterAufschlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CheckZweiterAufschlag(string aufschlaegeJson) {
            object[] results = this.Invoke("CheckZweiterAufschlag", new object[] {
                        aufschlaegeJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConvertCsvFileToDataTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConvertCsvFileToDataTable([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file) {
            object[] results = this.Invoke("ConvertCsvFileToDataTable", new object[] {
                        file});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConvertDataTableToBankdaten", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConvertDataTableToBankdaten(string dataTableJson) {
            object[] results = this.Invoke("ConvertDataTableToBankdaten", new object[] {
                        dataTableJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ConvertExcelFileToDataTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConvertExcelFileToDataTable([System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] file) {
            object[] results = this.Invoke("ConvertExcelFileToDataTable", new object[] {
                        file});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteBearbeitungspauschale", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteBearbeitungspauschale(string bearbeitungspauschaleJson, long userID) {
            this.Invoke("DeleteBearbeitungspauschale", new object[] {
                        bearbeitungspauschaleJson,
                        userID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteBearbeitungspauschalenStandardwert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteBearbeitungspauschalenStandardwert(string bearbeitungspauschalenStandardwertJson, long userID) {
            this.Invoke("DeleteBearbeitungspauschalenStandardwert", new object[] {
                        bearbeitungspauschalenStandardwertJson,
                        userID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteDokument", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDokument(string zuordnungJson, string dokumentJson) {
            this.Invoke("DeleteDokument", new object[] {
                        zuordnungJson,
                        dokumentJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteFirstSaleAnschreiben", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFirstSaleAnschreiben(int[] firstSaleAnschreibenIds) {
            this.Invoke("DeleteFirstSaleAnschreiben", new object[] {
                        firstSaleAnschreibenIds});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteGasAufschlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteGasAufschlag(string aufschlagJson) {
            this.Invoke("DeleteGasAufschlag", new object[] {
                        aufschlagJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteGehaltsstufe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteGehaltsstufe(string gehaltsstufeJson, long userID) {
            this.Invoke("DeleteGehaltsstufe", new object[] {
                        gehaltsstufeJson,
                        userID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteRechnungsadresse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteRechnungsadresse(string rechnungsadresseJson) {
            this.Invoke("DeleteRechnungsadresse", new object[] {
                        rechnungsadresseJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteSpaAnalyseAbrechnungsGebuehr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSpaAnalyseAbrechnungsGebuehr(string spaAnalyseAbrechnungsGebJson, long userID) {
            this.Invoke("DeleteSpaAnalyseAbrechnungsGebuehr", new object[] {
                        spaAnalyseAbrechnungsGebJson,
                        userID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteStromAufschlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteStromAufschlag(string aufschlagJson) {
            this.Invoke("DeleteStromAufschlag", new object[] {
                        aufschlagJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteUserKontakt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserKontakt(long kontaktID) {
            this.Invoke("DeleteUserKontakt", new object[] {
                        kontaktID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DeleteZweiterAufschlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteZweiterAufschlag(string abrechnungsaufschlagZweiteJson, long userID) {
            this.Invoke("DeleteZweiterAufschlag", new object[] {
                        abrechnungsaufschlagZweiteJson,
                        userID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DienstleisterIdentAnlegen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DienstleisterIdentAnlegen(string selectedFirmaJson, long firmaID, long asid, long editingUserID, string mitgliedAbnahmestelleAuswahlJson, string enumProductJson) {
            object[] results = this.Invoke("DienstleisterIdentAnlegen", new object[] {
                        selectedFirmaJson,
                        firmaID,
                        asid,
                        editingUserID,
                        mitgliedAbnahmestelleAuswahlJson,
                        enumProductJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DienstleisterZuordnungAufhebenAS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DienstleisterZuordnungAufhebenAS(string geschaeftspartnerZuAbnahmestelleJson, long userID) {
            object[] results = this.Invoke("DienstleisterZuordnungAufhebenAS", new object[] {
                        geschaeftspartnerZuAbnahmestelleJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DienstleisterZuordnungAufhebenFirma", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DienstleisterZuordnungAufhebenFirma(string geschaeftspartnerZuFirmaJson, long userID) {
            object[] results = this.Invoke("DienstleisterZuordnungAufhebenFirma", new object[] {
                        geschaeftspartnerZuFirmaJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/DownloadFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] DownloadFile(string pfad, string dateiname) {
            object[] results = this.Invoke("DownloadFile", new object[] {
                        pfad,
                        dateiname});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ElaVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ElaVorhanden(long idFirma) {
            object[] results = this.Invoke("ElaVorhanden", new object[] {
                        idFirma});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/Execute", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Execute(string sql) {
            this.Invoke("Execute", new object[] {
                        sql});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ExecuteSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ExecuteSQL(string sql) {
            object[] results = this.Invoke("ExecuteSQL", new object[] {
                        sql});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/FirmaInGeschaeftspartnerZuFirmaVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool FirmaInGeschaeftspartnerZuFirmaVorhanden(long firmaID, int geschaeftspartnerID) {
            object[] results = this.Invoke("FirmaInGeschaeftspartnerZuFirmaVorhanden", new object[] {
                        firmaID,
                        geschaeftspartnerID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GasMarktgebieteErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GasMarktgebieteErmitteln() {
            object[] results = this.Invoke("GasMarktgebieteErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GasUmlageAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GasUmlageAktualisieren(string gasUmlageJson, long userID) {
            object[] results = this.Invoke("GasUmlageAktualisieren", new object[] {
                        gasUmlageJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GasUmlageTypAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GasUmlageTypAktualisieren(string gasUmlageTypJson) {
            object[] results = this.Invoke("GasUmlageTypAktualisieren", new object[] {
                        gasUmlageTypJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GasUmlageTypLoeschen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GasUmlageTypLoeschen(string gasUmlageTypJson) {
            this.Invoke("GasUmlageTypLoeschen", new object[] {
                        gasUmlageTypJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GasUmlageVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GasUmlageVorhanden(string gasUmlageJson) {
            object[] results = this.Invoke("GasUmlageVorhanden", new object[] {
                        gasUmlageJson});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GasUmlagenErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GasUmlagenErmitteln(int gasUmlageTypID) {
            object[] results = this.Invoke("GasUmlagenErmitteln", new object[] {
                        gasUmlageTypID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GasUmlagenLoeschen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GasUmlagenLoeschen(string gasUmlagenJson) {
            this.Invoke("GasUmlagenLoeschen", new object[] {
                        gasUmlagenJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GehaltsStufenDatenTableSchemaErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GehaltsStufenDatenTableSchemaErmitteln() {
            object[] results = this.Invoke("GehaltsStufenDatenTableSchemaErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GehaltsstuffeSpeichern", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GehaltsstuffeSpeichern(string gehaltsstufeJson, long userID) {
            this.Invoke("GehaltsstuffeSpeichern", new object[] {
                        gehaltsstufeJson,
                        userID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GenerateVPID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GenerateVPID(string plz, string gruppeJson, string vpidBenutzer) {
            object[] results = this.Invoke("GenerateVPID", new object[] {
                        plz,
                        gruppeJson,
                        vpidBenutzer});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuAbnahmestelleAnlegen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GeschaeftspartnerZuAbnahmestelleAnlegen(string geschaeftspartnerJson, long asid, long userID, string enumProductJson) {
            object[] results = this.Invoke("GeschaeftspartnerZuAbnahmestelleAnlegen", new object[] {
                        geschaeftspartnerJson,
                        asid,
                        userID,
                        enumProductJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuAbnahmestelleLoeschen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GeschaeftspartnerZuAbnahmestelleLoeschen(int geschaeftspartnerID, string geschaeftspartnerZuAbnahmestelleIDsJson) {
            this.Invoke("GeschaeftspartnerZuAbnahmestelleLoeschen", new object[] {
                        geschaeftspartnerID,
                        geschaeftspartnerZuAbnahmestelleIDsJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuAbnahmestellenViewErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GeschaeftspartnerZuAbnahmestellenViewErmitteln(string zuordnungenJson) {
            object[] results = this.Invoke("GeschaeftspartnerZuAbnahmestellenViewErmitteln", new object[] {
                        zuordnungenJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuAbnahmnestelleUmhaengen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GeschaeftspartnerZuAbnahmnestelleUmhaengen(string zuordnungenJson, int geschaeftspartnerIdNeu, long userID, System.DateTime gueltigAb) {
            this.Invoke("GeschaeftspartnerZuAbnahmnestelleUmhaengen", new object[] {
                        zuordnungenJson,
                        geschaeftspartnerIdNeu,
                        userID,
                        gueltigAb});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuFirmaAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GeschaeftspartnerZuFirmaAktualisieren(string geschaeftspartnerZuFirmaJson, long userID) {
            object[] results = this.Invoke("GeschaeftspartnerZuFirmaAktualisieren", new object[] {
                        geschaeftspartnerZuFirmaJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuFirmaLoeschen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GeschaeftspartnerZuFirmaLoeschen(string geschaeftspartnerZuFirmaJson) {
            this.Invoke("GeschaeftspartnerZuFirmaLoeschen", new object[] {
                        geschaeftspartnerZuFirmaJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuFirmaUmhaengen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GeschaeftspartnerZuFirmaUmhaengen(string zuordnungenJson, int geschaeftspartnerIdNeu, long userID, System.DateTime gueltigAb) {
            this.Invoke("GeschaeftspartnerZuFirmaUmhaengen", new object[] {
                        zuordnungenJson,
                        geschaeftspartnerIdNeu,
                        userID,
                        gueltigAb});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuFirmenErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GeschaeftspartnerZuFirmenErmitteln(int geschaeftspartnerID) {
            object[] results = this.Invoke("GeschaeftspartnerZuFirmenErmitteln", new object[] {
                        geschaeftspartnerID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuFirmenViewErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GeschaeftspartnerZuFirmenViewErmitteln(string zuordnungenJson) {
            object[] results = this.Invoke("GeschaeftspartnerZuFirmenViewErmitteln", new object[] {
                        zuordnungenJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GeschaeftspartnerZuordnungenUmhaengen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GeschaeftspartnerZuordnungenUmhaengen(string geschaeftspartnerJson, int geschaeftspartnerIdNeu, long userID, System.DateTime gueltigAb) {
            this.Invoke("GeschaeftspartnerZuordnungenUmhaengen", new object[] {
                        geschaeftspartnerJson,
                        geschaeftspartnerIdNeu,
                        userID,
                        gueltigAb});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAktiveDienstleisterZuordnungAS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAktiveDienstleisterZuordnungAS(long asid) {
            object[] results = this.Invoke("GetAktiveDienstleisterZuordnungAS", new object[] {
                        asid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAktiveDienstleisterZuordnungFirma", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAktiveDienstleisterZuordnungFirma(long firmaID) {
            object[] results = this.Invoke("GetAktiveDienstleisterZuordnungFirma", new object[] {
                        firmaID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAktuelleGehaltsstufe", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAktuelleGehaltsstufe(int gehaltsstufeId, string gehaltsstufeBeschreibung) {
            object[] results = this.Invoke("GetAktuelleGehaltsstufe", new object[] {
                        gehaltsstufeId,
                        gehaltsstufeBeschreibung});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetAnreden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAnreden() {
            object[] results = this.Invoke("GetAnreden", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBank", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBank(int bankleitzahl) {
            object[] results = this.Invoke("GetBank", new object[] {
                        bankleitzahl});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBankdaten", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBankdaten() {
            object[] results = this.Invoke("GetBankdaten", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBearbeitungspauschale", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBearbeitungspauschale(int bearbeitungspauschaleID) {
            object[] results = this.Invoke("GetBearbeitungspauschale", new object[] {
                        bearbeitungspauschaleID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBearbeitungspauschalen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBearbeitungspauschalen() {
            object[] results = this.Invoke("GetBearbeitungspauschalen", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBearbeitungspauschalenStandardwert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBearbeitungspauschalenStandardwert(int produktId, int profilId) {
            object[] results = this.Invoke("GetBearbeitungspauschalenStandardwert", new object[] {
                        produktId,
                        profilId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetBearbeitungspauschalenStandardwerte", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetBearbeitungspauschalenStandardwerte() {
            object[] results = this.Invoke("GetBearbeitungspauschalenStandardwerte", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDataSetAsByteArray", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDataSetAsByteArray(string sql) {
            object[] results = this.Invoke("GetDataSetAsByteArray", new object[] {
                        sql});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDienstleisterIdentAdresseTableSchema", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDienstleisterIdentAdresseTableSchema() {
            object[] results = this.Invoke("GetDienstleisterIdentAdresseTableSchema", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetDokumente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDokumente(string zuordnungJson, long id) {
            object[] results = this.Invoke("GetDokumente", new object[] {
                        zuordnungJson,
                        id});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetElektrikerArten", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetElektrikerArten() {
            object[] results = this.Invoke("GetElektrikerArten", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFirstSaleAnschreiben", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFirstSaleAnschreiben() {
            object[] results = this.Invoke("GetFirstSaleAnschreiben", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFirstSaleAnschreibenAnhang", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFirstSaleAnschreibenAnhang(long firstSaleAnschreibenID) {
            object[] results = this.Invoke("GetFirstSaleAnschreibenAnhang", new object[] {
                        firstSaleAnschreibenID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetFullNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetFullNumber([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<long> landesvorwahlID, string number) {
            object[] results = this.Invoke("GetFullNumber", new object[] {
                        landesvorwahlID,
                        number});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGasAufschlaege", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGasAufschlaege(long asid) {
            object[] results = this.Invoke("GetGasAufschlaege", new object[] {
                        asid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGehaltsstufen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGehaltsstufen() {
            object[] results = this.Invoke("GetGehaltsstufen", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetGehaltsstufenByBeschreibung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetGehaltsstufenByBeschreibung(string gehaltsstufeBeschreibung) {
            object[] results = this.Invoke("GetGehaltsstufenByBeschreibung", new object[] {
                        gehaltsstufeBeschreibung});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetKontakt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetKontakt(long kontaktID) {
            object[] results = this.Invoke("GetKontakt", new object[] {
                        kontaktID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetKontaktStatus", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetKontaktStatus(long statusID) {
            object[] results = this.Invoke("GetKontaktStatus", new object[] {
                        statusID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetKontakte", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetKontakte(string filterJson) {
            object[] results = this.Invoke("GetKontakte", new object[] {
                        filterJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetKundensucheView", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetKundensucheView(long firmaID) {
            object[] results = this.Invoke("GetKundensucheView", new object[] {
                        firmaID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetLaenderkennzeichenByLaenderkuerzel", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLaenderkennzeichenByLaenderkuerzel(string laenderKennzeichen) {
            object[] results = this.Invoke("GetLaenderkennzeichenByLaenderkuerzel", new object[] {
                        laenderKennzeichen});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetMeldung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetMeldung(string meldungJson) {
            object[] results = this.Invoke("GetMeldung", new object[] {
                        meldungJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetNB", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNB(string plz, string ort, string strasse, string hausnr, string datum, string spannung) {
            object[] results = this.Invoke("GetNB", new object[] {
                        plz,
                        ort,
                        strasse,
                        hausnr,
                        datum,
                        spannung});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetOraDataSetAsByteArray", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetOraDataSetAsByteArray(string sql) {
            object[] results = this.Invoke("GetOraDataSetAsByteArray", new object[] {
                        sql});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPhotovoltaikAnlage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPhotovoltaikAnlage(long refId, int refType) {
            object[] results = this.Invoke("GetPhotovoltaikAnlage", new object[] {
                        refId,
                        refType});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRechnungsadresse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRechnungsadresse(long asid, string produktJson) {
            object[] results = this.Invoke("GetRechnungsadresse", new object[] {
                        asid,
                        produktJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRechnungsadresseTableSchema", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRechnungsadresseTableSchema() {
            object[] results = this.Invoke("GetRechnungsadresseTableSchema", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetRechnungsadressen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetRechnungsadressen(long firmaID) {
            object[] results = this.Invoke("GetRechnungsadressen", new object[] {
                        firmaID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetSpaAnalyseAbrechnungsGebuehren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetSpaAnalyseAbrechnungsGebuehren() {
            object[] results = this.Invoke("GetSpaAnalyseAbrechnungsGebuehren", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStromAufschlaege", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetStromAufschlaege(long asid) {
            object[] results = this.Invoke("GetStromAufschlaege", new object[] {
                        asid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetStromGasAbnahmestelle", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetStromGasAbnahmestelle(string zielFirmaJson, long asId, int produkt) {
            object[] results = this.Invoke("GetStromGasAbnahmestelle", new object[] {
                        zielFirmaJson,
                        asId,
                        produkt});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTarifzusaetze", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTarifzusaetze() {
            object[] results = this.Invoke("GetTarifzusaetze", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetTarifzusatzPreise", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetTarifzusatzPreise() {
            object[] results = this.Invoke("GetTarifzusatzPreise", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserGroup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserGroup(long userGroupID) {
            object[] results = this.Invoke("GetUserGroup", new object[] {
                        userGroupID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserGroups", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserGroups(long[] ids) {
            object[] results = this.Invoke("GetUserGroups", new object[] {
                        ids});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserKontakt", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserKontakt(long kontaktID, long userID) {
            object[] results = this.Invoke("GetUserKontakt", new object[] {
                        kontaktID,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserKontakte", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserKontakte(long userID, int userGroupID) {
            object[] results = this.Invoke("GetUserKontakte", new object[] {
                        userID,
                        userGroupID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetUserKontonummer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetUserKontonummer(long idUser) {
            object[] results = this.Invoke("GetUserKontonummer", new object[] {
                        idUser});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVertragsDokumentAsZuordnungen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVertragsDokumentAsZuordnungen(int vertragsDokumentID) {
            object[] results = this.Invoke("GetVertragsDokumentAsZuordnungen", new object[] {
                        vertragsDokumentID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVertragsDokumentEnvelope", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVertragsDokumentEnvelope([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> vertragsDokumentID, long idFirma) {
            object[] results = this.Invoke("GetVertragsDokumentEnvelope", new object[] {
                        vertragsDokumentID,
                        idFirma});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVertragsDokumentTypen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVertragsDokumentTypen() {
            object[] results = this.Invoke("GetVertragsDokumentTypen", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVertragsDokumente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVertragsDokumente(long idFirma) {
            object[] results = this.Invoke("GetVertragsDokumente", new object[] {
                        idFirma});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVertragsDokumenteWithDokumentTypIDs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVertragsDokumenteWithDokumentTypIDs(long idFirma, int[] vertragsDokumentTypIDs) {
            object[] results = this.Invoke("GetVertragsDokumenteWithDokumentTypIDs", new object[] {
                        idFirma,
                        vertragsDokumentTypIDs});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVertriebspartnerKundenZugriff", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVertriebspartnerKundenZugriff() {
            object[] results = this.Invoke("GetVertriebspartnerKundenZugriff", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVertriebspartnerKundenZugriffFirma", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVertriebspartnerKundenZugriffFirma(long firmaId) {
            object[] results = this.Invoke("GetVertriebspartnerKundenZugriffFirma", new object[] {
                        firmaId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVertriebspartnerKundenZugriffTableSchema", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVertriebspartnerKundenZugriffTableSchema() {
            object[] results = this.Invoke("GetVertriebspartnerKundenZugriffTableSchema", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetVirtualFile", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetVirtualFile(int virtualFileID) {
            object[] results = this.Invoke("GetVirtualFile", new object[] {
                        virtualFileID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetZweiteAufschlaege", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetZweiteAufschlaege(long asid) {
            object[] results = this.Invoke("GetZweiteAufschlaege", new object[] {
                        asid});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InitVertragsverwaltungData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InitVertragsverwaltungData(long asId, int produktId, bool istPrivateKunde) {
            object[] results = this.Invoke("InitVertragsverwaltungData", new object[] {
                        asId,
                        produktId,
                        istPrivateKunde});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsertZweiterAufschlag", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InsertZweiterAufschlag(string aufschlagJson, long userID) {
            this.Invoke("InsertZweiterAufschlag", new object[] {
                        aufschlagJson,
                        userID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IstFirmaVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IstFirmaVorhanden(long idFirma) {
            object[] results = this.Invoke("IstFirmaVorhanden", new object[] {
                        idFirma});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/IstKooperationFirmaUndBenutzerZugewiesen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IstKooperationFirmaUndBenutzerZugewiesen(long idFirma, long idUser) {
            object[] results = this.Invoke("IstKooperationFirmaUndBenutzerZugewiesen", new object[] {
                        idFirma,
                        idUser});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KontakteExterneTeilnehmerUmschreiben", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KontakteExterneTeilnehmerUmschreiben(long alterTeilnehmerID, long neuerTeilnehmerID, string kontakteJson) {
            object[] results = this.Invoke("KontakteExterneTeilnehmerUmschreiben", new object[] {
                        alterTeilnehmerID,
                        neuerTeilnehmerID,
                        kontakteJson});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/KontakteMitarbeiterUmschreiben", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool KontakteMitarbeiterUmschreiben(long neuerMitarbeiterID, string kontakteJson) {
            object[] results = this.Invoke("KontakteMitarbeiterUmschreiben", new object[] {
                        neuerMitarbeiterID,
                        kontakteJson});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LaenderkennzeichenAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LaenderkennzeichenAktualisieren(string laenderkennzeichenJson) {
            this.Invoke("LaenderkennzeichenAktualisieren", new object[] {
                        laenderkennzeichenJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LaenderkennzeichenInVerwendung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool LaenderkennzeichenInVerwendung(string laenderkennzeichenJson) {
            object[] results = this.Invoke("LaenderkennzeichenInVerwendung", new object[] {
                        laenderkennzeichenJson});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LaenderkennzeichenLoeschen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void LaenderkennzeichenLoeschen(string laenderkennzeichenJson) {
            this.Invoke("LaenderkennzeichenLoeschen", new object[] {
                        laenderkennzeichenJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LaenderkennzeichenTableSchemaErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LaenderkennzeichenTableSchemaErmitteln() {
            object[] results = this.Invoke("LaenderkennzeichenTableSchemaErmitteln", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoginActiveDirectory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LoginActiveDirectory(string userName, string credentialJson) {
            object[] results = this.Invoke("LoginActiveDirectory", new object[] {
                        userName,
                        credentialJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoginActiveDirectoryWithAuthKey", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LoginActiveDirectoryWithAuthKey(string userName, string authKey, string credentialJson) {
            object[] results = this.Invoke("LoginActiveDirectoryWithAuthKey", new object[] {
                        userName,
                        authKey,
                        credentialJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LoginAsOtherUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LoginAsOtherUser(string authUser, string authUserPassword, string targetUser) {
            object[] results = this.Invoke("LoginAsOtherUser", new object[] {
                        authUser,
                        authUserPassword,
                        targetUser});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/NaechsteSpaTextIdErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int NaechsteSpaTextIdErmitteln() {
            object[] results = this.Invoke("NaechsteSpaTextIdErmitteln", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProduktAbnahmestelleErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int ProduktAbnahmestelleErmitteln(long asid) {
            object[] results = this.Invoke("ProduktAbnahmestelleErmitteln", new object[] {
                        asid});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ProvisionImportStarten", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ProvisionImportStarten(string fileTablesJson, string cultureInfoJson) {
            object[] results = this.Invoke("ProvisionImportStarten", new object[] {
                        fileTablesJson,
                        cultureInfoJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RechnungsadresseUebernehmen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RechnungsadresseUebernehmen(string rechnungsadresseJson, string produktJson) {
            this.Invoke("RechnungsadresseUebernehmen", new object[] {
                        rechnungsadresseJson,
                        produktJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoBerechnungenVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool RisikoBerechnungenVorhanden(string geschaeftspartnerZuAbnahmestelleIDsJson) {
            object[] results = this.Invoke("RisikoBerechnungenVorhanden", new object[] {
                        geschaeftspartnerZuAbnahmestelleIDsJson});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoKategorieAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RisikoKategorieAktualisieren(string risikoKategorieJson, long userID) {
            object[] results = this.Invoke("RisikoKategorieAktualisieren", new object[] {
                        risikoKategorieJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoKategorieVorhandeneKategorienErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RisikoKategorieVorhandeneKategorienErmitteln(string risikoKategorieJson) {
            object[] results = this.Invoke("RisikoKategorieVorhandeneKategorienErmitteln", new object[] {
                        risikoKategorieJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoKategorienAngrenzendeKategorienErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RisikoKategorienAngrenzendeKategorienErmitteln(string risikoKategorieJson) {
            object[] results = this.Invoke("RisikoKategorienAngrenzendeKategorienErmitteln", new object[] {
                        risikoKategorieJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoKategorienAngrenzendeKategorienKorrigieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RisikoKategorienAngrenzendeKategorienKorrigieren(string risikoKategorieJson, long userID, string angrenzendeKategorienJson) {
            this.Invoke("RisikoKategorienAngrenzendeKategorienKorrigieren", new object[] {
                        risikoKategorieJson,
                        userID,
                        angrenzendeKategorienJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoKategorienInaktivSetzen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RisikoKategorienInaktivSetzen(string risikoKategorienJson, long userID) {
            this.Invoke("RisikoKategorienInaktivSetzen", new object[] {
                        risikoKategorienJson,
                        userID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoKategorienVorherigeKategorienKorrigieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RisikoKategorienVorherigeKategorienKorrigieren(string risikoKategorieJson, long userID) {
            this.Invoke("RisikoKategorienVorherigeKategorienKorrigieren", new object[] {
                        risikoKategorieJson,
                        userID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoKategorienZukuenftigeKategorienKorrigieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RisikoKategorienZukuenftigeKategorienKorrigieren(string risikoKategorieJson, long userID, bool gueltigBisAktualisieren, string zukuenftigeKategorienJson) {
            this.Invoke("RisikoKategorienZukuenftigeKategorienKorrigieren", new object[] {
                        risikoKategorieJson,
                        userID,
                        gueltigBisAktualisieren,
                        zukuenftigeKategorienJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoPreisUeberschneidungenVerbrauchErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RisikoPreisUeberschneidungenVerbrauchErmitteln(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, int primaryKey, System.DateTime gueltigVon, System.DateTime gueltigBis) {
            object[] results = this.Invoke("RisikoPreisUeberschneidungenVerbrauchErmitteln", new object[] {
                        produktID,
                        kundenTypID,
                        profilID,
                        verbrauchVon,
                        verbrauchBis,
                        primaryKey,
                        gueltigVon,
                        gueltigBis});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoPreisUeberschneidungenZeitraumErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RisikoPreisUeberschneidungenZeitraumErmitteln(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, int primaryKey, System.DateTime gueltigVon, System.DateTime gueltigBis) {
            object[] results = this.Invoke("RisikoPreisUeberschneidungenZeitraumErmitteln", new object[] {
                        produktID,
                        kundenTypID,
                        profilID,
                        verbrauchVon,
                        verbrauchBis,
                        primaryKey,
                        gueltigVon,
                        gueltigBis});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RisikoPreisVorhandenePreiseErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RisikoPreisVorhandenePreiseErmitteln(string risikoPreisJson) {
            object[] results = this.Invoke("RisikoPreisVorhandenePreiseErmitteln", new object[] {
                        risikoPreisJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RolleAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RolleAktualisieren(string rolleJson, long userID) {
            this.Invoke("RolleAktualisieren", new object[] {
                        rolleJson,
                        userID});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveBankdaten", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveBankdaten(string bankdatenJson) {
            this.Invoke("SaveBankdaten", new object[] {
                        bankdatenJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveBearbeitungspauschale", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveBearbeitungspauschale(string bearbeitungspauschaleJson, long userID) {
            object[] results = this.Invoke("SaveBearbeitungspauschale", new object[] {
                        bearbeitungspauschaleJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveBearbeitungspauschalenStandardwert", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveBearbeitungspauschalenStandardwert(string bearbeitungspauschalenStandardwertJson, long userID) {
            object[] results = this.Invoke("SaveBearbeitungspauschalenStandardwert", new object[] {
                        bearbeitungspauschalenStandardwertJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveDokumente", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveDokumente(string dokumentenZuordnungJson, string dokumenteJson) {
            this.Invoke("SaveDokumente", new object[] {
                        dokumentenZuordnungJson,
                        dokumenteJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveEnvelope", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveEnvelope(string envelopeJson) {
            this.Invoke("SaveEnvelope", new object[] {
                        envelopeJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveFirstSaleAnschreibenAnhang", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveFirstSaleAnschreibenAnhang(string firstSaleAnschreibenAnhaengeJson) {
            object[] results = this.Invoke("SaveFirstSaleAnschreibenAnhang", new object[] {
                        firstSaleAnschreibenAnhaengeJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SavePhotovoltaikAnlage", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SavePhotovoltaikAnlage(string pVAnlageInfoJson, long userID) {
            object[] results = this.Invoke("SavePhotovoltaikAnlage", new object[] {
                        pVAnlageInfoJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveRechnungsadresse", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveRechnungsadresse(string rechnungsadresseJson) {
            object[] results = this.Invoke("SaveRechnungsadresse", new object[] {
                        rechnungsadresseJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveSpaAnalyseAbrechnungsGebuehr", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveSpaAnalyseAbrechnungsGebuehr(string spaAnalyseAbrechnungsGebJson, long userID) {
            object[] results = this.Invoke("SaveSpaAnalyseAbrechnungsGebuehr", new object[] {
                        spaAnalyseAbrechnungsGebJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveTarifzusatzPreis", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveTarifzusatzPreis(string preisJson, long userID) {
            object[] results = this.Invoke("SaveTarifzusatzPreis", new object[] {
                        preisJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveVertragsverwaltungData", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveVertragsverwaltungData(string vertragsverwaltungDataJson) {
            this.Invoke("SaveVertragsverwaltungData", new object[] {
                        vertragsverwaltungDataJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SaveVertriebspartnerKundenZugriff", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveVertriebspartnerKundenZugriff(string entityJson, long userID) {
            object[] results = this.Invoke("SaveVertriebspartnerKundenZugriff", new object[] {
                        entityJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SpaTextAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SpaTextAktualisieren(string spaTextJson, long userID) {
            object[] results = this.Invoke("SpaTextAktualisieren", new object[] {
                        spaTextJson,
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SpaTextIdVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SpaTextIdVorhanden(int id) {
            object[] results = this.Invoke("SpaTextIdVorhanden", new object[] {
                        id});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SpaTextSelectAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SpaTextSelectAktualisieren(string spaTextSelectJson) {
            object[] results = this.Invoke("SpaTextSelectAktualisieren", new object[] {
                        spaTextSelectJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SpaTextSelectKombinationVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SpaTextSelectKombinationVorhanden(string spaTextSelectJson) {
            object[] results = this.Invoke("SpaTextSelectKombinationVorhanden", new object[] {
                        spaTextSelectJson});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SpaTextSelectsLoeschen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SpaTextSelectsLoeschen(string spaTextSelectsJson) {
            this.Invoke("SpaTextSelectsLoeschen", new object[] {
                        spaTextSelectsJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SpaTexteInVerwendung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool SpaTexteInVerwendung(string spaTexteJson) {
            object[] results = this.Invoke("SpaTexteInVerwendung", new object[] {
                        spaTexteJson});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SpaTexteLoeschen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SpaTexteLoeschen(string spaTexteJson) {
            this.Invoke("SpaTexteLoeschen", new object[] {
                        spaTexteJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/SpaTexteTableSchema", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SpaTexteTableSchema() {
            object[] results = this.Invoke("SpaTexteTableSchema", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/TarifzusatzPreisTableSchema", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TarifzusatzPreisTableSchema() {
            object[] results = this.Invoke("TarifzusatzPreisTableSchema", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UpdateUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateUser(string userJson) {
            object[] results = this.Invoke("UpdateUser", new object[] {
                        userJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserAnhandUserIDErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UserAnhandUserIDErmitteln(string userID) {
            object[] results = this.Invoke("UserAnhandUserIDErmitteln", new object[] {
                        userID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserGroupAktualisieren", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserGroupAktualisieren(string userGroupJson) {
            this.Invoke("UserGroupAktualisieren", new object[] {
                        userGroupJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserGroupHinzufuegen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserGroupHinzufuegen(string userGroupJson) {
            this.Invoke("UserGroupHinzufuegen", new object[] {
                        userGroupJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserGroupInVerwendung", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UserGroupInVerwendung(long userGroupID) {
            object[] results = this.Invoke("UserGroupInVerwendung", new object[] {
                        userGroupID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserGroupLoeschen", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UserGroupLoeschen(string userGroupsJson) {
            this.Invoke("UserGroupLoeschen", new object[] {
                        userGroupsJson});
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserIDExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UserIDExists(string userID, long id) {
            object[] results = this.Invoke("UserIDExists", new object[] {
                        userID,
                        id});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/UserKontaktDocsVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UserKontaktDocsVorhanden(long kontaktID) {
            object[] results = this.Invoke("UserKontaktDocsVorhanden", new object[] {
                        kontaktID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VPIDExists", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VPIDExists(string vpid, long id, bool neuerUser) {
            object[] results = this.Invoke("VPIDExists", new object[] {
                        vpid,
                        id,
                        neuerUser});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerfuegbareAkquiseProdukteProFirmaErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VerfuegbareAkquiseProdukteProFirmaErmitteln(string firmenIdsJson) {
            object[] results = this.Invoke("VerfuegbareAkquiseProdukteProFirmaErmitteln", new object[] {
                        firmenIdsJson});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VertragsDokumentVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VertragsDokumentVorhanden(long idFirma) {
            object[] results = this.Invoke("VertragsDokumentVorhanden", new object[] {
                        idFirma});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VertriebscenterUebersichtErmitteln", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VertriebscenterUebersichtErmitteln(int akquiseProdukt, int akquiseKategorie, int akquiseStatus, int kundenStatus, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> wiedervorlageVon, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> wiedervorlageBis, string kontaktartIDsJson, string vertriebsstrukturJson, long userID, int page, int pageSize) {
            object[] results = this.Invoke("VertriebscenterUebersichtErmitteln", new object[] {
                        akquiseProdukt,
                        akquiseKategorie,
                        akquiseStatus,
                        kundenStatus,
                        wiedervorlageVon,
                        wiedervorlageBis,
                        kontaktartIDsJson,
                        vertriebsstrukturJson,
                        userID,
                        page,
                        pageSize});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VertriebspartnerKundenZugriffVorhanden", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VertriebspartnerKundenZugriffVorhanden(long firmaID, long userID) {
            object[] results = this.Invoke("VertriebspartnerKundenZugriffVorhanden", new object[] {
                        firmaID,
                        userID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VertriebsstempelAendern", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VertriebsstempelAendern(string firmenIdsJson, long levelAgreementID, long idUser) {
            object[] results = this.Invoke("VertriebsstempelAendern", new object[] {
                        firmenIdsJson,
                        levelAgreementID,
                        idUser});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VertriebsstempelUeberschreiben", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string VertriebsstempelUeberschreiben(string firmenIdsJson, long levelAgreementID, long idUser) {
            object[] results = this.Invoke("VertriebsstempelUeberschreiben", new object[] {
                        firmenIdsJson,
                        levelAgreementID,
                        idUser});
            return ((string)(results[0]));
        }
        
        private void OnGeschaeftspartnerZuAbnahmestellenErmittelnOperationCompleted(object arg) {
            if ((this.GeschaeftspartnerZuAbnahmestellenErmittelnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeschaeftspartnerZuAbnahmestellenErmittelnCompleted(this, new GeschaeftspartnerZuAbnahmestellenErmittelnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
