using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Services.Import;

namespace Verwaltung.Formulare.Bankdaten
{
    /// <summary>
    /// The file import dialog with the two options BankdatenUebersichtForm asks for, which the
    /// dialog of the UI library does not offer: columns without any value are left out of the
    /// accepted data, and text values are trimmed. The bank data import takes the whole file,
    /// so all columns are accepted.
    /// </summary>
    internal class FileImportForm : lanneno.UI.Forms.Import.FileImportForm
    {
        private readonly bool excludeEmptyColumns;
        private readonly bool removeWhiteSpaces;

        public FileImportForm(IEnumerable<IFileImportToDataTable> importerToDataTable, bool excludeEmptyColumns, bool removeWhiteSpaces)
            : base(importerToDataTable, true, true)
        {
            this.excludeEmptyColumns = excludeEmptyColumns;
            this.removeWhiteSpaces = removeWhiteSpaces;
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DataTable daten = SelectedColumnData;
            if (DialogResult == DialogResult.OK && daten != null)
            {
                if (removeWhiteSpaces)
                {
                    foreach (DataRow row in daten.Rows)
                        foreach (DataColumn column in daten.Columns)
                            if (row[column] is string text)
                                row[column] = text.Trim();
                }

                if (excludeEmptyColumns)
                {
                    foreach (DataColumn column in daten.Columns.Cast<DataColumn>().ToList())
                        if (daten.Rows.Cast<DataRow>().All(row => row[column] == DBNull.Value || string.IsNullOrWhiteSpace(row[column].ToString())))
                            daten.Columns.Remove(column);
                }
            }

            base.OnFormClosed(e);
        }
    }
}
