/*
 * Describes one import job for a FirstSale table: its name and primary key column, a
 * semicolon-separated column list, block size, import behavior and cycle time. Columns and
 * SelectColumns are derived from ColumnList, and ToString summarises the job on one line.
 */
using System;
using System.Linq;
using lanneno.Data.Attributes;
using lanneno.FirstSale.Entities;

namespace lanneno.Data.Entities.FirstSale.Import
{
    public class ImportDefinition
    {
        #region Getter/Setter

        public int ImportDefinitionID { get; set; }

        public bool Active { get; set; }

        public string FirstSaleTableName { get; set; }

        public string FirstSaleTablePrimaryKey { get; set; }

        public string ColumnList { get; set; }

        /// <summary>
        /// Splits on ';', so "A;B;C" gives three names; a null ColumnList gives null.
        /// </summary>
        public string[] Columns => ColumnList?.Split(';');

        /// <summary>
        /// Joins with commas for a select list, so "A;B" becomes "A,B"; a null or empty list yields
        /// "*".
        /// </summary>
        public string SelectColumns => !string.IsNullOrEmpty(ColumnList) ? string.Join(",", Columns) : "*";

        public int AmountPerBlock { get; set; }

        public ImportBehavior ImportBehaviorID { get; set; }

        public int CycleTimeMinutes { get; set; }

        #endregion Getter/Setter

        public DateTime? Created { get; set; }

        public DateTime? LastChange { get; set; }

        public override string ToString()
        {
            // Uses MessageResources.Alle when no list is set, otherwise the count of split
            // entries.
            var columns = string.IsNullOrEmpty(ColumnList) ? MessageResources.Alle : Columns.Count().ToString();

            return string.Format
            (
                "{0} Felder aus Tabelle {1} | Importverhalten: {2} | Anzahl pro Block: {3}",
                columns,
                FirstSaleTableName,
                ImportBehaviorID.ToString().ToUpper(),
                AmountPerBlock
            );
        }
    }
}
