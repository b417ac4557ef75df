/*
 * Shows the qualification blacklist in a multi-select grid and lets users add entries through
 * QualifizierungsblacklistEditForm and remove the selected ones. Loading fills the grid, hides add
 * and delete for users without the iQualifizieren role, and sets whether delete is enabled.
 * Adding, deleting and refreshing reload the whole list from NichtQualifizierteRepository, and the
 * row that was current stays current when its ID is still present. UpdateGui enables delete only
 * while at least one row is selected. Escape closes the window.
 */
using LANNENO.UI.Winforms.UI.Forms;
using System;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Properties;
using lanneno.Data.Repositories.Qualifizierung;
using lanneno.Data.Entities.Qualifizierung;
using lanneno.Rollen;

namespace Verwaltung.Formulare.Qualifizierung
{
    /// <summary>
    /// Übersichtsformular für die Qualifizierungsblacklist.
    /// </summary>
    public class QualifizierungsblacklistUebersichtForm : Form
    {
        #region Private Fields

        // Managers
        private readonly RollenManager _rollenManager;

        // UI Controls
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem itAdd;
        private ToolStripMenuItem itDelete;
        private ToolStripMenuItem itRefresh;
        /// <summary>
        /// Bound to the repository's list of NichtQualifizierte; each row's DataBoundItem is cast
        /// back to that type for selection and deletion.
        /// </summary>
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridView;

        #endregion

        #region Constructor

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="QualifizierungsblacklistUebersichtForm"/> Klasse.
        /// </summary>
        public QualifizierungsblacklistUebersichtForm()
        {
            InitializeComponent();

            // Init Managers
            _rollenManager = new RollenManager();
        }

        #endregion

        #region GUI Events

        /// <summary>
        /// Wird während des Ladevorgangs des Formulars ausgeführt.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ReloadData();

            // Runs after the data load; only the visibility of add and delete depends on the role.
            Berechtigungen();

            UpdateGui();
        }

