using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Rechnungen
{
    /// <summary>
    /// Typed data set over tblInvoiceDelivery, tblLadeAS, tblOrderNumber, tblLadeOrder, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class InvoiceDeliveryDataSet : DataSet
    {
        public InvoiceDeliveryDataSet()
        {
            this.DataSetName = "InvoiceDeliveryDataSet";
            this.Tables.Add(new tblInvoiceDeliveryDataTable());
            this.Tables.Add(new tblLadeASDataTable());
            this.Tables.Add(new tblOrderNumberDataTable());
            this.Tables.Add(new tblLadeOrderDataTable());
        }

        public tblInvoiceDeliveryDataTable tblInvoiceDelivery => (tblInvoiceDeliveryDataTable)this.Tables["tblInvoiceDelivery"];

        public tblLadeASDataTable tblLadeAS => (tblLadeASDataTable)this.Tables["tblLadeAS"];

        public tblOrderNumberDataTable tblOrderNumber => (tblOrderNumberDataTable)this.Tables["tblOrderNumber"];

        public tblLadeOrderDataTable tblLadeOrder => (tblLadeOrderDataTable)this.Tables["tblLadeOrder"];

        public partial class tblInvoiceDeliveryDataTable : DataTable, IEnumerable<tblInvoiceDeliveryRow>
        {
            public tblInvoiceDeliveryDataTable()
            {
                this.TableName = "tblInvoiceDelivery";
                // The saver (clsDataTableSaver) needs each table's key; a new invoice gets its number from the database.
                DataColumn columnID = new DataColumn("ID", typeof(long)) { AutoIncrement = true, AutoIncrementSeed = -1, AutoIncrementStep = -1 };
                this.Columns.Add(columnID);
                this.PrimaryKey = new[] { columnID };
                this.Columns.Add(new DataColumn("InvoiceNumber", typeof(string)));
                this.Columns.Add(new DataColumn("IDOrderNumber", typeof(long)));
                this.Columns.Add(new DataColumn("OrderNumber", typeof(int)));
                this.Columns.Add(new DataColumn("Tax", typeof(decimal)));
                this.Columns.Add(new DataColumn("DateCreated", typeof(DateTime)));
                this.Columns.Add(new DataColumn("UserCreated", typeof(int)));
                this.Columns.Add(new DataColumn("DateChanged", typeof(DateTime)));
                this.Columns.Add(new DataColumn("UserChanged", typeof(int)));
                // A new row (InvoiceDelivery.CreateRow) sets neither value, and frmRechnungEdit reads both: no amount, not cancelled.
                this.Columns.Add(new DataColumn("NetRevenue", typeof(decimal)) { DefaultValue = 0m });
                this.Columns.Add(new DataColumn("StornierGrund", typeof(string)));
                this.Columns.Add(new DataColumn("Storniert", typeof(bool)) { DefaultValue = false });
                this.Columns.Add(new DataColumn("InvoiceDate", typeof(DateTime)));
            }

            public tblInvoiceDeliveryRow this[int index] => (tblInvoiceDeliveryRow)this.Rows[index];

            public IEnumerator<tblInvoiceDeliveryRow> GetEnumerator() => this.Rows.Cast<tblInvoiceDeliveryRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblInvoiceDeliveryRow NewtblInvoiceDeliveryRow() => (tblInvoiceDeliveryRow)this.NewRow();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblInvoiceDeliveryRow(builder);

            protected override Type GetRowType() => typeof(tblInvoiceDeliveryRow);
        }

        public partial class tblInvoiceDeliveryRow : DataRow
        {
            internal tblInvoiceDeliveryRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string InvoiceNumber { get => this["InvoiceNumber"] as string; set => this["InvoiceNumber"] = value; }

            public long IDOrderNumber { get => (long)this["IDOrderNumber"]; set => this["IDOrderNumber"] = value; }

            public int OrderNumber { get => (int)this["OrderNumber"]; set => this["OrderNumber"] = value; }

            public decimal Tax { get => (decimal)this["Tax"]; set => this["Tax"] = value; }

            public DateTime DateCreated { get => (DateTime)this["DateCreated"]; set => this["DateCreated"] = value; }

            public int UserCreated { get => (int)this["UserCreated"]; set => this["UserCreated"] = value; }

            public DateTime DateChanged { get => (DateTime)this["DateChanged"]; set => this["DateChanged"] = value; }

            public int UserChanged { get => (int)this["UserChanged"]; set => this["UserChanged"] = value; }

            public decimal NetRevenue { get => (decimal)this["NetRevenue"]; set => this["NetRevenue"] = value; }

            public string StornierGrund { get => this["StornierGrund"] as string; set => this["StornierGrund"] = value; }

            public bool Storniert { get => (bool)this["Storniert"]; set => this["Storniert"] = value; }

            public DateTime InvoiceDate { get => (DateTime)this["InvoiceDate"]; set => this["InvoiceDate"] = value; }

            public bool IsInvoiceDateNull() => this.IsNull("InvoiceDate");

            public void SetInvoiceDateNull() => this["InvoiceDate"] = Convert.DBNull;
        }

        public partial class tblLadeASDataTable : DataTable, IEnumerable<tblLadeASRow>
        {
            public tblLadeASDataTable()
            {
                this.TableName = "tblLadeAS";
                this.Columns.Add(new DataColumn("ID", typeof(long)));
                this.PrimaryKey = new[] { this.Columns["ID"] };
                this.Columns.Add(new DataColumn("IDFirma", typeof(long)));
            }

            public tblLadeASRow this[int index] => (tblLadeASRow)this.Rows[index];

            public IEnumerator<tblLadeASRow> GetEnumerator() => this.Rows.Cast<tblLadeASRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblLadeASRow(builder);

            protected override Type GetRowType() => typeof(tblLadeASRow);
        }

        public partial class tblLadeASRow : DataRow
        {
            internal tblLadeASRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }

            public long IDFirma { get => (long)this["IDFirma"]; set => this["IDFirma"] = value; }
        }

        public partial class tblOrderNumberDataTable : DataTable, IEnumerable<tblOrderNumberRow>
        {
            public tblOrderNumberDataTable()
            {
                this.TableName = "tblOrderNumber";
                this.Columns.Add(new DataColumn("ID", typeof(long)));
                this.PrimaryKey = new[] { this.Columns["ID"] };
                this.Columns.Add(new DataColumn("IDOrder", typeof(long)));
                this.Columns.Add(new DataColumn("Text", typeof(string)));
            }

            public DataColumn IDColumn => this.Columns["ID"];
            public DataColumn TextColumn => this.Columns["Text"];

            public tblOrderNumberRow this[int index] => (tblOrderNumberRow)this.Rows[index];

            public IEnumerator<tblOrderNumberRow> GetEnumerator() => this.Rows.Cast<tblOrderNumberRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblOrderNumberRow(builder);

            protected override Type GetRowType() => typeof(tblOrderNumberRow);
        }

        public partial class tblOrderNumberRow : DataRow
        {
            internal tblOrderNumberRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }

            public long IDOrder { get => (long)this["IDOrder"]; set => this["IDOrder"] = value; }

            public string Text { get => this["Text"] as string; set => this["Text"] = value; }
        }

        public partial class tblLadeOrderDataTable : DataTable, IEnumerable<tblLadeOrderRow>
        {
            public tblLadeOrderDataTable()
            {
                this.TableName = "tblLadeOrder";
                this.Columns.Add(new DataColumn("ID", typeof(long)));
                this.PrimaryKey = new[] { this.Columns["ID"] };
                this.Columns.Add(new DataColumn("IDLadeAs", typeof(long)));
            }

            public tblLadeOrderRow this[int index] => (tblLadeOrderRow)this.Rows[index];

            public IEnumerator<tblLadeOrderRow> GetEnumerator() => this.Rows.Cast<tblLadeOrderRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblLadeOrderRow(builder);

            protected override Type GetRowType() => typeof(tblLadeOrderRow);
        }

        public partial class tblLadeOrderRow : DataRow
        {
            internal tblLadeOrderRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }

            public long IDLadeAs { get => (long)this["IDLadeAs"]; set => this["IDLadeAs"] = value; }
        }
    }
}
