using System;
using System.Data;

namespace lanneno.Data.DeliveryPoint.ChargingStation
{
    /// <summary>
    /// Typed data set over tblLadeProdukt, written by hand: only the table, columns and members the
    /// code uses (the charging products, with the flag that puts a product into the supplier
    /// export). Table and column names are the database names, because the DbHandler selects by them.
    /// </summary>
    public partial class ChargingStationProductDs : DataSet
    {
        public ChargingStationProductDs()
        {
            this.DataSetName = "ChargingStationProductDs";
            this.tblLadeProdukt = new tblLadeProduktDataTable();
            this.Tables.Add(this.tblLadeProdukt);
        }

        public tblLadeProduktDataTable tblLadeProdukt { get; }

        public class tblLadeProduktDataTable : TypedTableBase<tblLadeProduktRow>
        {
            public tblLadeProduktDataTable()
            {
                this.TableName = "tblLadeProdukt";
                this.Columns.Add("ID", typeof(long));
                this.Columns.Add("Export", typeof(bool));
            }

            public DataColumn IDColumn => this.Columns["ID"];

            public DataColumn ExportColumn => this.Columns["Export"];

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblLadeProduktRow(builder);

            protected override Type GetRowType() => typeof(tblLadeProduktRow);
        }

        public class tblLadeProduktRow : DataRow
        {
            private readonly tblLadeProduktDataTable table;

            internal tblLadeProduktRow(DataRowBuilder rb) : base(rb)
            {
                this.table = (tblLadeProduktDataTable)this.Table;
            }

            public long ID
            {
                get => (long)this[this.table.IDColumn];
                set => this[this.table.IDColumn] = value;
            }

            public bool Export
            {
                get => (bool)this[this.table.ExportColumn];
                set => this[this.table.ExportColumn] = value;
            }
        }
    }
}
