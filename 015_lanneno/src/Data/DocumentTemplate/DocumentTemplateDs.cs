using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.DocumentTemplate
{
    /// <summary>
    /// Typed data set over tblDocumentTemplateReference, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class DocumentTemplateDs : DataSet
    {
        public DocumentTemplateDs()
        {
            this.DataSetName = "DocumentTemplateDs";
            this.Tables.Add(new tblDocumentTemplateReferenceDataTable());
        }

        public tblDocumentTemplateReferenceDataTable tblDocumentTemplateReference => (tblDocumentTemplateReferenceDataTable)this.Tables["tblDocumentTemplateReference"];

        public partial class tblDocumentTemplateReferenceDataTable : DataTable, IEnumerable<tblDocumentTemplateReferenceRow>
        {
            public tblDocumentTemplateReferenceDataTable()
            {
                this.TableName = "tblDocumentTemplateReference";
                this.Columns.Add(new DataColumn("FileName", typeof(string)));
                this.Columns.Add(new DataColumn("EffectiveFrom", typeof(DateTime)));
            }

            public tblDocumentTemplateReferenceRow this[int index] => (tblDocumentTemplateReferenceRow)this.Rows[index];

            public IEnumerator<tblDocumentTemplateReferenceRow> GetEnumerator() => this.Rows.Cast<tblDocumentTemplateReferenceRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tblDocumentTemplateReferenceRow(builder);

            protected override Type GetRowType() => typeof(tblDocumentTemplateReferenceRow);
        }

        public partial class tblDocumentTemplateReferenceRow : DataRow
        {
            internal tblDocumentTemplateReferenceRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string FileName { get => this["FileName"] as string; set => this["FileName"] = value; }

            public DateTime EffectiveFrom { get => (DateTime)this["EffectiveFrom"]; set => this["EffectiveFrom"] = value; }
        }
    }
}
