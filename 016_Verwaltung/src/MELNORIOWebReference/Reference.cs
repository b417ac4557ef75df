namespace Verwaltung.MELNORIOWebReference;

public delegate void AVRErstellen_StromCompletedEventHandler(object sender, AVRErstellen_StromCompletedEventArgs e);

public delegate void AVRErstellen_GasCompletedEventHandler(object sender, AVRErstellen_GasCompletedEventArgs e);

public delegate void AVRErstellen_NMCompletedEventHandler(object sender, AVRErstellen_NMCompletedEventArgs e);

public delegate void CheckGehaltsstufeCompletedEventHandler(object sender, CheckGehaltsstufeCompletedEventArgs e);

public delegate void BankdatenInAbnahmestellenVorhandenCompletedEventHandler(object sender,
    BankdatenInAbnahmestellenVorhandenCompletedEventArgs e);

public delegate void ConvertDataTableToBankdatenCompletedEventHandler(object sender,
    ConvertDataTableToBankdatenCompletedEventArgs e);

public delegate void GetBankCompletedEventHandler(object sender, GetBankCompletedEventArgs e);

public delegate void GetBankdatenCompletedEventHandler(object sender, GetBankdatenCompletedEventArgs e);

public delegate void ConvertExcelFileToDataTableCompletedEventHandler(object sender,
    ConvertExcelFileToDataTableCompletedEventArgs e);

public delegate void ConvertCsvFileToDataTableCompletedEventHandler(object sender,
    ConvertCsvFileToDataTableCompletedEventArgs e);

public delegate void ExecuteCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void ExecuteSQLCompletedEventHandler(object sender, ExecuteSQLCompletedEventArgs e);

public delegate void BegruessungsschreibenDocxToPdfCompletedEventHandler(object sender,
    BegruessungsschreibenDocxToPdfCompletedEventArgs e);

public delegate void DownloadFileCompletedEventHandler(object sender, DownloadFileCompletedEventArgs e);

