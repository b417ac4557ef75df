using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Textbausteine
{
    /// <summary>
    /// Typed data set over TextbausteinAnhaenge, tblTextbausteinAnhänge, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class TextbausteinAnhängeDataSet : DataSet
    {
        public TextbausteinAnhängeDataSet()
        {
            this.DataSetName = "TextbausteinAnhängeDataSet";
            this.Tables.Add(new TextbausteinAnhaengeDataTable());
            this.Tables.Add(new tblTextbausteinAnhängeDataTable());
        }

        public TextbausteinAnhaengeDataTable TextbausteinAnhaenge => (TextbausteinAnhaengeDataTable)this.Tables["TextbausteinAnhaenge"];

        public tblTextbausteinAnhängeDataTable tblTextbausteinAnhänge => (tblTextbausteinAnhängeDataTable)this.Tables["tblTextbausteinAnhänge"];

        /// <summary>Name of the attachments table; the handlers query and merge it under this name.</summary>
        public const string TBL_ANHAENGE = "TextbausteinAnhaenge";

        public partial class TextbausteinAnhaengeDataTable : DataTable, IEnumerable<TextbausteinAnhaengeRow>
        {
            public TextbausteinAnhaengeDataTable()
            {
                this.TableName = "TextbausteinAnhaenge";
            }

            public TextbausteinAnhaengeRow this[int index] => (TextbausteinAnhaengeRow)this.Rows[index];

            public IEnumerator<TextbausteinAnhaengeRow> GetEnumerator() => this.Rows.Cast<TextbausteinAnhaengeRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new TextbausteinAnhaengeRow(builder);

            protected override Type GetRowType() => typeof(TextbausteinAnhaengeRow);
        }

        public partial class TextbausteinAnhaengeRow : DataRow
        {
            internal TextbausteinAnhaengeRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class tblTextbausteinAnhängeDataTable : DataTable, IEnumerable<tblTextbausteinAnhängeRow>
        {
            public tblTextbausteinAnhängeDataTable()
            {
                this.TableName = "tblTextbausteinAnhänge";
                this.Columns.Add(new DataColumn("FileBytes", typeof(byte[]))); // the file content, as 016 frmEmailClient hands it to LannenoMailAttachment
                this.Columns.Add(new DataColumn("FileName", typeof(string)));
            }

            public tblTextbausteinAnhängeRow this[int index] => (tblTextbausteinAnhängeRow)this.Rows[index];

            public IEnumerator<tblTextbausteinAnhängeRow> GetEnumerator() => this.Rows.Cast<tblTextbausteinAnhängeRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblTextbausteinAnhängeRow(builder);

            protected override Type GetRowType() => typeof(tblTextbausteinAnhängeRow);
        }

        public partial class tblTextbausteinAnhängeRow : DataRow
        {
            internal tblTextbausteinAnhängeRow(DataRowBuilder builder) : base(builder)
            {
            }

            public byte[] FileBytes { get => this["FileBytes"] as byte[]; set => this["FileBytes"] = value; }

            public string FileName { get => this["FileName"] as string; set => this["FileName"] = value; }
        }
    }
}
