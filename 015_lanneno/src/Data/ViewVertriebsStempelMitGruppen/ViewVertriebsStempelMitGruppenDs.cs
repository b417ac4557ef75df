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
                this.Columns.Add(new DataColumn("GlGrpID", typeof(int)));
                this.Columns.Add(new DataColumn("RdGrpID", typeof(int)));
                this.Columns.Add(new DataColumn("RlGrpID", typeof(int)));
                this.Columns.Add(new DataColumn("VdGrpID", typeof(int)));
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

            public int GlGrpID { get => (int)this["GlGrpID"]; set => this["GlGrpID"] = value; }

            public int RdGrpID { get => (int)this["RdGrpID"]; set => this["RdGrpID"] = value; }

            public int RlGrpID { get => (int)this["RlGrpID"]; set => this["RlGrpID"] = value; }

            public int VdGrpID { get => (int)this["VdGrpID"]; set => this["VdGrpID"] = value; }
        }
    }
}
