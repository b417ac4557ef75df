using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.ReleaseHandler
{
    /// <summary>
    /// Typed data set over tblRelease, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class ReleaseDs : DataSet
    {
        public ReleaseDs()
        {
            this.DataSetName = "ReleaseDs";
            this.Tables.Add(new tblReleaseDataTable());
        }

        public tblReleaseDataTable tblRelease => (tblReleaseDataTable)this.Tables["tblRelease"];

        public partial class tblReleaseDataTable : DataTable, IEnumerable<tblReleaseRow>
        {
            public tblReleaseDataTable()
            {
                this.TableName = "tblRelease";
                this.Columns.Add(new DataColumn("Version", typeof(string)));
                this.Columns.Add(new DataColumn("IdReleaseSoftware", typeof(long)));
                this.Columns.Add(new DataColumn("UpdateRequired", typeof(bool)));
                this.Columns.Add(new DataColumn("CreateDate", typeof(DateTime)));
                this.Columns.Add(new DataColumn("IdRelease", typeof(long)));
            }

            public tblReleaseRow this[int index] => (tblReleaseRow)this.Rows[index];

            public IEnumerator<tblReleaseRow> GetEnumerator() => this.Rows.Cast<tblReleaseRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblReleaseRow NewtblReleaseRow() => (tblReleaseRow)this.NewRow();

            public void AddtblReleaseRow(tblReleaseRow row) => this.Rows.Add(row);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblReleaseRow(builder);

            protected override Type GetRowType() => typeof(tblReleaseRow);
        }

        public partial class tblReleaseRow : DataRow
        {
            internal tblReleaseRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Version { get => this["Version"] as string; set => this["Version"] = value; }

            public long IdReleaseSoftware { get => (long)this["IdReleaseSoftware"]; set => this["IdReleaseSoftware"] = value; }

            public bool UpdateRequired { get => (bool)this["UpdateRequired"]; set => this["UpdateRequired"] = value; }

            public bool IsUpdateRequiredNull() => this.IsNull("UpdateRequired");

            public void SetUpdateRequiredNull() => this["UpdateRequired"] = Convert.DBNull;

            public DateTime CreateDate { get => (DateTime)this["CreateDate"]; set => this["CreateDate"] = value; }

            public long IdRelease { get => (long)this["IdRelease"]; set => this["IdRelease"] = value; }
        }
    }
}
