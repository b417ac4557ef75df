/*
 * Binding and selection helpers for combo boxes: the FillCbo overloads set ValueMember and
 * DisplayMember before DataSource and can then select a default value, while the other helpers
 * read the selection or clear it after binding.
 */
using System;
using System.Data;
using System.Windows.Forms;

using lanneno.UI.Forms.Controls;

namespace lanneno.Extensions;

public static class MyExtensions
{
    public static void FillCbo(this ComboBox cb, DataTable dt, string valueMember, string displayMember, string defaultValue) 
    { 
        FillCbo(cb, dt, valueMember, displayMember);
        cb.SelectedValue = defaultValue;
    }

    public static void FillCbo(this ComboBox cb, DataTable dt, string valueMember, string displayMember) 
    { 
        cb.ValueMember = valueMember; 
        cb.DisplayMember = displayMember; 
        cb.DataSource = dt; 
    }

    public static void FillCbo(this LannenoComboBoxLabelCombo cb, DataTable dt, string valueMember, string displayMember)
    {
        cb.ValueMember = valueMember;
        cb.DisplayMember = displayMember;
        cb.DataSource = dt;
    }

    public static void FillCbo(this LannenoComboBoxLabelCombo cb, DataTable dt, string valueMember, string displayMember, string defaultValue)
    {
        FillCbo(cb, dt, valueMember, displayMember);
        cb.SelectedValue = defaultValue;
    }

    /// <summary>
    /// The boxed value is cast directly, so T must match its stored type: a long read as int throws
    /// InvalidCastException; no selection gives default(T).
    /// </summary>
    public static T GetSelectedValue<T>(this ComboBox cbo)
    {
        if (cbo.SelectedValue == null)
        {
            return default(T);
        }

        return (T)cbo.SelectedValue;
    }

    /// <summary>
    /// Sets the DataSource property and then clears the selection (SelectedIndex = -1)
    /// </summary>
    public static void SetDataSourceAndResetSelectedValue(this ComboBox comboBox, object dataSource)
    {
        comboBox.DataSource = dataSource;
        // Binding a list makes the combo box select its first item, so the index is reset
        // afterwards to leave nothing selected.
        comboBox.SelectedIndex = -1;
    }

    /// <summary>
    /// Sets the display and value members, then the DataSource, and clears the selection.
    /// </summary>
    public static void SetDataSourceAndResetSelectedValue(this ComboBox comboBox, object dataSource, string displayMember, string valueMember)
    {
        comboBox.DisplayMember = displayMember;
        comboBox.ValueMember = valueMember;
        comboBox.SetDataSourceAndResetSelectedValue(dataSource);
    }

    public static void SetSelectedCboValue(this ComboBox cbo, object value)
    {
        // Null and DBNull.Value, as read from an empty database field, clear the selection instead
        // of being passed to SelectedValue.
        if (value == null || value == DBNull.Value)
        {
            cbo.SelectedIndex = -1;
        }
        else
        {
            cbo.SelectedValue = value;
        }
    }
}
