using System;
using System.Collections.Generic;
using LANNENO.UI.Winforms.Manager;
using lanneno.Data.Repositories.Rights;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Form helper of the customer forms: opening and closing MDI children hands on to the
    /// program's MdiManager, the button rights to ButtonRightsRepository, values are converted
    /// with lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class FormHelper
    {
        /// <summary>
        /// Opens the forms as MDI children. MdiManager keeps no state besides its FormLoaded
        /// event, so this instance does what Program.MdiManagerInstance does.
        /// </summary>
        public static MdiManager Instance { get; } = new MdiManager();

        /// <summary>
        /// Closes every open form of the given types.
        /// </summary>
        public static void CloseForms(Type[] formTypes) => Instance.CloseForms(formTypes);

        /// <summary>
        /// The button names the user may use on the form (tblButtonRights), as ButtonRightsManager
        /// reads them: user, user right (group) and role.
        /// </summary>
        public static IEnumerable<string> GetButtonsInfo(string form, long idUser, long idUserright, long idUserrole)
            => ButtonRightsRepository.Current.Get(idUser, (int)idUserright, (int)idUserrole, form);

        /// <summary>
        /// The value as an SQL literal: NULL for null and DBNull, text quoted with quotes doubled.
        /// </summary>
        public string ToSqlValue(object value) => lanneno.SQL.SQLHelpers.clsConvertor.GetSqlValueOrSqlNull(value);

        /// <summary>
        /// DBNull gives "".
        /// </summary>
        public string ToText(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// DBNull and "" give 0.
        /// </summary>
        public int ToInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        /// <inheritdoc cref="ToInt"/>
        public int GetInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public DateTime Today() => DateTime.Today;

        /// <summary>
        /// Fills a checked drop-down list from a table: value and display column, a condition
        /// appended after WHERE 1 = 1 (starting with AND, or ""), a sort column (the checked-list
        /// counterpart of SqlFunktionen.FillDropDownList, same SQL). No entry is checked
        /// beforehand; the last two arguments are not read.
        /// </summary>
        public void FillCheckedDropDown(long selectedValue, string table, string displayMember, string valueMember, string filter, string orderBy, Telerik.WinControls.UI.RadCheckedDropDownList dropDown, string reserve1, string reserve2)
        {
            string sql = "SELECT " + valueMember + ", " + displayMember + " FROM " + table + " WHERE 1 = 1 " + filter;
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += " ORDER BY " + orderBy;
            }

            dropDown.DataSource = null;
            dropDown.DisplayMember = displayMember;
            dropDown.ValueMember = valueMember;
            dropDown.DataSource = lanneno.SQL.SqlAccessor.GetDataTable(sql);
        }

        /// <summary>
        /// Fills a drop-down list from a table and selects the given value (hands on to
        /// SqlFunktionen.FillDropDownList, same arguments).
        /// </summary>
        public void FillDropDown(long selectedValue, string table, string displayMember, string valueMember, string filter, string orderBy, Telerik.WinControls.UI.RadDropDownList dropDown, string reserve1, string reserve2)
            => new Verwaltung.SqlFunktionen().FillDropDownList(selectedValue, table, displayMember, valueMember, filter, orderBy, dropDown, reserve1, reserve2);

        /// <summary>
        /// Fills the combo box with the lookup table and selects the value: a table of that name in
        /// the given lookup DataSet is used as it is, otherwise the table is read as
        /// HistoryClient.FillComboBox does (as frmStromAS.SetComboValue).
        /// </summary>
        public void BindComboBox(string selectedValue, string table, string displayMember, string valueMember, string filter, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string orderBy, System.Data.DataSet lookupData, string reserve1, string reserve2)
        {
            if (lookupData != null && lookupData.Tables.Contains(table))
            {
                combo.Bind(lookupData.Tables[table], displayMember, valueMember);
                combo.SelectedValue = selectedValue;
                return;
            }

            new Verwaltung.Classes.HistoryClient().FillComboBox(selectedValue, table, displayMember, valueMember, filter, ref combo, orderBy, reserve1, reserve2);
        }
    }
}
