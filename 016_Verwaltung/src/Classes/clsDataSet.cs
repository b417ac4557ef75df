using System.Data;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Legacy lookup helper of frmKontakt: reads the lookup tables into one DataSet (BasisHandler.GetcboDaten) and fills
    /// combo boxes from a table of that DataSet.
    /// </summary>
    public class clsDataSet
    {
        public DataSet GetcboDaten(string[][] tables) => new BasisHandler().GetcboDaten(tables);

        /// <summary>
        /// Binds the combo box to the DataSet's table (value and text from the given columns) and selects the value.
        /// </summary>
        public void FillcbosOfTable_By_ds_Assign_FilledAs(string selectedValue, string table, string displayMember, string controlName, string cascade, ref LannenoComboBox combo, string valueMember, DataSet dataSet, string reserve1, string reserve2)
        {
            combo.Bind(dataSet.Tables[table], displayMember, valueMember);
            combo.SelectedValue = selectedValue;
        }

        /// <summary>
        /// null and DBNull give "".
        /// </summary>
        public string ResetIfNull(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        /// <summary>
        /// null, DBNull and "" give 0.
        /// </summary>
        public long ResetIfNullLong(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);
    }
}