[System.Serializable]
[System.Xml.Serialization.XmlType(Namespace = "http://tempuri.org/")]
[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
public enum DocumentTemplate
{
    LadeTechnik_Angebot,
    AGB_E_Ladestationen,
    LadeAS_Angebotsbestaetigung,
    LadeAS_Rechnung
}

public delegate void GenerateNewNumberCompletedEventHandler(object sender, GenerateNewNumberCompletedEventArgs e);

public delegate void GenerateVPIDCompletedEventHandler(object sender, GenerateVPIDCompletedEventArgs e);

public delegate void AktuelleVersionInBenutzungCompletedEventHandler(object sender,
    AktuelleVersionInBenutzungCompletedEventArgs e);

public delegate void Abfrage_HistorieCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void AlleGasUmlageTypenErmittelnCompletedEventHandler(object sender,
    AlleGasUmlageTypenErmittelnCompletedEventArgs e);

public delegate void AbnahmestellenErmittelnCompletedEventHandler(object sender,
    AbnahmestellenErmittelnCompletedEventArgs e);

public delegate void GasUmlagenErmittelnCompletedEventHandler(object sender, GasUmlagenErmittelnCompletedEventArgs e);

public delegate void GasMarktgebieteErmittelnCompletedEventHandler(object sender,
    GasMarktgebieteErmittelnCompletedEventArgs e);

public delegate void GasUmlageVorhandenCompletedEventHandler(object sender, GasUmlageVorhandenCompletedEventArgs e);

public delegate void GasUmlageAktualisierenCompletedEventHandler(object sender, GasUmlageAktualisierenCompletedEventArgs e);

public delegate void GasUmlagenLoeschenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void GasUmlageTypAktualisierenCompletedEventHandler(object sender,
    GasUmlageTypAktualisierenCompletedEventArgs e);

public delegate void GasUmlageTypLoeschenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void GetAnredenCompletedEventHandler(object sender, GetAnredenCompletedEventArgs e);

public delegate void BearbeitungspauschaleVerwendetCompletedEventHandler(object sender,
    BearbeitungspauschaleVerwendetCompletedEventArgs e);

public delegate void BeschreibungSpaTextAktualisierenCompletedEventHandler(object sender,
    BeschreibungSpaTextAktualisierenCompletedEventArgs e);

public delegate void AddAGBCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void AddTarifInformationsBlattCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void GehaltsStufenDatenTableSchemaErmittelnCompletedEventHandler(object sender,
    GehaltsStufenDatenTableSchemaErmittelnCompletedEventArgs e);

public delegate void GehaltsstuffeSpeichernCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void DeleteGehaltsstufeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void AlleLaenderkennzeichenErmittelnCompletedEventHandler(object sender,
    AlleLaenderkennzeichenErmittelnCompletedEventArgs e);

public delegate void DeleteDokumentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void AlleGeschaeftspartnerErmittelnCompletedEventHandler(object sender,
    AlleGeschaeftspartnerErmittelnCompletedEventArgs e);

public delegate void FirmaInGeschaeftspartnerZuFirmaVorhandenCompletedEventHandler(object sender,
    FirmaInGeschaeftspartnerZuFirmaVorhandenCompletedEventArgs e);

public delegate void GeschaeftspartnerAktualisierenCompletedEventHandler(object sender,
    GeschaeftspartnerAktualisierenCompletedEventArgs e);

public delegate void DeleteUserKontaktCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void GeschaeftspartnerViewErmittelnCompletedEventHandler(object sender,
    GeschaeftspartnerViewErmittelnCompletedEventArgs e);

public delegate void GeschaeftspartnerZuFirmaAktualisierenCompletedEventHandler(object sender,
    GeschaeftspartnerZuFirmaAktualisierenCompletedEventArgs e);

public delegate void GeschaeftspartnerZuAbnahmestelleAktualisierenCompletedEventHandler(object sender,
    GeschaeftspartnerZuAbnahmestelleAktualisierenCompletedEventArgs e);

public delegate void AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenCompletedEventHandler(object sender,
    AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhandenCompletedEventArgs e);

public delegate void GeschaeftspartnerZuAbnahmestelleLoeschenCompletedEventHandler(object sender,
    System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void AbnahmestelleKopierenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void DeleteRechnungsadresseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void GeschaeftspartnerZuAbnahmestellenViewErmittelnCompletedEventHandler(object sender,
    GeschaeftspartnerZuAbnahmestellenViewErmittelnCompletedEventArgs e);

public delegate void GeschaeftspartnerZuAbnahmnestelleUmhaengenCompletedEventHandler(object sender,
    System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void AlleGeschaeftspartnerZuAbnahmestellenErmittelnCompletedEventHandler(object sender,
    AlleGeschaeftspartnerZuAbnahmestellenErmittelnCompletedEventArgs e);

public delegate void GeschaeftspartnerZuFirmaLoeschenCompletedEventHandler(object sender,
    System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void GeschaeftspartnerZuFirmaUmhaengenCompletedEventHandler(object sender,
    System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void AlleGeschaeftspartnerZuFirmenErmittelnCompletedEventHandler(object sender,
    AlleGeschaeftspartnerZuFirmenErmittelnCompletedEventArgs e);

public delegate void GeschaeftspartnerZuFirmenErmittelnCompletedEventHandler(object sender,
    GeschaeftspartnerZuFirmenErmittelnCompletedEventArgs e);

public delegate void GeschaeftspartnerZuFirmenViewErmittelnCompletedEventHandler(object sender,
    GeschaeftspartnerZuFirmenViewErmittelnCompletedEventArgs e);

public delegate void GeschaeftspartnerZuordnungenUmhaengenCompletedEventHandler(object sender,
    System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void GeschaeftspartnerZuAbnahmestelleAnlegenCompletedEventHandler(object sender,
    GeschaeftspartnerZuAbnahmestelleAnlegenCompletedEventArgs e);

public delegate void AlleGeschaeftspartnerZuordnungenErmittelnCompletedEventHandler(object sender,
    AlleGeschaeftspartnerZuordnungenErmittelnCompletedEventArgs e);

public delegate void GeschaeftspartnerZuAbnahmestellenErmittelnCompletedEventHandler(object sender,
    GeschaeftspartnerZuAbnahmestellenErmittelnCompletedEventArgs e);

public delegate void GetAktiveDienstleisterZuordnungASCompletedEventHandler(object sender,
    GetAktiveDienstleisterZuordnungASCompletedEventArgs e);

public delegate void GetAktiveDienstleisterZuordnungFirmaCompletedEventHandler(object sender,
    GetAktiveDienstleisterZuordnungFirmaCompletedEventArgs e);

public delegate void DienstleisterIdentAnlegenCompletedEventHandler(object sender,
    DienstleisterIdentAnlegenCompletedEventArgs e);

public delegate void DienstleisterZuordnungAufhebenASCompletedEventHandler(object sender,
    DienstleisterZuordnungAufhebenASCompletedEventArgs e);

public delegate void DienstleisterZuordnungAufhebenFirmaCompletedEventHandler(object sender,
    DienstleisterZuordnungAufhebenFirmaCompletedEventArgs e);

public delegate void CreateContactCompletedEventHandler(object sender, CreateContactCompletedEventArgs e);

public delegate void GetAktuelleGehaltsstufeCompletedEventHandler(object sender,
    GetAktuelleGehaltsstufeCompletedEventArgs e);

public delegate void BeitrittCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void DeleteSpaAnalyseAbrechnungsGebuehrCompletedEventHandler(object sender,
    System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void ElaVorhandenCompletedEventHandler(object sender, ElaVorhandenCompletedEventArgs e);

public delegate void CheckSpaAnalyseAbrechnungsGebuehrCompletedEventHandler(object sender,
    CheckSpaAnalyseAbrechnungsGebuehrCompletedEventArgs e);

public delegate void AlleSpaTextSelectsErmittelnCompletedEventHandler(object sender,
    AlleSpaTextSelectsErmittelnCompletedEventArgs e);

public delegate void CheckBearbeitungspauschaleCompletedEventHandler(object sender,
    CheckBearbeitungspauschaleCompletedEventArgs e);

public delegate void BearbeitungspauschaleTableSchemaCompletedEventHandler(object sender,
    BearbeitungspauschaleTableSchemaCompletedEventArgs e);

public delegate void DeleteBearbeitungspauschaleCompletedEventHandler(object sender,
    System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void AufschlagPruefenCompletedEventHandler(object sender, AufschlagPruefenCompletedEventArgs e);

public delegate void DeleteFirstSaleAnschreibenCompletedEventHandler(object sender,
    System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void AlleSpaTexteErmittelnCompletedEventHandler(object sender, AlleSpaTexteErmittelnCompletedEventArgs e);

public delegate void CheckDataRisikoBerechnungCompletedEventHandler(object sender,
    CheckDataRisikoBerechnungCompletedEventArgs e);

public delegate void GetBearbeitungspauschaleCompletedEventHandler(object sender,
    GetBearbeitungspauschaleCompletedEventArgs e);

public delegate void CheckTarifzusatzPreisCompletedEventHandler(object sender, CheckTarifzusatzPreisCompletedEventArgs e);

public delegate void CheckZweiterAufschlagCompletedEventHandler(object sender, CheckZweiterAufschlagCompletedEventArgs e);

public delegate void DeleteZweiterAufschlagCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void GetBearbeitungspauschalenCompletedEventHandler(object sender,
    GetBearbeitungspauschalenCompletedEventArgs e);

public delegate void AlleHistorischenRisikoPreiseErmittelnCompletedEventHandler(object sender,
    AlleHistorischenRisikoPreiseErmittelnCompletedEventArgs e);

public delegate void AlleHistorischenRisikoKategorienErmittelnCompletedEventHandler(object sender,
    AlleHistorischenRisikoKategorienErmittelnCompletedEventArgs e);

public delegate void GetBearbeitungspauschalenStandardwertCompletedEventHandler(object sender,
    GetBearbeitungspauschalenStandardwertCompletedEventArgs e);

public delegate void AufschlaegeKorrigierenCompletedEventHandler(object sender, AufschlaegeKorrigierenCompletedEventArgs e);

public delegate void CheckBearbeitungspauschalenStandardwertCompletedEventHandler(object sender,
    CheckBearbeitungspauschalenStandardwertCompletedEventArgs e);

public delegate void DeleteBearbeitungspauschalenStandardwertCompletedEventHandler(object sender,
    System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void CheckSoftwareUpdateCompletedEventHandler(object sender, CheckSoftwareUpdateCompletedEventArgs e);

public delegate void CalcEOStromPreis_NECompletedEventHandler(object sender, CalcEOStromPreis_NECompletedEventArgs e);

public delegate void DeleteGasAufschlagCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void DeleteStromAufschlagCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

public delegate void AlleRisikoKategorienErmittelnCompletedEventHandler(object sender,
    AlleRisikoKategorienErmittelnCompletedEventArgs e);

public delegate void AlleRisikoPreiseErmittelnCompletedEventHandler(object sender,
    AlleRisikoPreiseErmittelnCompletedEventArgs e);

public delegate void AlleAbnahmestellenStatusErmittelnCompletedEventHandler(object sender,
    AlleAbnahmestellenStatusErmittelnCompletedEventArgs e);

public delegate void AlleUserGroupsErmittelnCompletedEventHandler(object sender,
    AlleUserGroupsErmittelnCompletedEventArgs e);
