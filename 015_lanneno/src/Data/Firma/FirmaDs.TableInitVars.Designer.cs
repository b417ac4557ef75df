#pragma warning disable 1591

namespace lanneno.Data.Firma {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("FirmaDs")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class FirmaDs : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblFirmaDataTable : global::System.Data.TypedTableBase<tblFirmaRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
            internal void InitVars() {
                this.columnKntId = base.Columns["KntId"];
                this.columnAnrede = base.Columns["Anrede"];
                this.columnTitel = base.Columns["Titel"];
                this.columnNachname = base.Columns["Nachname"];
                this.columnKorrespondenzName = base.Columns["KorrespondenzName"];
                this.columnKurzBezeichnung = base.Columns["KurzBezeichnung"];
                this.columnStrasse = base.Columns["Strasse"];
                this.columnPostfach = base.Columns["Postfach"];
                this.columnPLZ = base.Columns["PLZ"];
                this.columnOrt = base.Columns["Ort"];
                this.columnLandId = base.Columns["LandId"];
                this.columnTelefon = base.Columns["Telefon"];
                this.columnTelefonprivat = base.Columns["Telefonprivat"];
                this.columnTelefonmobil = base.Columns["Telefonmobil"];
                this.columnTelefax = base.Columns["Telefax"];
                this.columnEmail = base.Columns["Email"];
                this.columnHomepage = base.Columns["Homepage"];
                this.columnBriefAnrede = base.Columns["BriefAnrede"];
                this.columnUstId = base.Columns["UstId"];
                this.columnInCreditUmwandeln = base.Columns["InCreditUmwandeln"];
                this.columnLgeId = base.Columns["LgeId"];
                this.columnBankName = base.Columns["BankName"];
                this.columnBankLKZ = base.Columns["BankLKZ"];
                this.columnBankKonto = base.Columns["BankKonto"];
                this.columnBankIBAN = base.Columns["BankIBAN"];
                this.columnBankSWIFT = base.Columns["BankSWIFT"];
                this.columnKanal = base.Columns["Kanal"];
                this.columnUmsatzsteuerArt = base.Columns["UmsatzsteuerArt"];
                this.columnKreditkontrolle = base.Columns["Kreditkontrolle"];
                this.columnRechAdrNr = base.Columns["RechAdrNr"];
                this.columnDebitorenkonto = base.Columns["Debitorenkonto"];
                this.columnFibuUebernahme = base.Columns["FibuUebernahme"];
                this.columnFibuUebernahmeDatum = base.Columns["FibuUebernahmeDatum"];
                this.columnFibuMahnsperre = base.Columns["FibuMahnsperre"];
                this.columnFibuMahnsperreDatenKopieren = base.Columns["FibuMahnsperreDatenKopieren"];
                this.columnFibuVariante = base.Columns["FibuVariante"];
                this.columnFibuVarianteStamm = base.Columns["FibuVarianteStamm"];
                this.columnBislang = base.Columns["Bislang"];
                this.columnBisVerwendung = base.Columns["BisVerwendung"];
                this.columnBisTuWort = base.Columns["BisTuWort"];
                this.columnBisUmsatz = base.Columns["BisUmsatz"];
                this.columnBisMonat = base.Columns["BisMonat"];
                this.columnBisBeginn = base.Columns["BisBeginn"];
                this.columnFbwId = base.Columns["FbwId"];
                this.columnDruckvorlageStammblatt = base.Columns["DruckvorlageStammblatt"];
                this.columnVerbandId = base.Columns["VerbandId"];
                this.columnTelefon2 = base.Columns["Telefon2"];
                this.columnTelefax2 = base.Columns["Telefax2"];
                this.columnDatevAbrufdatum = base.Columns["DatevAbrufdatum"];
                this.columnIstVerband = base.Columns["IstVerband"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnAnlage = base.Columns["Anlage"];
                this.columnMutation = base.Columns["Mutation"];
                this.columnRowkey = base.Columns["Rowkey"];
                this.columnRowkey2 = base.Columns["Rowkey2"];
                this.columnKntCloneId = base.Columns["KntCloneId"];
                this.columnUsername = base.Columns["Username"];
                this.columnLosgeloest = base.Columns["Losgeloest"];
                this.columnMailverkehrOk = base.Columns["MailverkehrOk"];
                this.columnSprache = base.Columns["Sprache"];
                this.columnMahnstopp = base.Columns["Mahnstopp"];
                this.columnSteuerfrei = base.Columns["Steuerfrei"];
                this.columnZahlBed = base.Columns["ZahlBed"];
                this.columnProvisionbeimHandel = base.Columns["ProvisionbeimHandel"];
                this.columnEORINr = base.Columns["EORINr"];
                this.columnKsKey = base.Columns["KsKey"];
                this.columnLieferBed = base.Columns["LieferBed"];
                this.columnTransportUeber = base.Columns["TransportUeber"];
                this.columnTransportKosten = base.Columns["TransportKosten"];
                this.columnWarenUrsprung = base.Columns["WarenUrsprung"];
                this.columnProzessAlsPapierdokument = base.Columns["ProzessAlsPapierdokument"];
                this.columnStatus = base.Columns["Status"];
                this.columnVNV = base.Columns["VNV"];
                this.columnHatOffenePosten = base.Columns["HatOffenePosten"];
                this.columnHatOffeneAnfragen = base.Columns["HatOffeneAnfragen"];
                this.columnLaden = base.Columns["Laden"];
                this.columnEvent = base.Columns["Event"];
                this.columnAddUserName = base.Columns["AddUserName"];
                this.columnUpdateUserName = base.Columns["UpdateUserName"];
                this.columnAdrNr = base.Columns["AdrNr"];
                this.columnAddTimestamp = base.Columns["AddTimestamp"];
                this.columnUpdateTimestamp = base.Columns["UpdateTimestamp"];
                this.columnKursKundenwaehrung = base.Columns["KursKundenwaehrung"];
                this.columnMwstgruppe = base.Columns["Mwstgruppe"];
                this.columnOrganisationseinheitId = base.Columns["OrganisationseinheitId"];
                this.columnZertifikatsnummer = base.Columns["Zertifikatsnummer"];
                this.columnStandardBevollmaechtigtenId = base.Columns["StandardBevollmaechtigtenId"];
                this.columnCheckPraxisbesatzung = base.Columns["CheckPraxisbesatzung"];
                this.columnCheckSchliesstag = base.Columns["CheckSchliesstag"];
                this.columnQrGruenID = base.Columns["QrGruenID"];
                this.columnMwstrefNr = base.Columns["MwstrefNr"];
                this.columnIsSupplier = base.Columns["IsSupplier"];
                this.columnIsStorpedOrFailed = base.Columns["IsStorpedOrFailed"];
                this.columnGmdsID = base.Columns["GmdsID"];
                this.columnHGHID_ExtenIdent = base.Columns["HGHID_ExtenIdent"];
                this.columnAuthorizationOverwrites = base.Columns["AuthorizationOverwrites"];
                this.columnValidatedAddress = base.Columns["ValidatedAddress"];
                this.columnVerwaltung = base.Columns["Verwaltung"];
                this.columnAusbildungsbetrieb = base.Columns["Ausbildungsbetrieb"];
                this.columnSiegel = base.Columns["Siegel"];
                this.columnAufnahmeaktion = base.Columns["Aufnahmeaktion"];
                this.columnManuellLetzterUserName = base.Columns["ManuellLetzterUserName"];
                this.columnCompanyNr = base.Columns["CompanyNr"];
                this.columnCompanyCloneNr = base.Columns["CompanyCloneNr"];
                this.columnCompanyRevision = base.Columns["CompanyRevision"];
                this.columnFirmaTyp = base.Columns["FirmaTyp"];
                this.columncreation_userName = base.Columns["creation_userName"];
                this.columncreation_timestamp = base.Columns["creation_timestamp"];
                this.columnchange_userName = base.Columns["change_userName"];
                this.columnchange_timestamp = base.Columns["change_timestamp"];
            }
        }
    }
}

#pragma warning restore 1591
