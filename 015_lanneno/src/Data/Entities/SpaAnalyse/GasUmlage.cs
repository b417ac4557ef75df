/*
 * Row type for tblGasUmlage. It holds a Betrag for one IDProfile, IDMarktgebiet and
 * GasUmlageTypID, valid from GueltigVon to GueltigBis and switchable through Inaktiv, with the
 * creator and editor stamps that its interfaces require.
 */
using System;
namespace lanneno.Data.Entities.SpaAnalyse;

[Attributes.TableName("tblGasUmlage")]
public class GasUmlage : _EntityInterfaces.IGueltigkeitsInformation, _EntityInterfaces.IGueltigkeitsInformationMitInaktiv, _EntityInterfaces.IAenderungsInformation
{
    [Attributes.PrimaryKeyAutoIncrement]
    public int GasUmlageID { get; set; }

    public int IDProfile { get; set; }

    public int IDMarktgebiet { get; set; }

    /// <summary>
    /// Has the same name and int type as the primary key of GasUmlageTyp.
    /// </summary>
    public int GasUmlageTypID { get; set; }

    /// <summary>
    /// Betrag is the only nullable stored value here; the dates, flags and IDs always carry a
    /// value.
    /// </summary>
    public decimal? Betrag { get; set; }

    public DateTime GueltigVon { get; set; }

    public DateTime GueltigBis { get; set; }

    public bool Inaktiv { get; set; }

    public DateTime AngelegtAm { get; set; }

    public long AngelegtVon { get; set; }

    public DateTime BearbeitetAm { get; set; }

    public long BearbeitetVon { get; set; }

    /// <summary>
    /// Profil and Marktgebiet carry the DisplayOnly marker, unlike the ID columns beside them.
    /// </summary>
    [DisplayOnly]
    public string? Profil { get; set; }

    [DisplayOnly]
    public string? Marktgebiet { get; set; }
}
