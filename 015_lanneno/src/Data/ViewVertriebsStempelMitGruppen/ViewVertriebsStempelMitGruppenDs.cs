using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.ViewVertriebsStempelMitGruppen
{
    /// <summary>
    /// Typed data set over ViewVertriebsStempelMitGruppen, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class ViewVertriebsStempelMitGruppenDs : DataSet
    {
        public ViewVertriebsStempelMitGruppenDs()
        {
            this.DataSetName = "ViewVertriebsStempelMitGruppenDs";
            this.Tables.Add(new ViewVertriebsStempelMitGruppenDataTable());
        }

        public ViewVertriebsStempelMitGruppenDataTable ViewVertriebsStempelMitGruppen => (ViewVertriebsStempelMitGruppenDataTable)this.Tables["ViewVertriebsStempelMitGruppen"];

        public partial class ViewVertriebsStempelMitGruppenDataTable : DataTable, IEnumerable<ViewVertriebsStempelMitGruppenRow>
        {
            public ViewVertriebsStempelMitGruppenDataTable()
            {
                this.TableName = "ViewVertriebsStempelMitGruppen";
                this.Columns.Add(new DataColumn("GlGrpID", typeof(long)));
                this.Columns.Add(new DataColumn("RdGrpID", typeof(long)));
                this.Columns.Add(new DataColumn("RlGrpID", typeof(long)));
                this.Columns.Add(new DataColumn("VdGrpID", typeof(long)));
            }

            public ViewVertriebsStempelMitGruppenRow this[int index] => (ViewVertriebsStempelMitGruppenRow)this.Rows[index];

            public IEnumerator<ViewVertriebsStempelMitGruppenRow> GetEnumerator() => this.Rows.Cast<ViewVertriebsStempelMitGruppenRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ViewVertriebsStempelMitGruppenRow(builder);

            protected override Type GetRowType() => typeof(ViewVertriebsStempelMitGruppenRow);
        }

        public partial class ViewVertriebsStempelMitGruppenRow : DataRow
        {
            internal ViewVertriebsStempelMitGruppenRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long GlGrpID { get => (long)this["GlGrpID"]; set => this["GlGrpID"] = value; }

            public long RdGrpID { get => (long)this["RdGrpID"]; set => this["RdGrpID"] = value; }

            public long RlGrpID { get => (long)this["RlGrpID"]; set => this["RlGrpID"] = value; }

            public long VdGrpID { get => (long)this["VdGrpID"]; set => this["VdGrpID"] = value; }
        }
    }
}
