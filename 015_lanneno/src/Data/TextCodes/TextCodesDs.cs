using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.TextCodes
{
    /// <summary>
    /// Typed data set over dsp_code_text, written by hand: only the tables, columns and members the code uses.
    /// Table and column names are the database names, because the DbHandlers select by them.
    /// </summary>
    public partial class TextCodesDs : DataSet
    {
        public TextCodesDs()
        {
            this.DataSetName = "TextCodesDs";
            this.Tables.Add(new dsp_code_textDataTable());
        }

        public dsp_code_textDataTable dsp_code_text => (dsp_code_textDataTable)this.Tables["dsp_code_text"];

        public partial class dsp_code_textDataTable : DataTable, IEnumerable<dsp_code_textRow>
        {
            public dsp_code_textDataTable()
            {
                this.TableName = "dsp_code_text";
            }

            public dsp_code_textRow this[int index] => (dsp_code_textRow)this.Rows[index];

            public IEnumerator<dsp_code_textRow> GetEnumerator() => this.Rows.Cast<dsp_code_textRow>().GetEnumerator();

            IEnumerator IEnumerable.GetEnumerator() => this.GetEnumerator();

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new dsp_code_textRow(builder);

            protected override Type GetRowType() => typeof(dsp_code_textRow);
        }

        public partial class dsp_code_textRow : DataRow
        {
            internal dsp_code_textRow(DataRowBuilder builder) : base(builder)
            {
            }
        }
    }
}
