using lanneno.Data.Attributes;
using lanneno.Data.Entities.Kooperationen.Interfaces;

namespace lanneno.Data.Entities.Kooperationen.UserZuordnungen;

/// <summary>
/// LadetechnikUserMitgliederkategorie
/// </summary>
[TableName("tblLadetechnikUserMitgliederkategorie")]
public class LadetechnikUserMitgliederkategorie : IUserMitgliederkategorie
{
    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [DisplayOnly]
    public int UserMitgliederkategorieID
    {
        // Alias of LadetechnikUserMitgliederkategorieID so this table can be handled through
        // IUserMitgliederkategorie like the other user category tables. Both names share one
        // backing value; only the auto-increment property below carries the
        // PrimaryKeyAutoIncrement attribute.
        get { return LadetechnikUserMitgliederkategorieID; }
        set { LadetechnikUserMitgliederkategorieID = value; }
    }

    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [PrimaryKeyAutoIncrement]
    public int LadetechnikUserMitgliederkategorieID { get; set; }


    /// <summary>
    /// IDUser
    /// </summary>
    public long? IDUser { get; set; }

    /// <summary>
    /// IDMitgliederkategorie
    /// </summary>
    public int? IDMitgliederkategorie { get; set; }

    /// <summary>
	/// Initializes a new instance of the <see cref="LadetechnikUserMitgliederkategorie" /> class.
	/// </summary>
	public LadetechnikUserMitgliederkategorie()
	{
	}
}
