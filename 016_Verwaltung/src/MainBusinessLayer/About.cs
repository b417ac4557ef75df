using System.Data;

namespace Verwaltung.MainBusinessLayer
{
    /// <summary>
    /// Lookup loader of GetKooperationenHandler.GetComboData (its twin eAFb1Ghr7uJ56WPGm6hU.VB5hryqbXDJ uses
    /// MfNs7OhcK2bcARRYef8W.FqkbithcwKrTysVE3dYG): hands on to BasisHandler.
    /// </summary>
    public class About
    {
        /// <summary>
        /// Reads the lookup tables into one DataSet (entries {table, condition, name of the DataTable, column to sort by}).
        /// </summary>
        public DataSet GetcboDaten(string[][] tables) => new BasisHandler().GetcboDaten(tables);
    }
}
