using System.Data;

namespace Verwaltung.MainBusinessLayer
{
    /// <summary>
    /// Lookup loader of GetKooperationenHandler.GetComboData (its twin StromASFunktionen.GetComboData uses
    /// Verwaltung.SqlFunktionen): hands on to BasisHandler.
    /// </summary>
    public class About
    {
        /// <summary>
        /// Reads the lookup tables into one DataSet (entries {table, condition, name of the DataTable, column to sort by}).
        /// </summary>
        public DataSet GetcboDaten(string[][] tables) => new BasisHandler().GetcboDaten(tables);
    }
}