        /// <summary>
        /// Wird bei jeder Tastatureingabe aufgerufen.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so Escape reaches the form even while the grid has focus.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        /// <summary>
        /// Wird ausgeführt, wenn der 'Hinzufügen'-Button geklickt wird.
        /// </summary>
        private void Add_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            AddData();
        }

        /// <summary>
        /// Wird ausgeführt, wenn der 'Löschen'-Button geklickt wird.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            var count = gridView.SelectedRows.Count;

            DialogResult result;

            if (count > 1)
            {
                // Two or more selected rows get the count dialog. Otherwise the question names the
                // company of the selected row.
                using (var dlg = new frmMehrfachLöschenAbfrage(count))
                    result = dlg.ShowDialog(this);
            }
            else
            {
                // The delete item is enabled only while at least one row is selected, so this
                // branch handles the single-row case.
                var excludedCompany = (NichtQualifizierte)gridView.SelectedRows[0].DataBoundItem;

                result = lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(
                    $"Möchten Sie die Firma {excludedCompany.IDFirma} wirklich von der Qualifizierungs-Blacklist entfernen?");
            }

            // Either Yes or OK counts as confirmation; any other result leaves the data untouched.
            if (result == DialogResult.Yes || result == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Every selected row is deleted, not only the current one; the rows are deleted
                // one by one and the grid is reloaded only afterwards.
                var nichtQualifizierteToDelete =
                    gridView.SelectedRows.AsEnumerable().Select(row => (NichtQualifizierte)row.DataBoundItem).ToList();

                foreach (var nichtQualifizierte in nichtQualifizierteToDelete)
                {
                    lanneno.SQL.SqlAccessor.Delete(nichtQualifizierte);
                }

                ReloadData();

                UpdateGui();
            }
        }

        /// <summary>
        /// Wird ausgeführt, wenn der 'Aktualisieren'-Button geklickt wird.
        /// </summary>
        private void Refresh_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ReloadData();
        }

        /// <summary>
        /// Wird nach Änderung im Auswahlbereich des Grids ausgeführt.
        /// </summary>
        private void Gridview_SelectionChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            UpdateGui();
        }

        #endregion

        #region Private Helpers

        /// <summary>
        /// Fügt einen neuen Eintrag hinzu.
        /// </summary>
        private void AddData()
        {
            using (var form = new QualifizierungsblacklistEditForm())
            {
                var dr = form.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;

                // Only a dialog closed with OK, that is after a successful save, triggers a
                // reload; any other result leaves the grid as it is.
                if (dr == DialogResult.OK)
                {
                    ReloadData();

                    UpdateGui();
                }
            }
        }

        /// <summary>
        /// Gibt die ausgewählte NichtQualifizierte-Firma zurück.
        /// </summary>
        private NichtQualifizierte GetSelectedExcludedCompany()
        {
            // Returns null when the grid has no current row.
            return (NichtQualifizierte)gridView.CurrentRow?.DataBoundItem;
        }

        /// <summary>
        /// Lädt die Daten des Formulars neu.
        /// </summary>
        private void ReloadData()
        {
            // The ID of the current row is remembered so the same entry can be made current again
            // after the data source is replaced.
            long? selectedId = default(long?);
            var hasSelectedRow = gridView.SelectedRows.Count > 0;

            if (hasSelectedRow)
            {
                // Uses the current row, not the selection: with rows 3 and 7 selected and 7
                // current, 7 is the one restored.
                selectedId = GetSelectedExcludedCompany()?.ID;
            }

            gridView.DataSource = NichtQualifizierteRepository.Current.Get();

            // Alte Selektion wiederherstellen
            if (selectedId.HasValue)
            {
                // SingleOrDefault expects each ID at most once in the list; if the remembered
                // entry was deleted, no row is found and this method sets no current row.
                var row = gridView.Rows.OfType<Telerik.WinControls.UI.GridViewRowInfo>().SingleOrDefault(r => ((NichtQualifizierte)r.DataBoundItem).ID == selectedId.Value);
                
                if (row != null)
                {
                    gridView.CurrentRow = row;
                }
            }
        }

        /// <summary>
        /// Aktualisiert den Zustand der Bedienelemente.
        /// </summary>
        private void UpdateGui()
        {
            // Called after load, selection changes, adding and deleting.
            itDelete.Enabled = gridView.SelectedRows.Count > 0;
        }

        /// <summary>
        /// Überprüft die Rollenzuordnungen des Benutzers.
        /// </summary>
        private void Berechtigungen()
        {
            // Users with the role keep both items; all others lose add and delete, while refresh
            // stays available.
            if (_rollenManager.HatRolle(Rolle.iQualifizieren, false))
            {
                return;
            }

            itDelete.Visible = false;
            itAdd.Visible = false;
        }

        /// <summary>
        /// Dispose-Methode.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.itAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.itDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.itRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.gridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.Color.White;
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itAdd,
            this.itDelete,
            this.itRefresh});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(642, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = "menuStrip1";
            // 
            // itAdd
            // 
            this.itAdd.Image = global::Verwaltung.Properties.Resources.icon_add;
            this.itAdd.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.itAdd.Name = "itAdd";
            this.itAdd.Size = new System.Drawing.Size(57, 20);
            this.itAdd.Text = "Hizufügen";
            this.itAdd.Click += new System.EventHandler(this.Add_Click);
            // 
            // itDelete
            // 
            this.itDelete.Enabled = false;
            this.itDelete.Image = global::Verwaltung.Properties.Resources.icon_delete;
            this.itDelete.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.itDelete.Name = "itDelete";
            this.itDelete.Size = new System.Drawing.Size(79, 20);
            this.itDelete.Text = "Entfernen";
            this.itDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // itRefresh
            // 
            this.itRefresh.Image = global::Verwaltung.Properties.Resources.icon_refresh;
            this.itRefresh.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.itRefresh.Name = "itRefresh";
            this.itRefresh.Size = new System.Drawing.Size(103, 20);
            this.itRefresh.Text = "Aktualisieren";
            this.itRefresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // gridView
            // 
            this.gridView.AutoLayout = false;
            this.gridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridView.IDColumnName = null;
            this.gridView.Location = new System.Drawing.Point(0, 24);
            this.gridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gridView.MasterTemplate.AllowAddNewRow = false;
            this.gridView.MasterTemplate.AllowDeleteRow = false;
            this.gridView.MasterTemplate.AllowEditRow = false;
            this.gridView.MasterTemplate.AllowRowResize = false;
            this.gridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.gridView.MasterTemplate.EnableFiltering = true;
            this.gridView.MasterTemplate.EnableGrouping = false;
            this.gridView.MasterTemplate.MultiSelect = true;
            this.gridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gridView.Name = "gridView";
            this.gridView.ShowAssignedColumnsOnly = false;
            this.gridView.Size = new System.Drawing.Size(642, 494);
            this.gridView.TabIndex = 3;
            this.gridView.TitleText = "Qualifizierungsblacklist";
            this.gridView.SelectionChanged += new System.EventHandler(this.Gridview_SelectionChanged);
            // 
            // QualifizierungsblacklistUebersichtForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(642, 518);
            this.Controls.Add(this.gridView);
            this.Controls.Add(this.menuStrip);
            this.KeyPreview = true;
            this.Name = "QualifizierungsblacklistUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Qualifizierungsblacklist";
            this.Load += new System.EventHandler(this.Form_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
