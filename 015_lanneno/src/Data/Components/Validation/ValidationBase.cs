/*
 * Overridable validation hooks that walk a DataSet down through its tables and rows to each column
 * value. One ValidationResultList is threaded through every call so results accumulate in a single
 * list. The base methods add no results; the only check is that a column's name is not blank,
 * which throws. Subclasses add messages by overriding any level.
 */
using lanneno.Data.Components.DataSetHelper;
using System.Data;

namespace lanneno.Data.Components.Validation
{
    public class ValidationBase
    {
        public virtual ValidationResultList ValidateColumnValue(DataColumn dColumn, object validateValue, ValidationResultList vResultList = null, DataRow Row = null)
        {
            if (vResultList == null)
            {
                vResultList = new ValidationResultList();
            }

            // GetColumnName reads the Caption, and whitespace-only names also fail. A null column
            // passes without a check.
            if (dColumn != null && dColumn.GetColumnName().Trim() == "")
            {
                throw new System.Exception("Column must have a column name");
            }

            return vResultList;
        }

        public virtual ValidationResultList ValidateDataRow(DataRow dRow, ValidationResultList vResultList = null)
        {
            if (vResultList == null)
            {
                vResultList = new ValidationResultList();
            }

            // Deleted rows are skipped because reading their current values throws
            // DeletedRowInaccessibleException. The row itself is not passed on, so Row stays null
            // in ValidateColumnValue.
            if (dRow != null && dRow.RowState != DataRowState.Deleted)
            {
                foreach (DataColumn dColumn in dRow.Table.Columns)
                {
                    var vValue = dRow[dColumn];
                    vResultList = ValidateColumnValue(dColumn, vValue, vResultList);
                }
            }

            return vResultList;
        }

        public virtual ValidationResultList ValidateDataSet(DataSet dSet, ValidationResultList vResultList = null)
        {
            if (vResultList == null)
            {
                vResultList = new ValidationResultList();
            }

            if (dSet != null)
            {
                foreach (DataTable dTable in dSet.Tables)
                {
                    vResultList = ValidateDataTable(dTable, vResultList);
                }
            }

            return vResultList;
        }

        public virtual ValidationResultList ValidateDataTable(DataTable dTable, ValidationResultList vResultList = null)
        {
            if (vResultList == null)
            {
                vResultList = new ValidationResultList();
            }

            if (dTable != null)
            {
                foreach (DataRow dRow in dTable.Rows)
                {
                    vResultList = ValidateDataRow(dRow, vResultList);
                }
            }

            return vResultList;
        }
    }
}
