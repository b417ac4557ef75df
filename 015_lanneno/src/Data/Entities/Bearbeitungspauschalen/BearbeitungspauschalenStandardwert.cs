/*
 * Row of tblBearbeitungspauschalenStandardwerte that ties a ProduktID and a ProfilID to a
 * BearbeitungspauschaleID. It carries the same audit, validity and Inaktiv members as
 * Bearbeitungspauschale, so both types fit the same interfaces.
 */
using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using lanneno.Data.Entities.Bearbeitungspauschalen.Interfaces;

namespace lanneno.Data.Entities.Bearbeitungspauschalen;
[TableName("tblBearbeitungspauschalenStandardwerte")]
public class BearbeitungspauschalenStandardwert : IBearbeitungspauschale, IAenderungsInformation, IGueltigkeitsInformationMitInaktiv
{
    [PrimaryKeyAutoIncrement]
    public int BearbeitungspauschaleStandardwertID { get; set; }

    public int ProduktID { get; set; }

    public int ProfilID { get; set; }

    public int BearbeitungspauschaleID { get; set; }
    /// <summary>
    /// Produkt, Profil and Bearbeitungspauschale are text companions of the three ids above and
    /// carry DisplayOnly.
    /// </summary>
    [DisplayOnly]
    public string Produkt { get; set; }
    [DisplayOnly]
    public string Profil { get; set; }
    [DisplayOnly]
    public string Bearbeitungspauschale { get; set; }

    public DateTime AngelegtAm { get; set; }
    public long AngelegtVon { get; set; }
    public DateTime BearbeitetAm { get; set; }
    public long BearbeitetVon { get; set; }
    public DateTime GueltigVon { get; set; }
    public DateTime GueltigBis { get; set; }
    public bool Inaktiv { get; set; }
    /// <summary>
    /// Through IBearbeitungspauschale, ID means this row's own key,
    /// BearbeitungspauschaleStandardwertID, not the referenced BearbeitungspauschaleID. Assigning
    /// ID therefore changes the row key and leaves the link untouched.
    /// </summary>
    int IBearbeitungspauschale.ID { get => BearbeitungspauschaleStandardwertID; set => BearbeitungspauschaleStandardwertID = value; }
}
