using lanneno.Data.Attributes;
using lanneno.Data.Entities.Kooperationen.Interfaces;

namespace lanneno.Data.Entities.Kooperationen.UserZuordnungen;

/// <summary>
/// GasUserMitgliederkategorie
/// </summary>
[TableName("tblGasUserMitgliederkategorie")]
public class GasUserMitgliederkategorie : IUserMitgliederkategorie
{
    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [DisplayOnly]
    public int UserMitgliederkategorieID
    {
        // Interface-facing alias of GasUserMitgliederkategorieID; reading or writing either name
        // touches the same value. It is marked DisplayOnly while the auto-increment key below
        // carries PrimaryKeyAutoIncrement, so code working through IUserMitgliederkategorie sees
        // the gas key.
        get { return GasUserMitgliederkategorieID; }
        set { GasUserMitgliederkategorieID = value; }
    }

    /// <summary>
    /// Primärschlüssel in der Datenbank
    /// </summary>
    [PrimaryKeyAutoIncrement]
    public int GasUserMitgliederkategorieID { get; set; }


    /// <summary>
    /// IDUser
    /// </summary>
    public long? IDUser { get; set; }

    /// <summary>
    /// IDMitgliederkategorie
    /// </summary>
    public int? IDMitgliederkategorie { get; set; }

    /// <summary>
	/// Initializes a new instance of the <see cref="GasUserMitgliederkategorie" /> class.
	/// </summary>
	public GasUserMitgliederkategorie()
	{
	}
}
