using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Address
{
    /// <summary>
    /// Typed data set over tblAddress, tblLaenderkennzeichen, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class AddressDs : DataSet
    {
        public AddressDs()
        {
            this.DataSetName = "AddressDs";
            this.Tables.Add(new tblAddressDataTable());
            this.Tables.Add(new tblLaenderkennzeichenDataTable());
        }

        public tblAddressDataTable tblAddress => (tblAddressDataTable)this.Tables["tblAddress"];

        public tblLaenderkennzeichenDataTable tblLaenderkennzeichen => (tblLaenderkennzeichenDataTable)this.Tables["tblLaenderkennzeichen"];

        public partial class tblAddressDataTable : TypedTableBase<tblAddressRow>
        {
            public tblAddressDataTable()
            {
                this.TableName = "tblAddress";
                DataColumn columnID = new DataColumn("ID", typeof(long)) { AutoIncrement = true, AutoIncrementSeed = -1, AutoIncrementStep = -1 };
                this.Columns.Add(columnID);
                this.Columns.Add(new DataColumn("Firma", typeof(string)));
                this.Columns.Add(new DataColumn("Vorname", typeof(string)));
                this.Columns.Add(new DataColumn("Nachname", typeof(string)));
                this.Columns.Add(new DataColumn("Strasse", typeof(string)));
                this.Columns.Add(new DataColumn("Hausnummer", typeof(string)));
                this.Columns.Add(new DataColumn("PLZ", typeof(int)));
                this.Columns.Add(new DataColumn("Ort", typeof(string)));
                this.Columns.Add(new DataColumn("IDAnrede", typeof(int)));
                this.Columns.Add(new DataColumn("Postfach", typeof(int)));
                this.Columns.Add(new DataColumn("AdressZusatz", typeof(string)));
                this.Columns.Add(new DataColumn("Hausnummer2", typeof(string)));
                this.Columns.Add(new DataColumn("IDFirma", typeof(long)));
                this.Columns.Add(new DataColumn("LKZ", typeof(string)));
                this.Columns.Add(new DataColumn("Titel", typeof(string)));
                this.PrimaryKey = new[] { columnID };
            }

            public tblAddressRow this[int index] => (tblAddressRow)this.Rows[index];

            public tblAddressRow FindByID(long ID)
                => (tblAddressRow)this.Rows.Find(new object[] { ID });

            public tblAddressRow NewtblAddressRow() => (tblAddressRow)this.NewRow();

            public void AddtblAddressRow(tblAddressRow row) => this.Rows.Add(row);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblAddressRow(builder);

            protected override Type GetRowType() => typeof(tblAddressRow);
        }

        public partial class tblAddressRow : DataRow
        {
            internal tblAddressRow(DataRowBuilder builder) : base(builder)
            {
            }

            public long ID { get => (long)this["ID"]; set => this["ID"] = value; }

            public string Firma { get => this["Firma"] as string; set => this["Firma"] = value; }

            public string Vorname { get => this["Vorname"] as string; set => this["Vorname"] = value; }

            public string Nachname { get => this["Nachname"] as string; set => this["Nachname"] = value; }

            public string Strasse { get => this["Strasse"] as string; set => this["Strasse"] = value; }

            public string Hausnummer { get => this["Hausnummer"] as string; set => this["Hausnummer"] = value; }

            public int PLZ { get => (int)this["PLZ"]; set => this["PLZ"] = value; }

            public string Ort { get => this["Ort"] as string; set => this["Ort"] = value; }

            public int IDAnrede { get => (int)this["IDAnrede"]; set => this["IDAnrede"] = value; }

            public int Postfach { get => (int)this["Postfach"]; set => this["Postfach"] = value; }

            public string AdressZusatz { get => this["AdressZusatz"] as string; set => this["AdressZusatz"] = value; }

            public string Hausnummer2 { get => this["Hausnummer2"] as string; set => this["Hausnummer2"] = value; }

            public long IDFirma { get => (long)this["IDFirma"]; set => this["IDFirma"] = value; }

            public string LKZ { get => this["LKZ"] as string; set => this["LKZ"] = value; }

            public string Titel { get => this["Titel"] as string; set => this["Titel"] = value; }
        }

        public partial class tblLaenderkennzeichenDataTable : DataTable, IEnumerable<tblLaenderkennzeichenRow>
        {
            public tblLaenderkennzeichenDataTable()
            {
                this.TableName = "tblLaenderkennzeichen";
            }

            public tblLaenderkennzeichenRow this[int index] => (tblLaenderkennzeichenRow)this.Rows[index];

            public IEnumerator<tblLaenderkennzeichenRow> GetEnumerator() => this.Rows.Cast<tblLaenderkennzeichenRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblLaenderkennzeichenRow(builder);

            protected override Type GetRowType() => typeof(tblLaenderkennzeichenRow);
        }

        public partial class tblLaenderkennzeichenRow : DataRow
        {
            internal tblLaenderkennzeichenRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
