/*
 * Lets the user pick one text block and exposes its subject, text and attachment IDs to the caller
 * once the dialog closes. On load, the categories fill the dropdown, the text blocks fill the
 * grid, and the current row is copied into the properties and the two text boxes. Changing the
 * category reloads the grid with a category filter, and each change of the current row refreshes
 * the copied values. While a data source is being rebound, _isBusy is set so that binding events
 * do not read the grid halfway through.
 */
using System;
using System.Data;
using lanneno.Data.Components.DataHandler;
using System.Windows.Forms;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Textbausteine;
using lanneno.Extensions;
using Telerik.WinControls.UI;
using System.Collections.Generic;

namespace Verwaltung.Formulare.Textbausteine
{
    public partial class frmTextbausteinAuswahl : Form
    {
        /// <summary>
        /// Each loader saves the old value and restores it in finally, so a nested call cannot
        /// clear the flag while an outer load is still running.
        /// </summary>
        private bool _isBusy;
        /// <summary>
        /// Holds 0 when no row is current; AnhangIDs queries with this value.
        /// </summary>
        private int _textbausteinID;
        private TextbausteineDataSet _textbausteinDS;
        private string _textbausteinBetreff;
        private string _textbausteinText;

        public frmTextbausteinAuswahl()
        {
            InitializeComponent();
        }

        private void frmTextbausteinAuswahl_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadAndBindKategorien();
            LoadAndBindTextbausteine();
            RefreshSelection();
        }

        /// <summary>
        /// Runs a database query on every read, using whatever row was current when the dialog
        /// closed.
        /// </summary>
        public List<int> AnhangIDs
        {
            get
            {
                var handler = new lanneno.Data.Textbausteine.TextbausteinAnhängeDbHandler();
                return handler.GetAnhangIDs(_textbausteinID);
            }
        }

        public string TextbausteinBetreff
        {
            get => _textbausteinBetreff;
            private set => _textbausteinBetreff = value;
        }

        public string TextbausteinText
        {
            get => _textbausteinText;
            private set => _textbausteinText = value;
        }

        private void gridTextbausteine_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.OK;
        }

        private void gridTextbausteine_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            RefreshSelection();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Return closes the dialog with OK even when no row is selected, in which case the
            // properties are null.
            if (keyData == Keys.Return)
            {
                DialogResult = DialogResult.OK;
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ddlKategorie_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            RefreshGrid();
        }

        private void btnAlleKategorien_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // With no item selected, SelectedValue is null, so the reload triggered by the value
            // change applies no category filter.
            ddlKategorie.SelectedIndex = -1;
        }

        private TextbausteineDataSet.tblTextbausteinRow GetSelectedRow()
        {
            // Returns null when the grid has no current row. The ID is looked up in
            // _textbausteinDS rather than read from the grid's view, and the result is also null
            // if that ID is missing there.
            if (!(gridTextbausteine.CurrentRow?.DataBoundItem is DataRowView rowView))
                return null;
            int id = (int)rowView.Row[_textbausteinDS.tblTextbaustein.IDColumn.ColumnName];
            return _textbausteinDS.tblTextbaustein.FindByID(id);
        }

        private void RefreshGrid()
        {
            LoadAndBindTextbausteine();
            RefreshSelection();
        }

        private void RefreshSelection()
        {
            // Skipped during rebinding; Load and RefreshGrid call it again once loading has
            // finished.
            if (_isBusy) return;
            var row = GetSelectedRow();
            if (row == null)
            {
                _textbausteinID = 0;
                TextbausteinBetreff = null;
                TextbausteinText = null;
            }
            else
            {
                _textbausteinID = row.ID;
                TextbausteinBetreff = row.IsBetreffNull() ? null : row.Betreff;
                TextbausteinText = row.IsBeschreibungNull() ? null : row.Beschreibung;
            }
            TxtBetreff.Text = TextbausteinBetreff;
            tbText.Text = TextbausteinText;
        }

        private void LoadAndBindTextbausteine()
        {
            var wasBusy = _isBusy;
            try
            {
                _isBusy = true;
                // The dataset is reloaded here so that GetSelectedRow finds rows by ID, while the
                // grid shows the separate view for the current client and user.
                _textbausteinDS = new TextbausteineDbHandler().LoadDataSet();
                DataView textbausteinView = Textbaustein.GetTextbausteine(Benutzer.GetIDMandant(), Benutzer.GetIDUser());
                if (ddlKategorie.SelectedValue != null)
                {
                    // Appends a condition such as "KategorieID = 3" to any filter the view already
                    // has.
                    textbausteinView.AddRowFilterANDCondition("KategorieID = " + ddlKategorie.GetSelectedValue<int>().ToString());
                }
                gridTextbausteine.DataSource = textbausteinView;
            }
            finally
            {
                _isBusy = wasBusy;
            }
        }

        private void LoadAndBindKategorien()
        {
            var wasBusy = _isBusy;
            _isBusy = true;
            try
            {
                var repository = new TextbausteinKategorienDataHandler();
                // Sorting by Bezeichnung before building the table makes the dropdown list the
                // categories alphabetically.
                var kategorienTable = repository.LoadDataSet().tblTextbausteinKategorien.OrderBy(
                    item => item.Bezeichnung).AsDataView().ToTable();
                ddlKategorie.SetDataSourceAndResetSelectedValue(kategorienTable, "Bezeichnung", "ID");
            }
            finally
            {
                _isBusy = wasBusy;
            }
        }
    }
}
