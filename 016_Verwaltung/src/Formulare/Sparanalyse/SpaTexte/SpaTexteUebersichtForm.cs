/*
 * Shows two lists of sparanalyse text records, each grid filled from its own client, and lets
 * users who hold the editing role create, edit and delete entries through modal edit dialogs. On
 * load the role is checked once, both grids are filled through the generic ShowData, and SetMenues
 * enables the edit and delete items. Later selection changes and closed dialogs call SetMenues
 * again, so those items follow the current selection. Each reload keeps the previously selected
 * row by matching primary keys, and each dialog or delete reloads only its own grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Entities.SpaAnalyse.Interfaces;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using Verwaltung.Clients.Sparanalyse;
using Verwaltung.Clients.Sparanalyse.Interfaces;

namespace Verwaltung.Formulare.Sparanalyse.SpaTexte
{
    public partial class SpaTexteUebersichtForm : Form
    {
        private readonly RollenManager _rollenManager;
        private readonly SpaTextClient textClient;
        private readonly SpaTextSelectClient spaTextSelectClient;
        /// <summary>
        /// Set once in Initialisieren and read by the double-click handlers and SetMenues, so it
        /// must be filled before either runs.
        /// </summary>
        private bool hasRolle;
        private bool initialisiert;

        #region Konstruktor

        public SpaTexteUebersichtForm()
        {
            InitializeComponent();

            _rollenManager = new RollenManager();
            textClient = new SpaTextClient();
            spaTextSelectClient = new SpaTextSelectClient();
        }

        #endregion

        #region Ereignisse

        /// <summary>
        /// Initialisieren has to run before SetMenues, because SetMenues combines the selection
        /// with hasRolle and would otherwise see its default false.
        /// </summary>
        private void FormOverview_Load(object? sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The previous value is kept and restored in finally, so the flag is true only while
            // loading runs, even if loading throws.
            var initialisiert = this.initialisiert;
            this.initialisiert = true;
            try
            {
                Initialisieren();
                ShowData(gridKonfigurationen, textClient);
                ShowData(gridTexte, spaTextSelectClient);
                SetMenues();
            }
            finally
            {
                this.initialisiert = initialisiert;
            }
        }

        /// <summary>
        /// Because KeyPreview is on, the form sees Escape before the focused control does; setting
        /// DialogResult closes the form when it is shown modally.
        /// </summary>
        private void FormOverview_KeyDown(object? sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }
        private void btnClose_Click(object? sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void bearbeitenTsm_Click(object? sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            OpenEditForm(gridKonfigurationen.GetSelectedEntityOfType<SpaText>());
        }

        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DeleteEntry();
        }

        private void aktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ShowData(gridKonfigurationen, textClient);
        }

        /// <summary>
        /// Without the role a double click does nothing, so no edit dialog can be reached around
        /// the hidden menu items.
        /// </summary>
        private void GridDetails_CellDoubleClick(object? sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!hasRolle)
            {
                return;
            }

            OpenEditForm(gridKonfigurationen.GetSelectedEntityOfType<SpaText>());
        }

        private void gridKonfigurationen_SelectionChanged(object? sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            SetMenues();
        }

        private void neuTsm_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The cast selects the SpaText overload, which passes no selected entity to the edit
            // form.
            OpenEditForm((SpaText?)null);
        }

        private void gridTexte_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!hasRolle)
            {
                return;
            }

            OpenEditForm(gridTexte.GetSelectedEntityOfType<SpaTextSelect>());
        }

        private void gridTexte_SelectionChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            SetMenues();
        }

        private void neuToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The cast selects the SpaTextSelect overload, so the select edit form opens without a
            // selected entity.
            OpenEditForm((SpaTextSelect?)null);
        }

        private void bearbeitenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            OpenEditForm(gridTexte.GetSelectedEntityOfType<SpaTextSelect>());
        }

        private void löschenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DeleteEntryFromSelectGrid();
        }

        private void texteIdentifizierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ShowData(gridTexte, spaTextSelectClient);
        }

        /// <summary>
        /// The using block disposes the dialog after it closes. The grid reloads only when the
        /// dialog returns OK, but the menus are recomputed in every case.
        /// </summary>
        private void OpenEditForm(SpaText? entity)
        {
            using (SpaTexteEditForm editForm = new SpaTexteEditForm(entity))
            {
                var dialogResult = editForm.ShowDialog(this);

                Cursor.Current = Cursors.WaitCursor;
                if (dialogResult == DialogResult.OK)
                {
                    ShowData(gridKonfigurationen, textClient);
                }

                SetMenues();
            }
        }

        private void OpenEditForm(SpaTextSelect? entity)
        {
            using (SpaTexteSelectEditForm editForm = new SpaTexteSelectEditForm(entity))
            {
                var dialogResult = editForm.ShowDialog(this);

                Cursor.Current = Cursors.WaitCursor;
                if (dialogResult == DialogResult.OK)
                {
                    ShowData(gridTexte, spaTextSelectClient);
                }

                SetMenues();
            }
        }

        #endregion

        #region Methoden

        /// <summary>
        /// Hides the new, edit and delete items when the role is missing, while the refresh and
        /// identify items stay visible for every user.
        /// </summary>
        private void Initialisieren()
        {
            hasRolle = _rollenManager.HatRolle(Rolle.SparanalyseTexteBearbeiten, false);

            neuTsm.Visible = hasRolle;
            löschenToolStripMenuItem.Visible = hasRolle;
            bearbeitenTsm.Visible = hasRolle;

            neuToolStripMenuItem1.Visible = hasRolle;
            löschenToolStripMenuItem1.Visible = hasRolle;
            bearbeitenToolStripMenuItem1.Visible = hasRolle;
        }
        /// <summary>
        /// Stores the key of the selected entity, replaces the data source with the full list from
        /// the client, and then makes the row with the same key current again. Example: if the row
        /// with key 42 is selected, the reload selects row 42 again; if that row is gone, no row is
        /// matched and the grid's own selection stays.
        /// </summary>
        private void ShowData<T>(LannenoRadGridView grid, ISparanalyseTextClient<T> client) where T : class, ISparanalyseText
        {
            int? primaryKey = null;
            if (grid.SelectedRows.Count > 0)
            {
                primaryKey = grid.GetSelectedEntityOfType<T>().PrimaryKey;
            }

            grid.DataSource = client.AlleDatenErmitteln();

            if (!primaryKey.HasValue)
            {
                return;
            }

            // SingleOrDefault throws if two rows share the key, and the cast assumes every row is
            // bound to a T.
            var row = grid.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((T)row.DataBoundItem).PrimaryKey == primaryKey.Value);
            if (row != null)
            {
                grid.CurrentRow = row;
            }
        }

        private void SetMenues()
        {
            // Both conditions are required. For example, two selected rows without the role still
            // give false, and so does the role with an empty selection.
            var menuesEnabled = gridKonfigurationen.SelectedRows.Count > 0 && hasRolle;

            löschenToolStripMenuItem.Enabled = menuesEnabled;
            bearbeitenTsm.Enabled = menuesEnabled;

            var texteMenuesEnabled = gridTexte.SelectedRows.Count > 0 && hasRolle;

            löschenToolStripMenuItem1.Enabled = texteMenuesEnabled;
            bearbeitenToolStripMenuItem1.Enabled = texteMenuesEnabled;
        }

        /// <summary>
        /// If any selected text is still in use, nothing is deleted: the message is shown and the
        /// method returns before any confirmation is asked.
        /// </summary>
        private void DeleteEntry()
        {
            var texte = gridKonfigurationen.GetSelectedEntitiesOfType<SpaText>();

            if (textClient.SpaTexteInVerwendung(texte))
            {
                MessageBoxLanneno.ShowExclamationMessage(Verwaltung.Properties.Resources.SpaTexteUebersichtForm_DeleteEntry_Der_Text_kann_nicht_gelöscht_werden__da_die_Spatexte_in_der_Sparanalyse_verwendet_werden_);
                return;
            }

            // Only when the grid's delete returns OK are the returned entities passed to
            // textClient.Loeschen, and only then is the grid reloaded.
            var (result, entities) = gridKonfigurationen.DeleteSelectedRows<SpaText>(true);

            if (result != DialogResult.OK)
            {
                return;
            }

            textClient.Loeschen(entities);

            ShowData(gridKonfigurationen, textClient);

            SetMenues();
        }
        /// <summary>
        /// With no selected entity the method does nothing. Otherwise the user must answer Yes, and
        /// gridTexte.DeleteEntityOfType must then return OK before the grid reloads and the menus
        /// are reset.
        /// </summary>
        private void DeleteEntryFromSelectGrid()
        {
            if (gridTexte.GetSelectedEntitiesOfType<SpaTextSelect>().Any())
            {
                var result = MessageBoxLanneno.ShowQuestionMessage(Verwaltung.Properties.Resources.SpaAnalyseTexteUebersichtForm_DeleteEntryFromSpaTextSelect_Möchten_Sie_das_Zeugnisfeld_wirklich_löschen_);
                if (result != DialogResult.Yes)
                {
                    return;
                }

                if (gridTexte.DeleteEntityOfType<SpaTextSelect>() != DialogResult.OK)
                {
                    return;
                }

                ShowData(gridTexte, spaTextSelectClient);

                SetMenues();
            }
        }

        #endregion Methoden
    }
}
