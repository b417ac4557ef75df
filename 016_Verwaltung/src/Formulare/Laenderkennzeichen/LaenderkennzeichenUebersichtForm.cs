using System;
using Verwaltung.Clients.Adresse;
using System.Windows.Forms;
using lanneno.Manager;
using lanneno.Data.Entities.Adresse;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using System.Linq;

namespace Verwaltung.Formulare.Laenderkennzeichen
{
    using Laenderkennzeichen = lanneno.Data.Entities.Adresse.Laenderkennzeichen;

    /// <summary>
    /// Formular für Länderkennzeichen
    /// </summary>
    public partial class LaenderkennzeichenUebersichtForm : Form
    {
        private readonly LaenderkennzeichenClient _LaenderkennzeichenClient;

        public LaenderkennzeichenUebersichtForm()
        {
            InitializeComponent();
            // The client is created once per form and reused for every reload, usage check and
            // delete.
            _LaenderkennzeichenClient = new LaenderkennzeichenClient();
        }

        private void LaenderkennzeichenForm_Load(object sender, EventArgs e)
        {
            // No handler resets the cursor; WinForms restores it once the UI thread becomes idle
            // again.
            Cursor.Current = Cursors.WaitCursor;

            // Daten aktualisieren
            GridInitialisieren();

            // Tool- & Menü-Anzeige aktualisieren
            ToolMenueAnzeigenAktualisieren();
        }

        private void LaenderkennzeichenForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape: Formular schließen
            if (e.KeyCode == Keys.Escape)
            {
                // Setting DialogResult closes the form only when it was opened with ShowDialog.
                // KeyPreview in the designer lets the form see Escape before the grid does.
                this.DialogResult = DialogResult.Cancel;
            }
        }

        // *******************************************
        // Tool- & Menü-Funktionen
        // *******************************************

        private void tsitemAddNewLaenderkennzeichen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Neuanlage initialisieren
            LaenderkennzeichenInitForm(null);
        }

        private void tsitemEditLaenderkennzeichen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Bearbeitung initialisieren
            LaenderkennzeichenInitForm(grdLaenderkennzeichen.GetSelectedEntityOfType<Laenderkennzeichen>());
        }

        private void tsitemDeleteLaenderkennzeichen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Ausgewählten Datensatz löschen
            DatenLoeschen(grdLaenderkennzeichen);
        }

        private void tsitemRefreshData_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Grid neu laden
            GridInitialisieren();
        }

        // *******************************************
        // Grid-Funktionen
        // *******************************************

        private void grdLaenderkennzeichen_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Ausgewählten Datensatz öffnen
            LaenderkennzeichenInitForm(grdLaenderkennzeichen.GetSelectedEntityOfType<Laenderkennzeichen>());
        }

        private void grdLaenderkennzeichen_SelectionChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Tool- & Menü-Anzeige aktualisieren
            ToolMenueAnzeigenAktualisieren();
        }

        /// <summary>
        /// Form für Neuanlage bzw. Bearbeitung eines Länderkennzeichens öffnen
        /// </summary>
        /// <param name="laenderkennzeichen">Länderkennzeichen-Entity oder NULL für Neuanlage</param>
        private void LaenderkennzeichenInitForm(Laenderkennzeichen laenderkennzeichen)
        {
            // The grid is reloaded after any close of the dialog, including cancel. The form
            // cannot tell from here whether anything was saved.
            using (var editForm = new LaenderkennzeichenEditForm(laenderkennzeichen))
            {
                editForm.ShowDialog(this);
                // ShowDialog resets the cursor while the modal form is open, so the wait cursor is
                // set again for the reload.
                Cursor.Current = Cursors.WaitCursor;

                // Daten aktualisieren
                GridInitialisieren();

                // Tool- & Menü-Anzeige aktualisieren
                ToolMenueAnzeigenAktualisieren();
            }
        }

        /// <summary>
        /// Länderkennzeichen laden und Grid befüllen
        /// </summary>
        private void GridInitialisieren()
        {
            // ID des aktuell markierten Datensatzes merken, um nach dem Re-Load den Datensatz wieder zu selektieren
            long? laenderkennzeichenId = null;
            // Only the selected row's ID is remembered, not the entity. The new DataSource holds
            // fresh objects, so the row is matched again by ID. With several rows selected, only
            // the one GetSelectedEntityOfType returns is restored.
            if (grdLaenderkennzeichen.SelectedRows.Count > 0) laenderkennzeichenId = grdLaenderkennzeichen.GetSelectedEntityOfType<Laenderkennzeichen>().ID;

            // Daten laden
            grdLaenderkennzeichen.DataSource = _LaenderkennzeichenClient.AlleLaenderkennzeichenErmitteln();

            // wenn zuvor ein Datensatz selektiert war, jetzt anhand seiner ID wieder selektieren
            if (laenderkennzeichenId.HasValue)
            {
                // SingleOrDefault throws if two reloaded rows share the same ID. If the remembered
                // record was deleted or no longer comes back, currentRow stays null and the
                // selection is left to the grid.
                var currentRow = grdLaenderkennzeichen.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((Laenderkennzeichen)row.DataBoundItem).ID == laenderkennzeichenId.Value);
                if (currentRow != null) grdLaenderkennzeichen.CurrentRow = currentRow;
            }
        }

        // *******************************************
        // allgemeine Funktionen
        // *******************************************

        /// <summary>
        /// Tool- & Menü-Anzeige aktualisieren
        /// </summary>
        private void ToolMenueAnzeigenAktualisieren()
        {
            // Edit and Delete are enabled only while at least one row is selected. The edit
            // handlers rely on this, because they read the selected entity without a null check.
            var dsVorhanden = (grdLaenderkennzeichen.SelectedRows.Count > 0);
            tsitemEditLaenderkennzeichen.Enabled = dsVorhanden;
            tsitemDeleteLaenderkennzeichen.Enabled = dsVorhanden;
        }

        /// <summary>
        /// Datensatz löschen
        /// </summary>
        /// <param name="grid">RadGridView</param>
        private void DatenLoeschen(LannenoRadGridView grid)
        {
            // pürfen ob das gewählte Länderkennzeichen bereits verwendet wird
            // wenn Länderkennzeichen in Verwendung ist --> Hinweis anzeigen und Löschen abbrechen

            if (_LaenderkennzeichenClient.LaenderkennzeichenInVerwendung(grid.GetSelectedEntitiesOfType<Laenderkennzeichen>()))
            {
                // The usage check covers all selected codes together. If any one of them is in
                // use, nothing is deleted, including the unused ones.
                MessageBoxLanneno.ShowExclamationMessage("Das Kfz-Länderkennzeichen ist bereits in Verwendung und kann nicht gelöscht werden.");
                return;
            }

            // markierte Datensätze entfernen
            var (dr, deletedLaenderkennzeichen) = grid.DeleteSelectedRows<Laenderkennzeichen>(false);
            // Anything other than OK (for example a declined confirmation) leaves the database
            // untouched. The false argument is passed through to DeleteSelectedRows unchanged.
            if (dr != DialogResult.OK) return;

            // gelöschte Datensätze auch in Datenbank löschen
            _LaenderkennzeichenClient.LaenderkennzeichenLoeschen(deletedLaenderkennzeichen);

            // alle Daten aktualisieren
            GridInitialisieren();

            // Tool- & Menü-Anzeige aktualisieren
            ToolMenueAnzeigenAktualisieren();
        }
    }
}
