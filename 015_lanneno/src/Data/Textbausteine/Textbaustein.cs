/*
 * Loads text modules: one by name via SQL, or a user's rows, optionally narrowed by fachbereichId,
 * as a filtered view of a freshly loaded data set.
 */
using System;
using System.Data;
using lanneno.Data.Entities.Textbausteine;
using lanneno.SQL;

namespace lanneno.Data.Textbausteine {
    public static class Textbaustein {
        #region Laden aus der Datenbank

        public static TextbausteinEntity GetTextbaustein(string selectedTextbausteinName) {
            // Quotes are doubled to keep the name one SQL literal; a null name gives an empty
            // literal.
            return SqlAccessor.GetEntity<TextbausteinEntity>("SELECT * FROM tblTextbausteine WHERE tbName = '" + selectedTextbausteinName?.Replace("'", "''") + "'");
        }

        public static DataView GetTextbausteine(int fachbereichId, long userID) {
            var ds = new TextbausteineDbHandler().LoadDataSet();
            string Filter = "";

            if (fachbereichId != 0)
                Filter += string.Format("(tbFbID = {0} OR tbFbID IS NULL)", fachbereichId);

            // fachbereichId 3 and userID 7 give (tbFbID = 3 OR tbFbID IS NULL) AND tbUserID = 7;
            // fachbereichId 0 leaves only the user part.
            Filter += string.Format("{0}tbUserID = {1}", Filter.Length > 0 ? " AND " : "", userID);

            var result = ds.tblTextbaustein.DefaultView;
            result.RowFilter = Filter;
            return result;
        }
        #endregion

    }
}
