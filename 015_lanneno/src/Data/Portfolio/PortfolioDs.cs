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
                this.Columns.Add(new DataColumn("VpId", typeof(long)));
                this.Columns.Add(new DataColumn("PortfolioTyp", typeof(string)));
                this.Columns.Add(new DataColumn("Monat", typeof(string)));
                this.Columns.Add(new DataColumn("AnzahlKundenEigenAquise", typeof(string)));
                this.Columns.Add(new DataColumn("AnzahlKundenGruppenAquise", typeof(string)));
                this.Columns.Add(new DataColumn("AnzahlSmartmeterProvisionsstufe1", typeof(string)));
                this.Columns.Add(new DataColumn("AnzahlSmartmeterProvisionsstufe2", typeof(string)));
                this.Columns.Add(new DataColumn("AnzahlSmartmeterProvisionsstufe3", typeof(string)));
                this.Columns.Add(new DataColumn("KwhGasEigenAquise", typeof(string)));
                this.Columns.Add(new DataColumn("KwhGasGruppenAquise", typeof(string)));
                this.Columns.Add(new DataColumn("KwhStromEigenAquise", typeof(string)));
                this.Columns.Add(new DataColumn("KwhStromGruppenAquise", typeof(string)));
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

            public long VpId { get => (long)this["VpId"]; set => this["VpId"] = value; }

            public string PortfolioTyp { get => this["PortfolioTyp"] as string; set => this["PortfolioTyp"] = value; }

            public string Monat { get => this["Monat"] as string; set => this["Monat"] = value; }

            public string AnzahlKundenEigenAquise { get => this["AnzahlKundenEigenAquise"] as string; set => this["AnzahlKundenEigenAquise"] = value; }

            public string AnzahlKundenGruppenAquise { get => this["AnzahlKundenGruppenAquise"] as string; set => this["AnzahlKundenGruppenAquise"] = value; }

            public string AnzahlSmartmeterProvisionsstufe1 { get => this["AnzahlSmartmeterProvisionsstufe1"] as string; set => this["AnzahlSmartmeterProvisionsstufe1"] = value; }

            public string AnzahlSmartmeterProvisionsstufe2 { get => this["AnzahlSmartmeterProvisionsstufe2"] as string; set => this["AnzahlSmartmeterProvisionsstufe2"] = value; }

            public string AnzahlSmartmeterProvisionsstufe3 { get => this["AnzahlSmartmeterProvisionsstufe3"] as string; set => this["AnzahlSmartmeterProvisionsstufe3"] = value; }

            public string KwhGasEigenAquise { get => this["KwhGasEigenAquise"] as string; set => this["KwhGasEigenAquise"] = value; }

            public string KwhGasGruppenAquise { get => this["KwhGasGruppenAquise"] as string; set => this["KwhGasGruppenAquise"] = value; }

            public string KwhStromEigenAquise { get => this["KwhStromEigenAquise"] as string; set => this["KwhStromEigenAquise"] = value; }

            public string KwhStromGruppenAquise { get => this["KwhStromGruppenAquise"] as string; set => this["KwhStromGruppenAquise"] = value; }
        }
    }
}
