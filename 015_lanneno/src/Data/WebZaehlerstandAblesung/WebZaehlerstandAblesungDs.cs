using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.WebZaehlerstandAblesung
{
    /// <summary>
    /// Typed data set over WEB_ZAEHLERSTAND_ABLESUNG, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class WebZaehlerstandAblesungDs : DataSet
    {
        public WebZaehlerstandAblesungDs()
        {
            this.DataSetName = "WebZaehlerstandAblesungDs";
            this.Tables.Add(new WEB_ZAEHLERSTAND_ABLESUNGDataTable());
        }

        public WEB_ZAEHLERSTAND_ABLESUNGDataTable WEB_ZAEHLERSTAND_ABLESUNG => (WEB_ZAEHLERSTAND_ABLESUNGDataTable)this.Tables["WEB_ZAEHLERSTAND_ABLESUNG"];

        public partial class WEB_ZAEHLERSTAND_ABLESUNGDataTable : DataTable, IEnumerable<WEB_ZAEHLERSTAND_ABLESUNGRow>
        {
            public WEB_ZAEHLERSTAND_ABLESUNGDataTable()
            {
                this.TableName = "WEB_ZAEHLERSTAND_ABLESUNG";
                this.Columns.Add(new DataColumn("ABLESEDATUM", typeof(DateTime)));
                this.Columns.Add(new DataColumn("UEBERGABEDATUM", typeof(DateTime)));
                this.Columns.Add(new DataColumn("ID_AS", typeof(long)));
                this.Columns.Add(new DataColumn("ID_PRODUKT", typeof(long)));
                this.Columns.Add(new DataColumn("ZAEHLERNR", typeof(string)));
                this.Columns.Add(new DataColumn("ZAEHLPUNKTNR", typeof(string)));
                this.Columns.Add(new DataColumn("ZAEHLERSTAND", typeof(long)));
                this.Columns.Add(new DataColumn("ZAEHLERSTAND_NT", typeof(int)));
                this.Columns.Add(new DataColumn("ID_USER", typeof(long)));
            }

            public WEB_ZAEHLERSTAND_ABLESUNGRow this[int index] => (WEB_ZAEHLERSTAND_ABLESUNGRow)this.Rows[index];

            public IEnumerator<WEB_ZAEHLERSTAND_ABLESUNGRow> GetEnumerator() => this.Rows.Cast<WEB_ZAEHLERSTAND_ABLESUNGRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public WEB_ZAEHLERSTAND_ABLESUNGRow NewWEB_ZAEHLERSTAND_ABLESUNGRow() => (WEB_ZAEHLERSTAND_ABLESUNGRow)this.NewRow();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new WEB_ZAEHLERSTAND_ABLESUNGRow(builder);

            protected override Type GetRowType() => typeof(WEB_ZAEHLERSTAND_ABLESUNGRow);
        }

        public partial class WEB_ZAEHLERSTAND_ABLESUNGRow : DataRow
        {
            internal WEB_ZAEHLERSTAND_ABLESUNGRow(DataRowBuilder builder) : base(builder)
            {
            }

            public DateTime ABLESEDATUM { get => (DateTime)this["ABLESEDATUM"]; set => this["ABLESEDATUM"] = value; }

            public DateTime UEBERGABEDATUM { get => (DateTime)this["UEBERGABEDATUM"]; set => this["UEBERGABEDATUM"] = value; }

            public long ID_AS { get => (long)this["ID_AS"]; set => this["ID_AS"] = value; }

            public long ID_PRODUKT { get => (long)this["ID_PRODUKT"]; set => this["ID_PRODUKT"] = value; }

            public string ZAEHLERNR { get => this["ZAEHLERNR"] as string; set => this["ZAEHLERNR"] = value; }

            public string ZAEHLPUNKTNR { get => this["ZAEHLPUNKTNR"] as string; set => this["ZAEHLPUNKTNR"] = value; }

            public long ZAEHLERSTAND { get => (long)this["ZAEHLERSTAND"]; set => this["ZAEHLERSTAND"] = value; }

            public int ZAEHLERSTAND_NT { get => (int)this["ZAEHLERSTAND_NT"]; set => this["ZAEHLERSTAND_NT"] = value; }

            public long ID_USER { get => (long)this["ID_USER"]; set => this["ID_USER"] = value; }
        }
    }
}
