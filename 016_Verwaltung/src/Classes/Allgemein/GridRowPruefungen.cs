using System;
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace Verwaltung.Classes.Allgemein
{
    /// <summary>
    /// Holds no state or logic.
    /// </summary>
    public class GridRowPruefungen
    {
        #region constructor
        public GridRowPruefungen()
        {

        }
        #endregion  

        /// <summary>
        /// True when the value differs from the row's cell in the named column (the form's field
        /// against the stored row). An empty cell equals a null value; without a row nothing has
        /// changed. The cell is converted to the value's type before comparing.
        /// </summary>
        public static bool CheckIfValueChanged<T>(Telerik.WinControls.UI.GridViewRowInfo row, T value, string columnName)
        {
            if (row == null)
            {
                return false;
            }

            object cell = row.Cells[columnName].Value;
            bool cellEmpty = cell == null || cell == System.DBNull.Value;
            if (value == null)
            {
                return !cellEmpty;
            }

            if (cellEmpty)
            {
                return true;
            }

            System.Type type = System.Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try
            {
                return !Equals(System.Convert.ChangeType(cell, type, System.Globalization.CultureInfo.CurrentCulture), System.Convert.ChangeType(value, type, System.Globalization.CultureInfo.CurrentCulture));
            }
            catch (System.Exception ex) when (ex is System.FormatException || ex is System.InvalidCastException || ex is System.OverflowException)
            {
                return true;
            }
        }
    }
}
