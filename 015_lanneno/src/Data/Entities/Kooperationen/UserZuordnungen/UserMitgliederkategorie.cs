using lanneno.Data.Attributes;
using lanneno.Data.Entities.Kooperationen.Interfaces;

namespace lanneno.Data.Entities.Kooperationen.UserZuordnungen;

/// <summary>
/// UserMitgliederkategorie
/// </summary>
[TableName("tblUserMitgliederkategorie")]
public class UserMitgliederkategorie : IUserMitgliederkategorie
{
    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [PrimaryKeyAutoIncrement]
    public int UserMitgliederkategorieID { get; set; }


    /// <summary>
    /// IDUser
    /// </summary>
    public long? IDUser { get; set; }

    /// <summary>
    /// IDMitgliederkategorie
    /// </summary>
    public int? IDMitgliederkategorie { get; set; }

    /// <summary>
	/// Initializes a new instance of the <see cref="UserMitgliederkategorie" /> class.
	/// </summary>
	public UserMitgliederkategorie()
	{
	}
}
