using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.WebPasswordVerification
{
    /// <summary>
    /// Typed data set over WEB_PASSWORD_VERIFICATION, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class WebPasswordVerificationDs : DataSet
    {
        public WebPasswordVerificationDs()
        {
            this.DataSetName = "WebPasswordVerificationDs";
            this.Tables.Add(new WEB_PASSWORD_VERIFICATIONDataTable());
        }

        public WEB_PASSWORD_VERIFICATIONDataTable WEB_PASSWORD_VERIFICATION => (WEB_PASSWORD_VERIFICATIONDataTable)this.Tables["WEB_PASSWORD_VERIFICATION"];

        public partial class WEB_PASSWORD_VERIFICATIONDataTable : DataTable, IEnumerable<WEB_PASSWORD_VERIFICATIONRow>
        {
            public WEB_PASSWORD_VERIFICATIONDataTable()
            {
                this.TableName = "WEB_PASSWORD_VERIFICATION";
                this.Columns.Add(new DataColumn("CreateDate", typeof(DateTime)));
                this.Columns.Add(new DataColumn("ValidUntil", typeof(DateTime)));
                this.Columns.Add(new DataColumn("VerificationCode", typeof(string)));
                this.Columns.Add(new DataColumn("IdFirma", typeof(long)));
            }

            public WEB_PASSWORD_VERIFICATIONRow this[int index] => (WEB_PASSWORD_VERIFICATIONRow)this.Rows[index];

            public IEnumerator<WEB_PASSWORD_VERIFICATIONRow> GetEnumerator() => this.Rows.Cast<WEB_PASSWORD_VERIFICATIONRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            public WEB_PASSWORD_VERIFICATIONRow NewWEB_PASSWORD_VERIFICATIONRow() => (WEB_PASSWORD_VERIFICATIONRow)this.NewRow();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new WEB_PASSWORD_VERIFICATIONRow(builder);

            protected override Type GetRowType() => typeof(WEB_PASSWORD_VERIFICATIONRow);
        }

        public partial class WEB_PASSWORD_VERIFICATIONRow : DataRow
        {
            internal WEB_PASSWORD_VERIFICATIONRow(DataRowBuilder builder) : base(builder)
            {
            }

            public DateTime CreateDate { get => (DateTime)this["CreateDate"]; set => this["CreateDate"] = value; }

            public DateTime ValidUntil { get => (DateTime)this["ValidUntil"]; set => this["ValidUntil"] = value; }

            public string VerificationCode { get => this["VerificationCode"] as string; set => this["VerificationCode"] = value; }

            public long IdFirma { get => (long)this["IdFirma"]; set => this["IdFirma"] = value; }
        }
    }
}
