using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Kooperationen.GroupZuordnungen;

/// <summary>
/// SonderkonditionenGroupZuordnung
/// </summary>
[TableName("tblSonderkonditionenGroupZuordnung")]
public class SonderkonditionenGroupZuordnung
{
    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [PrimaryKeyAutoIncrement]
    public long SonderkonditionenGroupZuordnungID { get; set; }


    /// <summary>
    /// ProduktID
    /// </summary>
    public int ProduktID { get; set; }

    /// <summary>
    /// GroupID
    /// </summary>
    public long GroupID { get; set; }

    /// <summary>
    /// SonderkonditionID
    /// </summary>
    public int SonderkonditionID { get; set; }

    /// <summary>
	/// Initializes a new instance of the <see cref="SonderkonditionenGroupZuordnung" /> class.
	/// </summary>
	public SonderkonditionenGroupZuordnung()
	{
	}
}
