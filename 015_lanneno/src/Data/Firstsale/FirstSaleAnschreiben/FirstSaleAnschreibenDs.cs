using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Firstsale.FirstSaleAnschreiben
{
    /// <summary>
    /// Typed data set over FirstSaleAnschreiben_View_FormsAndContracts, tblFirstSaleAnschreiben, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class FirstSaleAnschreibenDs : DataSet
    {
        public FirstSaleAnschreibenDs()
        {
            this.DataSetName = "FirstSaleAnschreibenDs";
            this.Tables.Add(new FirstSaleAnschreiben_View_FormsAndContractsDataTable());
            this.Tables.Add(new tblFirstSaleAnschreibenDataTable());
        }

        public FirstSaleAnschreiben_View_FormsAndContractsDataTable FirstSaleAnschreiben_View_FormsAndContracts => (FirstSaleAnschreiben_View_FormsAndContractsDataTable)this.Tables["FirstSaleAnschreiben_View_FormsAndContracts"];

        public tblFirstSaleAnschreibenDataTable tblFirstSaleAnschreiben => (tblFirstSaleAnschreibenDataTable)this.Tables["tblFirstSaleAnschreiben"];

        public partial class FirstSaleAnschreiben_View_FormsAndContractsDataTable : DataTable, IEnumerable<FirstSaleAnschreiben_View_FormsAndContractsRow>
        {
            public FirstSaleAnschreiben_View_FormsAndContractsDataTable()
            {
                this.TableName = "FirstSaleAnschreiben_View_FormsAndContracts";
            }

            public FirstSaleAnschreiben_View_FormsAndContractsRow this[int index] => (FirstSaleAnschreiben_View_FormsAndContractsRow)this.Rows[index];

            public IEnumerator<FirstSaleAnschreiben_View_FormsAndContractsRow> GetEnumerator() => this.Rows.Cast<FirstSaleAnschreiben_View_FormsAndContractsRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new FirstSaleAnschreiben_View_FormsAndContractsRow(builder);

            protected override Type GetRowType() => typeof(FirstSaleAnschreiben_View_FormsAndContractsRow);
        }

        public partial class FirstSaleAnschreiben_View_FormsAndContractsRow : DataRow
        {
            internal FirstSaleAnschreiben_View_FormsAndContractsRow(DataRowBuilder builder) : base(builder)
            {
            }
        }

        public partial class tblFirstSaleAnschreibenDataTable : DataTable, IEnumerable<tblFirstSaleAnschreibenRow>
        {
            public tblFirstSaleAnschreibenDataTable()
            {
                this.TableName = "tblFirstSaleAnschreiben";
                this.Columns.Add(new DataColumn("Datainame", typeof(string)));
                this.Columns.Add(new DataColumn("KontaktartStrom", typeof(string)));
                this.Columns.Add(new DataColumn("KontaktStatusStrom", typeof(string)));
                this.Columns.Add(new DataColumn("Stichwort", typeof(string)));
                this.Columns.Add(new DataColumn("DatumErmitteln", typeof(bool)));
            }

            public tblFirstSaleAnschreibenRow this[int index] => (tblFirstSaleAnschreibenRow)this.Rows[index];

            public IEnumerator<tblFirstSaleAnschreibenRow> GetEnumerator() => this.Rows.Cast<tblFirstSaleAnschreibenRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblFirstSaleAnschreibenRow(builder);

            protected override Type GetRowType() => typeof(tblFirstSaleAnschreibenRow);
        }

        public partial class tblFirstSaleAnschreibenRow : DataRow
        {
            internal tblFirstSaleAnschreibenRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string Datainame { get => this["Datainame"] as string; set => this["Datainame"] = value; }

            public string KontaktartStrom { get => this["KontaktartStrom"] as string; set => this["KontaktartStrom"] = value; }

            public string KontaktStatusStrom { get => this["KontaktStatusStrom"] as string; set => this["KontaktStatusStrom"] = value; }

            public string Stichwort { get => this["Stichwort"] as string; set => this["Stichwort"] = value; }

            public bool DatumErmitteln { get => (bool)this["DatumErmitteln"]; set => this["DatumErmitteln"] = value; }
        }
    }
}
