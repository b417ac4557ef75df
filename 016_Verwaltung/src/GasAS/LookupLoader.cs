using System.Data;

namespace Verwaltung
{
    /// <summary>
    /// Reads the lookup lists of the gas delivery point form.
    /// </summary>
    public class LookupLoader
    {
        /// <summary>
        /// Which lookup tables belong to the set is in no file of the project: the DataSet comes
        /// back empty, so FormHelper.BindComboBox reads each list's table from the database by name.
        /// </summary>
        public DataSet LoadLookups(string lookupSet, string filter, bool nurAktive, int kundentyp)
        {
            return new DataSet();
        }

        /// <summary>
        /// Whether the form is read-only (frmGasAS then disables saving).
        /// </summary>
        // Handed on to FormZugriff.IstSchreibgeschuetzt (the one read-only check).
        public static bool IsReadOnly(System.Windows.Forms.Form form) => Verwaltung.Classes.FormZugriff.IstSchreibgeschuetzt(form);
    }
}
