/*
 * Record for tblBearbeitungspauschale with two description texts, creation and edit stamps whose
 * user ids are long, a GueltigVon/GueltigBis window and an Inaktiv flag. These members back
 * IAenderungsInformation and IGueltigkeitsInformationMitInaktiv.
 */
using System;
using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;
using lanneno.Data.Entities.Bearbeitungspauschalen.Interfaces;

namespace lanneno.Data.Entities.Bearbeitungspauschalen;
[TableName("tblBearbeitungspauschale")]
public class Bearbeitungspauschale : IBearbeitungspauschale, IAenderungsInformation, IGueltigkeitsInformationMitInaktiv
{
    [PrimaryKeyAutoIncrement]
    public int BearbeitungspauschaleID { get; set; }
    public string Beschreibung { get; set; }
    public string FSBeschreibung { get; set; }
    public DateTime AngelegtAm { get; set; }
    public long AngelegtVon { get; set; }
    public DateTime BearbeitetAm { get; set; }
    public long BearbeitetVon { get; set; }
    public DateTime GueltigVon { get; set; }
    public DateTime GueltigBis { get; set; }
    public bool Inaktiv { get; set; }
    /// <summary>
    /// Explicit interface member, so ID is reachable only through IBearbeitungspauschale. Reading
    /// or writing it goes straight to BearbeitungspauschaleID.
    /// </summary>
    int IBearbeitungspauschale.ID { get => BearbeitungspauschaleID; set => BearbeitungspauschaleID = value; }
}
