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
        /// True when the value differs from the row's cell in the column. Without a row, or with
        /// an empty cell, any value other than the type's default counts as changed.
        /// </summary>
        public static bool CheckIfValueChanged<T>(GridViewRowInfo row, T value, string column)
        {
            object cell = row?.Cells[column].Value;
            if (cell == null || cell == DBNull.Value)
            {
                return !EqualityComparer<T>.Default.Equals(value, default(T));
            }
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            T old = (T)Convert.ChangeType(cell, type);
            return !EqualityComparer<T>.Default.Equals(old, value);
        }
    }
}
