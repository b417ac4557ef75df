using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Firstsale.FirstSaleAnschreiben
{
    /// <summary>
    /// Typed data set over FirstSaleAnschreiben_View_FormsAndContracts, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class FirstSaleAnschreibenDs : DataSet
    {
        public FirstSaleAnschreibenDs()
        {
            this.DataSetName = "FirstSaleAnschreibenDs";
            this.Tables.Add(new FirstSaleAnschreiben_View_FormsAndContractsDataTable());
        }

        public FirstSaleAnschreiben_View_FormsAndContractsDataTable FirstSaleAnschreiben_View_FormsAndContracts => (FirstSaleAnschreiben_View_FormsAndContractsDataTable)this.Tables["FirstSaleAnschreiben_View_FormsAndContracts"];

        public partial class FirstSaleAnschreiben_View_FormsAndContractsDataTable : DataTable, IEnumerable<FirstSaleAnschreiben_View_FormsAndContractsRow>
        {
            public FirstSaleAnschreiben_View_FormsAndContractsDataTable()
            {
                this.TableName = "FirstSaleAnschreiben_View_FormsAndContracts";
            }

            public FirstSaleAnschreiben_View_FormsAndContractsRow this[int index] => (FirstSaleAnschreiben_View_FormsAndContractsRow)this.Rows[index];

            public IEnumerator<FirstSaleAnschreiben_View_FormsAndContractsRow> GetEnumerator() => this.Rows.Cast<FirstSaleAnschreiben_View_FormsAndContractsRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new FirstSaleAnschreiben_View_FormsAndContractsRow(builder);

            protected override Type GetRowType() => typeof(FirstSaleAnschreiben_View_FormsAndContractsRow);
        }

        public partial class FirstSaleAnschreiben_View_FormsAndContractsRow : DataRow
        {
            internal FirstSaleAnschreiben_View_FormsAndContractsRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
