/*
 * Row type for tblSpaModus holding a description, an Aktiv flag, a Typ code and a year range that
 * starts at JahrVon.
 */
namespace lanneno.Data.Entities.SpaAnalyse;

[Attributes.TableName("tblSpaModus")]
public class SpaModus
{
    [Attributes.PrimaryKeyAutoIncrement]
    public int ID { get; set; }

    public string Beschreibung { get; set; }

    public bool Aktiv { get; set; }

    public int JahrVon { get; set; }

    /// <summary>
    /// JahrBis is nullable, so a row can have no end year.
    /// </summary>
    public int? JahrBis { get; set; }

    public int Typ { get; set; }
}
