/*
 * Lets the user pick a file, loads it into a read-only grid through the first given importer that
 * accepts its extension, and returns the chosen cells' columns and rows as a DataTable. Choosing a
 * file or pressing reload runs ImportData to check the path and fill the grid. The confirm button,
 * disabled until an import yields rows, runs SetSelectedData to check the selection and set
 * SelectedColumnData before closing with OK.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LANNENO.UI.Winforms.UI.Forms.Controls.Grid;
using lanneno.Data.Services.Import;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.UI.Forms.Controls;
using System.Collections.Generic;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Import
{
    public partial class FileImportForm : Form
    {
        /// <summary>
        /// Candidate importers, tried in enumeration order; their filter strings also build the
        /// file dialog's filter.
        /// </summary>
        private readonly IEnumerable<IFileImportToDataTable> importerToDataTable;
        private readonly bool selectMultipleColumns;
        /// <summary>
        /// When true, confirming returns a copy of the whole table, and the cell selection is only
        /// checked to be non-empty.
        /// </summary>
        private readonly bool selectAllColumns;

        /// <summary>
        /// Null until a confirm succeeds, and reset to null when a later import fails its path
        /// check.
        /// </summary>
        public DataTable SelectedColumnData { get; private set; }

        public FileImportForm(IEnumerable<IFileImportToDataTable> importerToDataTable, bool selectMultipleColumns, bool selectAllColumns = false)
        {
            this.InitializeComponent();
            this.importerToDataTable = importerToDataTable;
            this.selectMultipleColumns = selectMultipleColumns;
            this.selectAllColumns = selectAllColumns;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches the form even when a child control
        /// has focus, and it cancels like the Abbrechen button.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void FileImportForm_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Stays disabled until ImportData loads a table with at least one row.
            this.UebernehmenRadButton.Enabled = false;

            // The grid's selection behaviour comes from the constructor flag, and the dialog
            // filter joins every importer's filter string with '|', the OpenFileDialog separator.
            this.DatenLannenoRadGridView.GridViewElement.GridBehavior = new ColumnSelectGridBehavior(this.selectMultipleColumns);
            (this.DateiAuswahlRadBrowseEditor.BrowseDialog as OpenFileDialog).Filter = string.Join("|", this.importerToDataTable.Select(x => x.GetFilterExtensions()));
            this.SetUebernehmenButton();
        }

        private void AbbrechenRadButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void UebernehmenRadButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Closes only when SetSelectedData validates and stores the result; otherwise the
            // dialog stays open after the message.
            if (this.SetSelectedData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void DateiAuswahlRadBrowseEditor_ValueChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            this.ImportData();
        }

        private void ErneutEinlesenRadButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

            this.ImportData();
        }

        private void ImportData()
        {
            if (!this.CheckData(false))
            {
                // An empty path clears the grid and any earlier result, so stale data cannot be
                // confirmed.
                this.DatenLannenoRadGridView.DataSource = null;
                this.UebernehmenRadButton.Enabled = false;
                this.SelectedColumnData = null;
                return;
            }
            this.ChooseImporter();
            if (this.DatenLannenoRadGridView.Rows.Any())
            {
                this.UebernehmenRadButton.Enabled = true;
            }
        }

        /// <summary>
        /// With checkGrid false (import) only the path is checked; with true (confirm) a loaded
        /// data source and at least one selected cell are also required, and the first failed check
        /// shows a message and returns false.
        /// </summary>
        private bool CheckData(bool checkGrid)
        {
            if (this.DateiAuswahlRadBrowseEditor.Value == null || string.IsNullOrWhiteSpace(this.DateiAuswahlRadBrowseEditor.Value))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie eine gültige Datei aus!");
                this.DateiAuswahlRadBrowseEditor.Focus();
                return false;
            }
            if (checkGrid && this.DatenLannenoRadGridView.DataSource == null)
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    "Es wurden keine Daten gefunden. Bitte wählen Sie eine neue Datei aus");
                this.DateiAuswahlRadBrowseEditor.Focus();
                return false;
            }
            if (checkGrid && this.DatenLannenoRadGridView.SelectedCells.Count <= 0)
            {
                var text =
                    this.selectMultipleColumns
                        ? "Spalten"
                        : "eine Spalte";
                MessageBoxLanneno.ShowExclamationMessage($"Bitte wählen Sie {text} aus");

                return false;
            }
            return true;
        }

        /// <summary>
        /// The first importer whose HasFileValidExtension accepts the path supplies the grid's data
        /// source; if none accepts it, the data source is left unchanged.
        /// </summary>
        private void ChooseImporter()
        {
            foreach (var singleImporter in this.importerToDataTable)
            {
                var file = this.DateiAuswahlRadBrowseEditor.Value;
                if (singleImporter.HasFileValidExtension(file))
                {
                    this.DatenLannenoRadGridView.DataSource = singleImporter.Import(file);
                    return;
                }
            }
        }

        private bool SetSelectedData()
        {
            if (!this.CheckData(true))
            {
                return false;
            }

            var daten = this.DatenLannenoRadGridView.DataSource as DataTable;
            // Works on a copy, so removing columns and rows does not alter the table bound to the
            // grid.
            var rueckgabe = daten.Copy();
            if (!this.selectAllColumns)
            {
                var selectedCells = this.DatenLannenoRadGridView.SelectedCells;
                var columnNames = new List<string>();
                var rowNames = new List<DataRow>();

                // Each selected cell adds its column name and the copied row at the grid row's
                // index, each kept once.
                foreach (var selectedCell in selectedCells)
                {
                    var columnName = selectedCell.ColumnInfo.Name;
                    if (!columnNames.Contains(columnName))
                    {
                        columnNames.Add(columnName);
                    }

                    var rowIndex = selectedCell.RowInfo.Index;
                    var datenRow = rueckgabe.Rows[rowIndex];
                    if (!rowNames.Contains(datenRow))
                    {
                        rowNames.Add(datenRow);
                    }
                }

                // Removals are collected first because removing from Columns or Rows while
                // enumerating them would break the enumeration.
                var removeColumns = new List<DataColumn>();
                var removeRows = new List<DataRow>();

                foreach (DataColumn column in rueckgabe.Columns)
                {
                    if (columnNames.All(name => column.ColumnName != name))
                    {
                        removeColumns.Add(column);
                    }
                }

                foreach (DataRow row in rueckgabe.Rows)
                {
                    if (!rowNames.Any(x => row == x))
                    {
                        removeRows.Add(row);
                    }
                }

                // The result is every selected column crossed with every selected row: cells (row
                // 0, A) and (row 2, B) keep columns A and B and rows 0 and 2, so (0, B) and (2, A)
                // come back too.
                removeColumns.ForEach(col => rueckgabe.Columns.Remove(col));
                removeRows.ForEach(row => rueckgabe.Rows.Remove(row));
            }

            this.SelectedColumnData = rueckgabe;
            return true;
        }

        /// <summary>
        /// Only relabels the confirm button in select-all mode; otherwise the designer text stays.
        /// </summary>
        private void SetUebernehmenButton()
        {
            if (this.selectAllColumns)
            {
                this.UebernehmenRadButton.Text = "Alles übernehmen";
            }
        }
    }
}
