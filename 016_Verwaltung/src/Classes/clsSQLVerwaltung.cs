using System.Data;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Legacy SQL helper of the GDPR request controls: runs SQL through lanneno.SQL.SqlAccessor
    /// and reads lookup tables through BasisHandler.
    /// </summary>
    public class clsSQLVerwaltung
    {
        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// Reads the lookup tables into one DataSet (entries {table, condition, name of the
        /// DataTable, column to sort by}).
        /// </summary>
        public DataSet GetcboDaten(string[][] tables) => new BasisHandler().GetcboDaten(tables);

        /// <summary>
        /// Records the contact: runs the given INSERT statement. The other arguments name the
        /// status, procedure, columns and list of the caller and are not needed for that.
        /// </summary>
        public void AnfrageKontaktErfassen(string idStatus, string procedure, string kontaktColumn, string anfrageColumn, string sql, ref Classes.LannenoControls.LannenoComboBox combo, string table, string displayMember, string orderBy)
            => SqlAccessor.ExecuteSQL(sql);
    }
}
