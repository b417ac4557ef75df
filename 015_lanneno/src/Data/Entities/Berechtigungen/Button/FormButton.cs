using System;
using System.Linq.Expressions;
using lanneno.Data.Attributes;
using lanneno.Data.Entities.Berechtigungen.Interfaces;

namespace lanneno.Data.Entities.Berechtigungen.Button;
/// <summary>
/// Button catalogue entry that the assignment tables point to through FormButtonID.
/// </summary>
[TableName("tblFormButton")]
public class FormButton : IAssignmentItem
{
    /// <summary>
    /// Marked DisplayOnly and backed by no column property here, so a value set on it is only held
    /// in memory.
    /// </summary>
    [DisplayOnly]
    public string Berechtigungsebene { get; set; }

    [DisplayOnly]
    public int IDPrimaryKey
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


    /// <summary>
    /// Alias for Button, so the generic item name is the button's own name; setting either changes
    /// both.
    /// </summary>
    [DisplayOnly]
    public string Name
    {
        get
        {
            return Button;
        }
        set
        {
            Button = value;
        }
    }

    /// <summary>
    /// Alias for FormName, shown as extra information next to the button name.
    /// </summary>
    [DisplayOnly]
    public string AdditionalInformation
    {
        get
        {
            return FormName;
        }
        set
        {
            FormName = value;
        }
    }
    [PrimaryKeyAutoIncrement]
    public int FormButtonID { get; set; }

    public string Button { get; set; }

    // added: FormButtonRepository reads the button's name from FormButtonView as ButtonName; it is the Button column.
    [DisplayOnly]
    public string ButtonName { get => Button; set => Button = value; }

    public string FormName { get; set; }

    /// <summary>
    /// Column of tblFormButton behind the given property; the columns carry the property names.
    /// </summary>
    public static string GetColumnName(Expression<Func<FormButton, object>> property)
    {
        Expression body = property.Body is UnaryExpression unary ? unary.Operand : property.Body;
        return ((MemberExpression)body).Member.Name;
    }

}
