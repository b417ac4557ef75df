/*
 * Binds the combo box inside a ToolStripComboBox to a DataTable; the overload with a default sets
 * SelectedValue after binding, so it is matched against ValueMember.
 */
using System.Data;
using System.Windows.Forms;

namespace lanneno.Extensions;

public static class MyContextMenuStripExtensions
{
    public static void FillCbo(this ToolStripComboBox cb, DataTable dt, string valueMember, string displayMember, string defaultValue)
    {
        FillCbo(cb, dt, valueMember, displayMember);
        cb.ComboBox.SelectedValue = defaultValue;

    }
    public static void FillCbo(this ToolStripComboBox cb, DataTable dt, string valueMember, string displayMember)
    {
        cb.ComboBox.DataSource = dt;
        cb.ComboBox.ValueMember = valueMember;
        cb.ComboBox.DisplayMember = displayMember;
    }
}
