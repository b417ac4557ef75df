/*
 * Per-user assignment row in tblUserButton that links IDUser to a FormButtonID. Like the other
 * assignment rows, it maps IDPrimaryKey, IDAssignment and IDForeignKey onto its own columns, so
 * generic IAssignment code works on it unchanged.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;
namespace lanneno.Data.Entities.Berechtigungen.Button;
[TableName("tblUserButton")]
public class UserButton : IAssignment
{
    [DisplayOnly]
    public int IDPrimaryKey
    {
        get
        {
            return UserButtonID;
        }
        set
        {
            UserButtonID = value;
        }
    }

    /// <summary>
    /// In this class IDAssignment stands for IDUser, whereas in FachbereichButton the same member
    /// maps to FachbereichID.
    /// </summary>
    [DisplayOnly]
    public int IDAssignment
    {
        get
        {
            return IDUser;
        }
        set
        {
            IDUser = value;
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


    public int IDUser { get; set; }

    [PrimaryKeyAutoIncrement]
    public int UserButtonID { get; set; }

    public int FormButtonID { get; set; }
}
