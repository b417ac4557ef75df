using System;
using System.Data;

namespace lanneno.Data.DataGridViewDesign
{
    /// <summary>
    /// Typed data set over tblDataGridDesign, written by hand: only the table, columns and members
    /// the code uses (the saved column layout of a LannenoCheckedDataGrid, per grid name).
    /// </summary>
    public partial class DataGridViewDesignDs : DataSet
    {
        public DataGridViewDesignDs()
        {
            this.DataSetName = "DataGridViewDesignDs";
            this.tblDataGridDesign = new tblDataGridDesignDataTable();
            this.Tables.Add(this.tblDataGridDesign);
        }

        public tblDataGridDesignDataTable tblDataGridDesign { get; }

        public class tblDataGridDesignDataTable : TypedTableBase<tblDataGridDesignRow>
        {
            public tblDataGridDesignDataTable()
            {
                this.TableName = "tblDataGridDesign";
                this.Columns.Add("DataGridViewName", typeof(string));
                this.Columns.Add("DesignData", typeof(string));
            }

            public DataColumn DataGridViewNameColumn => this.Columns["DataGridViewName"];

            public DataColumn DesignDataColumn => this.Columns["DesignData"];

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblDataGridDesignRow(builder);

            protected override Type GetRowType() => typeof(tblDataGridDesignRow);
        }

        public class tblDataGridDesignRow : DataRow
        {
            private readonly tblDataGridDesignDataTable table;

            internal tblDataGridDesignRow(DataRowBuilder rb) : base(rb)
            {
                this.table = (tblDataGridDesignDataTable)this.Table;
            }

            /// <summary>
            /// DBNull reads as null.
            /// </summary>
            public string DataGridViewName
            {
                get => this.IsNull(this.table.DataGridViewNameColumn) ? null : (string)this[this.table.DataGridViewNameColumn];
                set => this[this.table.DataGridViewNameColumn] = value;
            }

            public string DesignData
            {
                get => this.IsNull(this.table.DesignDataColumn) ? null : (string)this[this.table.DesignDataColumn];
                set => this[this.table.DesignDataColumn] = value;
            }
        }
    }
}
