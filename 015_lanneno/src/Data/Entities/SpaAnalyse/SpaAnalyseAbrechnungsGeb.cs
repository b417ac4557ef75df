/*
 * Row type for tblSPA_AbrechnungsGeb. It holds an int AbrechnungsGeb for one IDProdukt and
 * IDProfil, together with a Verbrauch_Bis value and a BearbeitungspauschaleID. Its interfaces add
 * a validity period, an Inaktiv flag and audit stamps, and it can be handled as an
 * IBearbeitungspauschale.
 */
using System;
namespace lanneno.Data.Entities.SpaAnalyse;

[Attributes.TableName("tblSPA_AbrechnungsGeb")]
public class SpaAnalyseAbrechnungsGeb : Bearbeitungspauschalen.Interfaces.IBearbeitungspauschale, _EntityInterfaces.IAenderungsInformation, _EntityInterfaces.IGueltigkeitsInformationMitInaktiv, _EntityInterfaces.IGueltigkeitsInformation
{
    [Attributes.PrimaryKeyAutoIncrement]
    public int ID { get; set; }

    public int IDProdukt { get; set; }

    public int IDProfil { get; set; }

    /// <summary>
    /// Verbrauch_Bis is an int, like AbrechnungsGeb, so only whole values are held.
    /// </summary>
    public int Verbrauch_Bis { get; set; }

    public int AbrechnungsGeb { get; set; }

    public int BearbeitungspauschaleID { get; set; }

    [DisplayOnly]
    public string? Produkt { get; set; }

    [DisplayOnly]
    public string? Profil { get; set; }

    [DisplayOnly]
    public string? Bearbeitungspauschale { get; set; }

    public DateTime AngelegtAm { get; set; }

    public long AngelegtVon { get; set; }

    public DateTime BearbeitetAm { get; set; }

    public long BearbeitetVon { get; set; }

    public DateTime GueltigVon { get; set; }

    public DateTime GueltigBis { get; set; }

    public bool Inaktiv { get; set; }

    /// <summary>
    /// This explicit implementation forwards the interface's ID to the public ID. Reads and writes
    /// through IBearbeitungspauschale therefore change the same primary key.
    /// </summary>
    int Bearbeitungspauschalen.Interfaces.IBearbeitungspauschale.ID {
        get => ID;
        set => ID = value;
    }
}
