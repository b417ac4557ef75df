using System.Data;

namespace Verwaltung
{
    /// <summary>
    /// Reads the lookup data of a gas delivery point for the form's lists.
    /// </summary>
    public class GasASData
    {
        /// <summary>
        /// Which lookup tables the delivery point's DataSet holds is in no file of the project:
        /// the DataSet comes back empty, so AsFormHelper.FillComboBox reads each list's table from
        /// the database by name.
        /// </summary>
        public DataSet GetASDataSet(string asId, string firmaId, bool nurAktive, int kundentyp)
        {
            return new DataSet();
        }
    }
}
