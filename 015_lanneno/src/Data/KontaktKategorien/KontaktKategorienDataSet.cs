using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.KontaktKategorien
{
    /// <summary>
    /// Typed data set over KontaktKategorie, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class KontaktKategorienDataSet : DataSet
    {
        public KontaktKategorienDataSet()
        {
            this.DataSetName = "KontaktKategorienDataSet";
            this.Tables.Add(new KontaktKategorieDataTable());
        }

        public KontaktKategorieDataTable KontaktKategorie => (KontaktKategorieDataTable)this.Tables["KontaktKategorie"];

        public partial class KontaktKategorieDataTable : DataTable, IEnumerable<KontaktKategorieRow>
        {
            public KontaktKategorieDataTable()
            {
                this.TableName = "KontaktKategorie";
            }

            public KontaktKategorieRow this[int index] => (KontaktKategorieRow)this.Rows[index];

            public IEnumerator<KontaktKategorieRow> GetEnumerator() => this.Rows.Cast<KontaktKategorieRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new KontaktKategorieRow(builder);

            protected override Type GetRowType() => typeof(KontaktKategorieRow);
        }

        public partial class KontaktKategorieRow : DataRow
        {
            internal KontaktKategorieRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
