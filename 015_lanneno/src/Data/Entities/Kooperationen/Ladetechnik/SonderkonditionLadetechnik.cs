using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.Kooperationen.Ladetechnik;

/// <summary>
/// SonderkonditionLadetechnik
/// </summary>
/// <remarks>tblSonderkonditionenLadetechnik</remarks>
[TableName("tblSonderkonditionenLadetechnik")]
public class SonderkonditionLadetechnik
{
    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [PrimaryKeyAutoIncrement]
    public int SonderkonditionenLadetechnikID { get; set; }


    /// <summary>
    /// SonderkonditionID
    /// </summary>
    public int SonderkonditionID { get; set; }

    /// <summary>
    /// GueltigAb
    /// </summary>
    public DateTime GueltigAb { get; set; }

    /// <summary>
    /// Initializes a new instance of the <see cref="SonderkonditionLadetechnik"/> class.
    /// </summary>
    public SonderkonditionLadetechnik()
    {
    }
}
