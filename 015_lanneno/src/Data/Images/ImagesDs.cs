using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Images
{
    /// <summary>
    /// Typed data set over tblImages, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class ImagesDs : DataSet
    {
        public ImagesDs()
        {
            this.DataSetName = "ImagesDs";
            this.Tables.Add(new tblImagesDataTable());
        }

        public tblImagesDataTable tblImages => (tblImagesDataTable)this.Tables["tblImages"];

        public partial class tblImagesDataTable : DataTable, IEnumerable<tblImagesRow>
        {
            public tblImagesDataTable()
            {
                this.TableName = "tblImages";
            }

            public tblImagesRow this[int index] => (tblImagesRow)this.Rows[index];

            public IEnumerator<tblImagesRow> GetEnumerator() => this.Rows.Cast<tblImagesRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblImagesRow(builder);

            protected override Type GetRowType() => typeof(tblImagesRow);
        }

        public partial class tblImagesRow : DataRow
        {
            internal tblImagesRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
