/*
 * One validation message plus the location it refers to: a DataSet, table, row, column or nothing
 * specific. The factory methods fill the location through the DataSetHelper extensions, using ""
 * and -1 for fields that do not apply. Because those extensions return "" or -1 for null, passing
 * a null object to a factory yields an entry with empty names instead of an exception. As a
 * struct, default(ValidationResult) has RowIndex 0 and null strings, unlike the factories.
 */
using lanneno.Data.Components.DataSetHelper;
using System.Data;

namespace lanneno.Data.Components.Validation
{
    public struct ValidationResult
    {
        public enumValidationType ValidationType;  //Validation Message Typ (for what "row" (DataColumn, DataRow, DataTable, DAtaSet))
        public string DataSetName;  //DataSet Name for Validation Type DataTable, DataRow and DataColumn
        public string TableName;    //Table Name for Validation Type DataTable, DataRow and DataColumn
        public int RowIndex;        //RowIndex for Validation Type DataRow
        public string ColumnName;   //ColumnName for Validation Type DataColumn
        public string Message;      //Message Text for Outputs
        public enumValidationMessageLevel ValidationMessageLevel;

        public ValidationResult(enumValidationType ValidationType, string DataSetName, string TableName, int RowIndex, string ColumnName, string Message, enumValidationMessageLevel ValidationMessageLevel = enumValidationMessageLevel.info)
        {
            this.ValidationType = ValidationType;
            this.DataSetName = DataSetName;
            this.TableName = TableName;
            this.RowIndex = RowIndex;
            this.ColumnName = ColumnName;
            this.Message = Message;
            this.ValidationMessageLevel = ValidationMessageLevel;
        }

        /// <summary>
        /// Entry tied to no object: type Other, empty names and RowIndex -1.
        /// </summary>
        public static ValidationResult getEntry(string Message, enumValidationMessageLevel ValidationMessageLevel = enumValidationMessageLevel.info)
        {
            return new ValidationResult(enumValidationType.Other, "", "", -1, "", Message, ValidationMessageLevel);
        }

        public static ValidationResult getColumnEntry(DataColumn dColumn, string Message, enumValidationMessageLevel ValidationMessageLevel = enumValidationMessageLevel.info)
        {

            // Row-independent, so RowIndex is -1; ColumnName comes from the column's Caption.
            return new ValidationResult(enumValidationType.DataColumn, dColumn.GetDataSetName(), dColumn.GetTableName(), -1, dColumn.GetColumnName(), Message, ValidationMessageLevel);
        }

        public static ValidationResult getRowEntry(DataRow dRow, string Message, enumValidationMessageLevel ValidationMessageLevel = enumValidationMessageLevel.info)
        {

            // RowIndex is the row's position when the entry is made, -1 for a detached row. Later
            // inserts or removals in the table can make it point elsewhere.
            return new ValidationResult(enumValidationType.DataRow, dRow.GetDataSetName(), dRow.GetTableName(), dRow.GetRowIndex(), "", Message, ValidationMessageLevel);
        }
        public static ValidationResult getTableEntry(DataTable dTable, string Message, enumValidationMessageLevel ValidationMessageLevel = enumValidationMessageLevel.info)
        {
            return new ValidationResult(enumValidationType.DataTable, dTable.GetDataSetName(), dTable.GetTableName(), -1, "", Message, ValidationMessageLevel);
        }

        public static ValidationResult getDataSetEntry(DataSet dSet, string Message, enumValidationMessageLevel ValidationMessageLevel = enumValidationMessageLevel.info)
        {
            // Only the DataSet name is set; the table and column stay empty and RowIndex is -1.
            return new ValidationResult(enumValidationType.DataSet, dSet.GetDataSetName(), "", -1, "", Message, ValidationMessageLevel);
        }
    }
}
