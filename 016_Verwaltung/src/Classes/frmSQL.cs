using System.Data;
using lanneno.SQL;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper of frmWiederVorlage: runs SQL through lanneno.SQL.SqlAccessor, reads the lookup tables
    /// (BasisHandler.GetcboDaten) and fills its combo boxes.
    /// </summary>
    public class frmSQL
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        public DataSet GetcboDaten(string[][] tables) => new BasisHandler().GetcboDaten(tables);

        /// <summary>
        /// The number of companies with this customer number (tblFirma.Mitgliedsnr); the number is converted to a whole
        /// number before it goes into the SQL.
        /// </summary>
        public long CountKunden(string kundenNr) =>
            lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(SqlAccessor.GetDataTable("SELECT COUNT(*) FROM tblFirma WHERE Mitgliedsnr = "
                + lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(kundenNr))).Rows[0][0]);

        /// <summary>
        /// The selected value of a combo box as a number; none gives 0.
        /// </summary>
        public int ResolveComboboxValueAndReturnIntValue(object selectedValue) =>
            selectedValue == null ? 0 : lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(selectedValue);

        /// <summary>
        /// Fills the combo box with the rows of the given query (value and text from the named columns); nothing is
        /// selected.
        /// </summary>
        public void GENLookupBYGruppenKennung(string sql, string gruppenKennung, string valueMember, string displayMember, string selectedValue, ref LannenoComboBox combo, string reserve1, DataSet lookups, string reserve2, string reserve3)
        {
            combo.Bind(SqlAccessor.GetDataTable(sql), displayMember, valueMember);
            combo.SelectedIndex = -1;
        }

        /// <summary>
        /// Fills the combo box with the release reasons of KUK_WiedervorlagenGrund that match both conditions (each
        /// starting with AND).
        /// </summary>
        public void GetCboListRoleFreigabeGruende(string selectedCondition, string column, string valueMember, string displayMember, string filter, ref LannenoComboBox combo, string extraFilter, string reserve1, string reserve2)
        {
            combo.Bind(SqlAccessor.GetDataTable("SELECT DISTINCT " + valueMember + ", " + displayMember
                + " FROM KUK_WiedervorlagenGrund WHERE 1 = 1 " + filter + " " + extraFilter), displayMember, valueMember);
            combo.SelectedIndex = -1;
        }
    }
}
