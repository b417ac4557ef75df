/*
 * Assignment row in tblFachbereichButton that links a FachbereichID to a FormButtonID. The
 * IAssignment members IDPrimaryKey, IDAssignment and IDForeignKey are aliases for
 * FachbereichButtonID, FachbereichID and FormButtonID. Setting either name of a pair changes the
 * same value.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;
namespace lanneno.Data.Entities.Berechtigungen.Button;
[TableName("tblFachbereichButton")]
public class FachbereichButton : IAssignment
{
    [DisplayOnly]
    public int IDPrimaryKey
    {
        get
        {
            return FachbereichButtonID;
        }
        set
        {
            FachbereichButtonID = value;
        }
    }

    [DisplayOnly]
    public int IDAssignment
    {
        get
        {
            return FachbereichID;
        }
        set
        {
            FachbereichID = value;
        }
    }

    [DisplayOnly]
    public int IDForeignKey
    {
        get
        {
            return FormButtonID;
        }
        set
        {
            FormButtonID = value;
        }
    }

    public int FachbereichID { get; set; }

    /// <summary>
    /// The alias IDPrimaryKey also reads and writes this key.
    /// </summary>
    [PrimaryKeyAutoIncrement]
    public int FachbereichButtonID { get; set; }

    public int FormButtonID { get; set; }
}
