/*
 * Lists the stored special search queries (AbfrageSpeziell) in a grid and lets the user create,
 * edit, delete and reload them. On load it first hides the add and delete menu items unless the
 * user has the required role, then fills the grid and sets which items are enabled. Every change
 * (edit dialog closed, rows deleted) is followed by LadeDaten and then UpdateViews, so the grid is
 * re-read from AbfrageSpeziellRepository and the current row is kept. The edit and delete items
 * depend on the grid selection, which UpdateViews re-checks on every selection change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.UI.Forms;
using Telerik.WinControls.UI;

namespace ErweiterteSucheÜbersichtForm
{
    public class ErweiterteSucheÜbersichtForm : Form
    {
        /// <summary>
        /// Created in the constructor after InitializeComponent and read only by Berechtigungen
        /// during Load.
        /// </summary>
        private readonly RollenManager _rollenManager;

        private IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem MiHinzufuegen;
        private ToolStripMenuItem MiBearbeiten;
        private ToolStripMenuItem MiLoeschen;
        private ToolStripMenuItem MiAktualisieren;
        private LannenoRadGridView lannenoRadGridView;

        public ErweiterteSucheÜbersichtForm()
        {
            InitializeComponent();

            _rollenManager = new RollenManager();
        }

        #region Events

        #region Form-Events

        private void ErweiterteSucheÜbersichtForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Berechtigungen();

            LadeDaten();

            UpdateViews();
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Escape reaches the form even while the grid has
        /// focus; setting DialogResult closes the form when it is shown modally.
        /// </summary>
        private void ErweiterteSucheÜbersichtForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Calls the editor without an entity, so ErweiterteSucheEditForm receives null.
        /// </summary>
        private void MiHinzufuegen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BearbeiteErweiterteSuchabfrage();
        }

        private void MiBearbeiten_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            BearbeiteErweiterteSuchabfrage(SelectedEntity);
        }

        private void MiLoeschen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult result = DialogResult.None;

            int anzahlMarkierterDatensätze = lannenoRadGridView.SelectedRows.Count;
            // With several rows marked (say 3), the multi-delete dialog is shown with that count;
            // with one row, a question naming that query is shown instead.
            if (anzahlMarkierterDatensätze > 1)
            {
                using var frm = new frmMehrfachLöschenAbfrage(anzahlMarkierterDatensätze);
                result = frm.ShowDialog(this);
            }
            else
            {
                AbfrageSpeziell rolle = SelectedEntity;

                result = MessageBoxLanneno.ShowQuestionMessage("Soll die Suchabfrage '" + rolle.Name + "' wirklich gelöscht werden?");
            }

            // Both Yes and OK count as confirmation, so either dialog's accepting result leads to
            // deletion.
            if (result == DialogResult.Yes || result == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;

                // Every marked row is deleted, not just the current one; ToList collects all
                // entities before the first Delete runs.
                IEnumerable<AbfrageSpeziell> entityen = from row in lannenoRadGridView.SelectedRows.AsEnumerable()
                                                        select (AbfrageSpeziell) row.DataBoundItem;
                foreach (AbfrageSpeziell entity in entityen.ToList())
                {
                    AbfrageSpeziellRepository.Current.Delete(entity.ID);
                }

                LadeDaten();

                UpdateViews();
            }
        }

        /// <summary>
        /// Aktualisiert das Grid
        /// </summary>
        private void MiAktualisieren_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeDaten();
        }

        private void lannenoRadGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            BearbeiteErweiterteSuchabfrage(SelectedEntity);
        }

        private void lannenoRadGridView_SelectionChanged(object sender, EventArgs e)
        {
            UpdateViews();
        }

        #endregion

        #endregion

        #region Methoden

        /// <summary>
        /// Reloads and refreshes the menu state whatever result the edit dialog returns.
        /// </summary>
        private void BearbeiteErweiterteSuchabfrage(AbfrageSpeziell erweiterteSuchabfrage = null)
        {
            using var frm = new ErweiterteSucheEditForm(erweiterteSuchabfrage);

            frm.ShowDialog(this);

            Cursor.Current = Cursors.WaitCursor;

            LadeDaten();

            UpdateViews();
        }

        /// <summary>
        /// Null when the grid has no current row.
        /// </summary>
        private AbfrageSpeziell SelectedEntity => (AbfrageSpeziell) lannenoRadGridView.CurrentRow?.DataBoundItem;

        /// <summary>
        /// Aktualisiert das Grid.
        /// </summary>
        private void LadeDaten()
        {
            //ID der gerade ausgewählten (Last Edited) Zeile speichern
            long? selectedEntityId = null;
            // The ID is saved before DataSource is replaced, because the new binding discards the
            // old row objects.
            if (lannenoRadGridView.SelectedRows.Count > 0)
            {
                selectedEntityId = SelectedEntity.ID;
            }

            lannenoRadGridView.DataSource = AbfrageSpeziellRepository.Current.Get();

            //Ursprünglich ausgwählte Zeile auswählen
            if (selectedEntityId.HasValue)
            {
                // SingleOrDefault gives null if the entity no longer exists (for example after
                // deletion) and throws if two rows share the ID.
                GridViewRowInfo row =
                    lannenoRadGridView.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((AbfrageSpeziell) row.DataBoundItem).ID == selectedEntityId.Value);

                if (row != null)
                {
                    // Setze die aktuelle Zeile auf die Zeile des zuletzt editierten Eintrages
                    lannenoRadGridView.CurrentRow = row;
                }
            }
        }

        /// <summary>
        /// Edit and delete need at least one marked row; the designer starts both disabled until
        /// this runs.
        /// </summary>
        private void UpdateViews()
        {
            //Enabled / Disabled
            var enabled = lannenoRadGridView.SelectedRows.Count > 0;
            MiBearbeiten.Enabled = enabled;
            MiLoeschen.Enabled = enabled;
        }

        /// <summary>
        /// Berechtigungen
        /// </summary>
        private void Berechtigungen()
        {
            // Both items use the same role; the edit item is not covered here and stays visible.
            MiHinzufuegen.Visible = _rollenManager.HatRolle(Rolle.ReEx_SuchabfragenMenüeintrag, false);
            MiLoeschen.Visible = _rollenManager.HatRolle(Rolle.ReEx_SuchabfragenMenüeintrag, false);
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            menuStrip1 = new MenuStrip();
            MiHinzufuegen = new ToolStripMenuItem();
            MiBearbeiten = new ToolStripMenuItem();
            MiLoeschen = new ToolStripMenuItem();
            MiAktualisieren = new ToolStripMenuItem();
            lannenoRadGridView = new LannenoRadGridView(components);
            menuStrip1.SuspendLayout();
            ((ISupportInitialize) lannenoRadGridView).BeginInit();
            ((ISupportInitialize) lannenoRadGridView.MasterTemplate).BeginInit();
            SuspendLayout();
            //
            // menuStrip1
            //
            menuStrip1.BackColor = Color.White;
            menuStrip1.Items.AddRange(new ToolStripItem[] { MiHinzufuegen, MiBearbeiten, MiLoeschen, MiAktualisieren });
            menuStrip1.Location = new Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new Size(598, 24);
            menuStrip1.TabIndex = 2;
            menuStrip1.Text = "menuStrip1";
            //
            // MiHinzufuegen
            //
            MiHinzufuegen.Image = Verwaltung.Properties.Resources.icon_add;
            MiHinzufuegen.MergeAction = MergeAction.Remove;
            MiHinzufuegen.Name = "MiHinzufuegen";
            MiHinzufuegen.Size = new Size(57, 20);
            MiHinzufuegen.Text = "Neu";
            MiHinzufuegen.Click += MiHinzufuegen_Click;
            //
            // MiBearbeiten
            //
            MiBearbeiten.Enabled = false;
            MiBearbeiten.Image = Verwaltung.Properties.Resources.icon_edit;
            MiBearbeiten.MergeAction = MergeAction.Remove;
            MiBearbeiten.Name = "MiBearbeiten";
            MiBearbeiten.Size = new Size(91, 20);
            MiBearbeiten.Text = "Bearbeiten";
            MiBearbeiten.Click += MiBearbeiten_Click;
            //
            // MiLoeschen
            //
            MiLoeschen.Enabled = false;
            MiLoeschen.Image = Verwaltung.Properties.Resources.icon_delete;
            MiLoeschen.MergeAction = MergeAction.Remove;
            MiLoeschen.Name = "MiLoeschen";
            MiLoeschen.Size = new Size(79, 20);
            MiLoeschen.Text = "Löschen";
            MiLoeschen.Click += MiLoeschen_Click;
            //
            // MiAktualisieren
            //
            MiAktualisieren.Image = Verwaltung.Properties.Resources.icon_refresh;
            MiAktualisieren.MergeAction = MergeAction.Remove;
            MiAktualisieren.Name = "MiAktualisieren";
            MiAktualisieren.Size = new Size(103, 20);
            MiAktualisieren.Text = "Aktualisieren";
            MiAktualisieren.Click += MiAktualisieren_Click;
            //
            // lannenoRadGridView
            //
            lannenoRadGridView.AutoLayout = false;
            lannenoRadGridView.Dock = DockStyle.Fill;
            lannenoRadGridView.IDColumnName = null;
            lannenoRadGridView.Location = new Point(0, 24);
            lannenoRadGridView.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            lannenoRadGridView.MasterTemplate.AllowAddNewRow = false;
            lannenoRadGridView.MasterTemplate.AllowDeleteRow = false;
            lannenoRadGridView.MasterTemplate.AllowEditRow = false;
            lannenoRadGridView.MasterTemplate.AllowRowResize = false;
            lannenoRadGridView.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            lannenoRadGridView.MasterTemplate.EnableFiltering = true;
            lannenoRadGridView.MasterTemplate.EnableGrouping = false;
            lannenoRadGridView.MasterTemplate.MultiSelect = true;
            lannenoRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            lannenoRadGridView.Name = "lannenoRadGridView";
            lannenoRadGridView.ShowAssignedColumnsOnly = false;
            lannenoRadGridView.Size = new Size(598, 570);
            lannenoRadGridView.TabIndex = 3;
            lannenoRadGridView.TitleText = "Erweiterte Suchabfragen";
            lannenoRadGridView.SelectionChanged += lannenoRadGridView_SelectionChanged;
            lannenoRadGridView.CellDoubleClick += lannenoRadGridView_CellDoubleClick;
            //
            // ErweiterteSucheÜbersichtForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(598, 594);
            Controls.Add(lannenoRadGridView);
            Controls.Add(menuStrip1);
            KeyPreview = true;
            Name = "ErweiterteSucheÜbersichtForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Erweiterte Suchabfragen";
            Load += ErweiterteSucheÜbersichtForm_Load;
            KeyDown += ErweiterteSucheÜbersichtForm_KeyDown;
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            ((ISupportInitialize) lannenoRadGridView.MasterTemplate).EndInit();
            ((ISupportInitialize) lannenoRadGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
