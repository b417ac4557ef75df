using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Portfolio
{
    /// <summary>
    /// Typed data set over tblPortfolio, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class PortfolioDs : DataSet
    {
        public PortfolioDs()
        {
            this.DataSetName = "PortfolioDs";
            this.Tables.Add(new tblPortfolioDataTable());
        }

        public tblPortfolioDataTable tblPortfolio => (tblPortfolioDataTable)this.Tables["tblPortfolio"];

        public partial class tblPortfolioDataTable : DataTable, IEnumerable<tblPortfolioRow>
        {
            public tblPortfolioDataTable()
            {
                this.TableName = "tblPortfolio";
                this.Columns.Add(new DataColumn("VpId", typeof(string)));
                this.Columns.Add(new DataColumn("PortfolioTyp", typeof(int)));
                this.Columns.Add(new DataColumn("Monat", typeof(DateTime)));
                this.Columns.Add(new DataColumn("AnzahlKundenEigenAquise", typeof(int)));
                this.Columns.Add(new DataColumn("AnzahlKundenGruppenAquise", typeof(int)));
                this.Columns.Add(new DataColumn("AnzahlSmartmeterProvisionsstufe1", typeof(int)));
                this.Columns.Add(new DataColumn("AnzahlSmartmeterProvisionsstufe2", typeof(int)));
                this.Columns.Add(new DataColumn("AnzahlSmartmeterProvisionsstufe3", typeof(int)));
                this.Columns.Add(new DataColumn("KwhGasEigenAquise", typeof(long)));
                this.Columns.Add(new DataColumn("KwhGasGruppenAquise", typeof(long)));
                this.Columns.Add(new DataColumn("KwhStromEigenAquise", typeof(long)));
                this.Columns.Add(new DataColumn("KwhStromGruppenAquise", typeof(long)));
            }

            public tblPortfolioRow this[int index] => (tblPortfolioRow)this.Rows[index];

            public IEnumerator<tblPortfolioRow> GetEnumerator() => this.Rows.Cast<tblPortfolioRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public tblPortfolioRow NewtblPortfolioRow() => (tblPortfolioRow)this.NewRow();

            public void AddtblPortfolioRow(tblPortfolioRow row) => this.Rows.Add(row);

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblPortfolioRow(builder);

            protected override Type GetRowType() => typeof(tblPortfolioRow);
        }

        public partial class tblPortfolioRow : DataRow
        {
            internal tblPortfolioRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string VpId { get => this["VpId"] as string; set => this["VpId"] = value; }

            public int PortfolioTyp { get => (int)this["PortfolioTyp"]; set => this["PortfolioTyp"] = value; }

            public DateTime Monat { get => (DateTime)this["Monat"]; set => this["Monat"] = value; }

            public int AnzahlKundenEigenAquise { get => (int)this["AnzahlKundenEigenAquise"]; set => this["AnzahlKundenEigenAquise"] = value; }

            public int AnzahlKundenGruppenAquise { get => (int)this["AnzahlKundenGruppenAquise"]; set => this["AnzahlKundenGruppenAquise"] = value; }

            public int AnzahlSmartmeterProvisionsstufe1 { get => (int)this["AnzahlSmartmeterProvisionsstufe1"]; set => this["AnzahlSmartmeterProvisionsstufe1"] = value; }

            public int AnzahlSmartmeterProvisionsstufe2 { get => (int)this["AnzahlSmartmeterProvisionsstufe2"]; set => this["AnzahlSmartmeterProvisionsstufe2"] = value; }

            public int AnzahlSmartmeterProvisionsstufe3 { get => (int)this["AnzahlSmartmeterProvisionsstufe3"]; set => this["AnzahlSmartmeterProvisionsstufe3"] = value; }

            public long KwhGasEigenAquise { get => (long)this["KwhGasEigenAquise"]; set => this["KwhGasEigenAquise"] = value; }

            public long KwhGasGruppenAquise { get => (long)this["KwhGasGruppenAquise"]; set => this["KwhGasGruppenAquise"] = value; }

            public long KwhStromEigenAquise { get => (long)this["KwhStromEigenAquise"]; set => this["KwhStromEigenAquise"] = value; }

            public long KwhStromGruppenAquise { get => (long)this["KwhStromGruppenAquise"]; set => this["KwhStromGruppenAquise"] = value; }
        }
    }
}
