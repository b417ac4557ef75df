using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Textbausteine
{
    /// <summary>
    /// Typed data set over tblTextbaustein, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class TextbausteineDataSet : DataSet
    {
        public TextbausteineDataSet()
        {
            this.DataSetName = "TextbausteineDataSet";
            this.Tables.Add(new tblTextbausteinDataTable());
        }

        public tblTextbausteinDataTable tblTextbaustein => (tblTextbausteinDataTable)this.Tables["tblTextbaustein"];

        public partial class tblTextbausteinDataTable : DataTable, IEnumerable<tblTextbausteinRow>
        {
            public tblTextbausteinDataTable()
            {
                this.TableName = "tblTextbaustein";
                this.Columns.Add(new DataColumn("Name", typeof(string)));
                DataColumn columnID = new DataColumn("ID", typeof(int)) { AutoIncrement = true, AutoIncrementSeed = -1, AutoIncrementStep = -1 };
                this.Columns.Add(columnID);
                this.Columns.Add(new DataColumn("TextbausteinKategorieFK", typeof(int)));
                // The source (Quelle) is the snippet's department, FachbereichID as in TextbausteinEntity; the column is not
                // named "Quelle", because 016 frmTextbausteine adds a lookup text column of that name beside it.
                this.Columns.Add(new DataColumn("FachbereichID", typeof(int)));
                this.Columns.Add(new DataColumn("Betreff", typeof(string)));
                this.Columns.Add(new DataColumn("Beschreibung", typeof(string)));
                // The key and owner the loader's SQL filters on (view Textbausteine); read only, so not saved.
                this.Columns.Add(new DataColumn("textbaustein_id", typeof(int)) { ExtendedProperties = { ["CalculatedField"] = true } });
                this.Columns.Add(new DataColumn("user_id", typeof(long)) { ExtendedProperties = { ["CalculatedField"] = true } });
                // The owner, department and category Textbaustein.GetTextbausteine and frmTextbausteinAuswahl filter on; the
                // owner is saved, department and category are FachbereichID and TextbausteinKategorieFK under the names they read.
                this.Columns.Add(new DataColumn("tbUserID", typeof(long)));
                this.Columns.Add(new DataColumn("tbFbID", typeof(int)) { ExtendedProperties = { ["CalculatedField"] = true } });
                this.Columns.Add(new DataColumn("KategorieID", typeof(int)) { ExtendedProperties = { ["CalculatedField"] = true } });
                this.PrimaryKey = new[] { columnID };
            }

            public DataColumn IDColumn => this.Columns["ID"];
            public DataColumn TextbausteinKategorieFKColumn => this.Columns["TextbausteinKategorieFK"];
            public DataColumn QuelleColumn => this.Columns["FachbereichID"];

            public tblTextbausteinRow this[int index] => (tblTextbausteinRow)this.Rows[index];

            public IEnumerator<tblTextbausteinRow> GetEnumerator() => this.Rows.Cast<tblTextbausteinRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblTextbausteinRow FindByID(int ID)
                => (tblTextbausteinRow)this.Rows.Find(new object[] { ID });

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblTextbausteinRow(builder);

            protected override Type GetRowType() => typeof(tblTextbausteinRow);
        }

        public partial class tblTextbausteinRow : DataRow
        {
            internal tblTextbausteinRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Name { get => this["Name"] as string; set => this["Name"] = value; }

            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }

            public int TextbausteinKategorieFK { get => (int)this["TextbausteinKategorieFK"]; set => this["TextbausteinKategorieFK"] = value; }

            public bool IsTextbausteinKategorieFKNull() => this.IsNull("TextbausteinKategorieFK");

            public void SetTextbausteinKategorieFKNull() => this["TextbausteinKategorieFK"] = Convert.DBNull;

            public int Quelle { get => (int)this["FachbereichID"]; set => this["FachbereichID"] = value; }

            public bool IsQuelleNull() => this.IsNull("FachbereichID");

            public void SetQuelleNull() => this["FachbereichID"] = Convert.DBNull;

            public string Betreff { get => this["Betreff"] as string; set => this["Betreff"] = value; }

            public bool IsBetreffNull() => this.IsNull("Betreff");

            public void SetBetreffNull() => this["Betreff"] = Convert.DBNull;

            public string Beschreibung { get => this["Beschreibung"] as string; set => this["Beschreibung"] = value; }

            public bool IsBeschreibungNull() => this.IsNull("Beschreibung");

            public void SetBeschreibungNull() => this["Beschreibung"] = Convert.DBNull;
        }
    }
}
