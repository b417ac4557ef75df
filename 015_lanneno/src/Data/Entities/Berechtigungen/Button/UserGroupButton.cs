/*
 * Per-group assignment row in tblUserGroupButton that links IDUserGroup to a FormButtonID.
 * IDPrimaryKey, IDAssignment and IDForeignKey map onto UserGroupButtonID, IDUserGroup and
 * FormButtonID. A write through either name of a pair lands on the same value.
 */
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;

namespace lanneno.Data.Entities.Berechtigungen.Button;
[TableName("tblUserGroupButton")]
public class UserGroupButton : IAssignment
{
    [DisplayOnly]
    public int IDPrimaryKey
    {
        get
        {
            return UserGroupButtonID;
        }
        set
        {
            UserGroupButtonID = value;
        }
    }

    [DisplayOnly]
    public int IDAssignment
    {
        get
        {
            return IDUserGroup;
        }
        set
        {
            IDUserGroup = value;
        }
    }

    /// <summary>
    /// IDForeignKey is FormButtonID in all three assignment rows, so the button side matches across
    /// them.
    /// </summary>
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
    [PrimaryKeyAutoIncrement]
    public int UserGroupButtonID { get; set; }

    public int IDUserGroup { get; set; }

    public int FormButtonID { get; set; }

}
