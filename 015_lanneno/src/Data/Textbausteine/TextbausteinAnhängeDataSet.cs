using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Textbausteine
{
    /// <summary>
    /// Typed data set over TBL_ANHAENGE, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class TextbausteinAnhängeDataSet : DataSet
    {
        public TextbausteinAnhängeDataSet()
        {
            this.DataSetName = "TextbausteinAnhängeDataSet";
            this.Tables.Add(new TBL_ANHAENGEDataTable());
        }

        public TBL_ANHAENGEDataTable TBL_ANHAENGE => (TBL_ANHAENGEDataTable)this.Tables["TBL_ANHAENGE"];

        public partial class TBL_ANHAENGEDataTable : DataTable, IEnumerable<TBL_ANHAENGERow>
        {
            public TBL_ANHAENGEDataTable()
            {
                this.TableName = "TBL_ANHAENGE";
            }

            public TBL_ANHAENGERow this[int index] => (TBL_ANHAENGERow)this.Rows[index];

            public IEnumerator<TBL_ANHAENGERow> GetEnumerator() => this.Rows.Cast<TBL_ANHAENGERow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TBL_ANHAENGERow(builder);

            protected override Type GetRowType() => typeof(TBL_ANHAENGERow);
        }

        public partial class TBL_ANHAENGERow : DataRow
        {
            internal TBL_ANHAENGERow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
