/*
 * Shows the Branchenmatrix entries from SMBrancheRepository in a grid and lets the user add, edit,
 * delete, refresh, export to Excel and import from Excel. Every change path, whether the edit
 * dialog, a delete or an import, ends by calling LadeDaten, which reloads the list and restores
 * the previously selected row, and usually LadeStatus, which enables the row-dependent menu items.
 * Menu visibility is decided once on load from the user's roles. The loaded list is kept in
 * mBranchen so the export writes the same data the grid is bound to.
 */
using lanneno.Branchenmatrix.Import;
using lanneno.Data.Entities.Smartmeter;
using lanneno.Data.Repositories.Smartmeter;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.UI.Forms.Import;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Properties;

namespace Verwaltung.Formulare.MSB.Branchen
{
    /// <summary>
    /// Formular zur Verwaltung der Branchenmatrix
    /// </summary>
    public class BranchenmatrixForm : Form
    {
        #region Membervariables

        /// <summary>
        /// Queried only in EnableControls to decide which menu items are visible.
        /// </summary>
        private readonly RollenManager mRollenManager;

        /// <summary>
        /// List bound to the grid and passed to the Excel export; it is null until LadeDaten first
        /// runs and is replaced, not updated, on every reload.
        /// </summary>
        private List<SMBranche> mBranchen;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="BranchenmatrixForm"/> Klasse.
        /// </summary>
        public BranchenmatrixForm()
        {
            InitializeComponent();

            mRollenManager = new RollenManager();
        }

        #endregion

        #region Events

        /// <summary>
        /// Roles are applied before the data is loaded, and LadeStatus runs after binding so the
        /// edit and delete items reflect whether the first load left a row selected.
        /// </summary>
        private void BranchenverzeichnisForm_Load(object aSender, EventArgs aEventArgs)
        {
            // Mauszeiger auf Sanduhr stellen
            Cursor.Current = Cursors.WaitCursor;

            // Controls aktivieren
            EnableControls();

            // Daten einlesen
            LadeDaten();
            LadeStatus();
        }


        private void BranchenverzeichnisForm_KeyDown(object aSender, KeyEventArgs aEventArgs)
        {
            // KeyPreview is set in InitializeComponent, so Escape reaches this handler even while
            // the grid has focus; setting DialogResult closes the form when it was shown with
            // ShowDialog.
            if (aEventArgs.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void AktualisierenToolStripMenuItem_Click(object aSender, EventArgs aEventArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeDaten();
        }

        private void BearbeitenToolStripMenuItem_Click(object aSender, EventArgs aEventArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            BearbeiteBranche(lannenoRadGridView.GetSelectedEntityOfType<SMBranche>());
        }

        private void ExportToolStripMenuItem_Click(object aSender, EventArgs aEventArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Exports the list last loaded by LadeDaten, not the grid's current rows, so a filter
            // set in the grid does not narrow the export.
            using (var lSFD = new SaveFileDialog { Filter = @"Excel Datei (.xlsx)|*.xlsx|All files (*.*)|*.*" })
            {
                if (lSFD.ShowDialog(this) != DialogResult.OK) 
                    return;

                // The wait cursor is set again because it does not survive the file dialog's
                // message loop.
                Cursor.Current = Cursors.WaitCursor;
                new BranchenmatrixExcelExportManager(lSFD.FileName).Export(mBranchen);

                if (MessageBoxLanneno.ShowQuestionMessage("DÃ¶tt wa'n aufmaachen ?", MessageBoxButtons.YesNo) != DialogResult.Yes) 
                    return;

                System.Diagnostics.Process.Start(lSFD.FileName);
            }
        }

        private void LannenoRadGridView_CellDoubleClick(object aSender, Telerik.WinControls.UI.GridViewCellEventArgs aEventArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            BearbeiteBranche(lannenoRadGridView.GetSelectedEntityOfType<SMBranche>());
        }

        private void LannenoRadGridView_SelectionChanged(object aSender, EventArgs aEventArgs)
        {
            LadeStatus();
        }

        private void BranchenIDVerzeichnisToolStripMenuItem_Click(object aSender, EventArgs aEventArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            FormManager.Current.OpenOrSelectForm<BranchenmatrixIDVerzeichnisForm>(MdiParent);
        }

        private void VerzeichnisImportierenToolStripMenuItem_Click(object aSender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            using (var lOFD = new OpenFileDialog { Filter = @"Excel Datei(.xlsx)|*.xlsx|All files (*.*)|*.*" })
            {
                if (lOFD.ShowDialog(this) != DialogResult.OK) 
                    return;

                Cursor.Current = Cursors.WaitCursor;

                var lBranchenmatrixExcelImportManager = new BranchenmatrixExcelImportManager();

                // The grid is reloaded on both outcomes, because a run that reports errors has
                // still imported data.
                if (lBranchenmatrixExcelImportManager.Import(lOFD.FileName))
                {
                    MessageBoxLanneno.ShowInfoMessage("Datei erfolgreich importiert!");
                    LadeDaten();
                }
                else
                {
                    LadeDaten();
                    // Errors are joined one per line for the log window.
                    var lError = string.Join("\n", lBranchenmatrixExcelImportManager.Errors);
                    var lImportlogForm = new ImportLogForm(lError);
                    // The log window is modeless and outlives this handler, so it disposes itself
                    // when closed instead of using a using block.
                    lImportlogForm.FormClosed += delegate(object sender2, FormClosedEventArgs e2) { lImportlogForm.Dispose(); };
                    lImportlogForm.Show(this);
                    MessageBoxLanneno.ShowWarningMessage("Datei importiert, aber es gibt Anmerkungen!");
                }
            }
        }

        private void BranchenToolStripMenuItem_Click(object aSender, EventArgs aEventArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoescheAusgewaehlt<SMBranche>(lannenoRadGridView);
        }

        private void HinzufuegenToolStripMenuItem_Click(object aSender, EventArgs aEventArgs)
        {
            Cursor.Current = Cursors.WaitCursor;
            BearbeiteBranche(null);
        }

        #endregion Events

        #region Subroutines

        /// <summary>
        /// Delete and the ID directory both depend on the BranchenmatrixBearbeiten role. Hiding the
        /// Excel item also hides Export and Import, since both are its drop-down children.
        /// </summary>
        private void EnableControls()
        {
            // Rollen holen
            loeschenToolStripMenuItem.Visible = mRollenManager.HatRolle(Rolle.BranchenmatrixBearbeiten, false);

            var lVerzeichnisBearbeitenRecht = mRollenManager.HatRolle(Rolle.BranchenmatrixBearbeiten, false);
            excelImportToolStripMenuItem.Visible = mRollenManager.HatRolle(Rolle.BranchenmatrixExcelImport, false);
            idVerzeichnisToolStripMenuItem.Visible = lVerzeichnisBearbeitenRecht;
        }

        /// <summary>
        /// A null argument opens the edit form for a new entry. The grid is reloaded however the
        /// dialog was closed, because its result is not checked.
        /// </summary>
        private void BearbeiteBranche(SMBranche aBranche)
        {
            using (var lBEF = new BranchenmatrixEditForm(aBranche))
            {
                lBEF.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                LadeDaten();
                LadeStatus();
            }
        }

        /// <summary>
        /// Rebinding the data source drops the selection, so the selected entry's ID is saved first
        /// and its row is made current again afterwards.
        /// </summary>
        private void LadeDaten()
        {
            long? lCurrentID = null;
            if (lannenoRadGridView.SelectedRows.Count > 0)
            {
                lCurrentID = lannenoRadGridView.GetSelectedEntityOfType<SMBranche>().SMBrancheID;
            }

            mBranchen = SMBrancheRepository.Current.Get();
            lannenoRadGridView.DataSource = mBranchen;

            // With no previous selection there is nothing to restore.
            if (lCurrentID.HasValue == false) 
                return;

            // Example: if ID 42 was selected and still exists after the reload, its row becomes
            // current again; if it was deleted, no row is restored. SingleOrDefault throws if two
            // rows carry the same ID.
            var lSelectedRow = lannenoRadGridView.Rows.OfType<Telerik.WinControls.UI.GridViewRowInfo>().SingleOrDefault(row => ((SMBranche)row.DataBoundItem).SMBrancheID == lCurrentID.Value);

            if (lSelectedRow != null)
            {
                lannenoRadGridView.CurrentRow = lSelectedRow;
            }
        }

        /// <summary>
        /// Edit and delete need a selected row. Add, refresh, Excel and the ID directory stay
        /// enabled.
        /// </summary>
        private void LadeStatus()
        {
            // aktuelle Zeile
            var lIsRowSelected = lannenoRadGridView.SelectedRows.Count > 0;
            bearbeitenToolStripMenuItem.Enabled = lIsRowSelected;
            loeschenToolStripMenuItem.Enabled = lIsRowSelected;
        }

        /// <summary>
        /// Reloads only when the grid's delete call returns OK; otherwise the grid and menu states
        /// are left as they were.
        /// </summary>
        private void LoescheAusgewaehlt<T>(LannenoRadGridView aLannenoRadGridView) where T: class
        {
            if (aLannenoRadGridView.DeleteEntityOfType<T>() != DialogResult.OK) 
                return;

            LadeDaten();
            LadeStatus();
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private LannenoRadGridView lannenoRadGridView;
        private ToolStripMenuItem hinzufuegenToolStripMenuItem;
        private ToolStripMenuItem bearbeitenToolStripMenuItem;
        private ToolStripMenuItem loeschenToolStripMenuItem;
        private ToolStripMenuItem aktualisierenToolStripMenuItem;
        private MenuStrip menuStrip;
        private ToolStripMenuItem excelImportToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripMenuItem verzeichnisImportierenToolStripMenuItem;
        private ToolStripMenuItem idVerzeichnisToolStripMenuItem;

        /// <summary>
        /// components owns the grid, which is created with it in InitializeComponent, so disposing
        /// it here also releases the grid.
        /// </summary>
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
            components = new System.ComponentModel.Container();
            var tableViewDefinition = new Telerik.WinControls.UI.TableViewDefinition();
            menuStrip = new MenuStrip();
            idVerzeichnisToolStripMenuItem = new ToolStripMenuItem();
            lannenoRadGridView = new LannenoRadGridView(components);
            hinzufuegenToolStripMenuItem = new ToolStripMenuItem();
            bearbeitenToolStripMenuItem = new ToolStripMenuItem();
            loeschenToolStripMenuItem = new ToolStripMenuItem();
            aktualisierenToolStripMenuItem = new ToolStripMenuItem();
            excelImportToolStripMenuItem = new ToolStripMenuItem();
            exportToolStripMenuItem = new ToolStripMenuItem();
            verzeichnisImportierenToolStripMenuItem = new ToolStripMenuItem();
            menuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lannenoRadGridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lannenoRadGridView.MasterTemplate).BeginInit();
            SuspendLayout();
            // 
            // menuStrip
            // 
            menuStrip.BackColor = System.Drawing.Color.White;
            menuStrip.Items.AddRange(new ToolStripItem[]
            {
                hinzufuegenToolStripMenuItem,
                bearbeitenToolStripMenuItem,
                loeschenToolStripMenuItem,
                aktualisierenToolStripMenuItem,
                excelImportToolStripMenuItem,
                idVerzeichnisToolStripMenuItem
            });
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(952, 28);
            menuStrip.TabIndex = 2;
            menuStrip.Text = "menuStrip";
            // 
            // idVerzeichnisToolStripMenuItem
            // 
            idVerzeichnisToolStripMenuItem.Image = Icons.list_ol_duotone_20;
            idVerzeichnisToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            idVerzeichnisToolStripMenuItem.MergeAction = MergeAction.Remove;
            idVerzeichnisToolStripMenuItem.Name = "idVerzeichnisToolStripMenuItem";
            idVerzeichnisToolStripMenuItem.Size = new System.Drawing.Size(122, 24);
            idVerzeichnisToolStripMenuItem.Text = "ID-Verzeichnis";
            idVerzeichnisToolStripMenuItem.Click += BranchenIDVerzeichnisToolStripMenuItem_Click;
            // 
            // lannenoRadGridView
            // 
            lannenoRadGridView.AutoLayout = false;
            lannenoRadGridView.Dock = DockStyle.Fill;
            lannenoRadGridView.IDColumnName = null;
            lannenoRadGridView.Location = new System.Drawing.Point(0, 28);
            lannenoRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            lannenoRadGridView.MasterTemplate.AllowAddNewRow = false;
            lannenoRadGridView.MasterTemplate.AllowDeleteRow = false;
            lannenoRadGridView.MasterTemplate.AllowEditRow = false;
            lannenoRadGridView.MasterTemplate.AllowRowResize = false;
            lannenoRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            lannenoRadGridView.MasterTemplate.EnableFiltering = true;
            lannenoRadGridView.MasterTemplate.EnableGrouping = false;
            lannenoRadGridView.MasterTemplate.MultiSelect = true;
            lannenoRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition;
            lannenoRadGridView.Name = "lannenoRadGridView";
            lannenoRadGridView.ShowAssignedColumnsOnly = false;
            lannenoRadGridView.Size = new System.Drawing.Size(952, 566);
            lannenoRadGridView.TabIndex = 3;
            lannenoRadGridView.TitleText = "Branchenmatrix";
            lannenoRadGridView.SelectionChanged += LannenoRadGridView_SelectionChanged;
            lannenoRadGridView.CellDoubleClick += LannenoRadGridView_CellDoubleClick;
            // 
            // hinzufuegenToolStripMenuItem
            // 
            hinzufuegenToolStripMenuItem.Image = Resources.icon_add;
            hinzufuegenToolStripMenuItem.MergeAction = MergeAction.Remove;
            hinzufuegenToolStripMenuItem.Name = "hinzufuegenToolStripMenuItem";
            hinzufuegenToolStripMenuItem.Size = new System.Drawing.Size(57, 24);
            hinzufuegenToolStripMenuItem.Text = "Neu";
            hinzufuegenToolStripMenuItem.Click += HinzufuegenToolStripMenuItem_Click;
            // 
            // bearbeitenToolStripMenuItem
            // 
            bearbeitenToolStripMenuItem.Enabled = false;
            bearbeitenToolStripMenuItem.Image = Resources.icon_edit;
            bearbeitenToolStripMenuItem.MergeAction = MergeAction.Remove;
            bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            bearbeitenToolStripMenuItem.Size = new System.Drawing.Size(91, 24);
            bearbeitenToolStripMenuItem.Text = "Bearbeiten";
            bearbeitenToolStripMenuItem.Click += BearbeitenToolStripMenuItem_Click;
            // 
            // loeschenToolStripMenuItem
            // 
            loeschenToolStripMenuItem.Enabled = false;
            loeschenToolStripMenuItem.Image = Resources.icon_delete;
            loeschenToolStripMenuItem.MergeAction = MergeAction.Remove;
            loeschenToolStripMenuItem.Name = "loeschenToolStripMenuItem";
            loeschenToolStripMenuItem.Size = new System.Drawing.Size(79, 24);
            loeschenToolStripMenuItem.Text = "Löschen";
            loeschenToolStripMenuItem.Click += BranchenToolStripMenuItem_Click;
            // 
            // aktualisierenToolStripMenuItem
            // 
            aktualisierenToolStripMenuItem.Image = Resources.icon_refresh;
            aktualisierenToolStripMenuItem.MergeAction = MergeAction.Remove;
            aktualisierenToolStripMenuItem.Name = "aktualisierenToolStripMenuItem";
            aktualisierenToolStripMenuItem.Size = new System.Drawing.Size(103, 24);
            aktualisierenToolStripMenuItem.Text = "Aktualisieren";
            aktualisierenToolStripMenuItem.Click += AktualisierenToolStripMenuItem_Click;
            // 
            // excelImportToolStripMenuItem
            // 
            excelImportToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
                exportToolStripMenuItem,
                verzeichnisImportierenToolStripMenuItem
            });
            excelImportToolStripMenuItem.Image = Resources.icon_excel;
            excelImportToolStripMenuItem.ImageScaling = ToolStripItemImageScaling.None;
            excelImportToolStripMenuItem.MergeAction = MergeAction.Remove;
            excelImportToolStripMenuItem.Name = "excelImportToolStripMenuItem";
            excelImportToolStripMenuItem.Size = new System.Drawing.Size(70, 24);
            excelImportToolStripMenuItem.Text = "Excel";
            // 
            // exportToolStripMenuItem
            // 
            exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            exportToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            exportToolStripMenuItem.Text = "Exportieren";
            exportToolStripMenuItem.Click += ExportToolStripMenuItem_Click;
            // 
            // verzeichnisImportierenToolStripMenuItem
            // 
            verzeichnisImportierenToolStripMenuItem.Name = "verzeichnisImportierenToolStripMenuItem";
            verzeichnisImportierenToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            verzeichnisImportierenToolStripMenuItem.Text = "Importieren";
            verzeichnisImportierenToolStripMenuItem.Click += VerzeichnisImportierenToolStripMenuItem_Click;
            // 
            // BranchenmatrixForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.Window;
            ClientSize = new System.Drawing.Size(952, 594);
            Controls.Add(lannenoRadGridView);
            Controls.Add(menuStrip);
            KeyPreview = true;
            Name = "BranchenmatrixForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Branchenmatrix";
            Load += BranchenverzeichnisForm_Load;
            KeyDown += BranchenverzeichnisForm_KeyDown;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lannenoRadGridView.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)lannenoRadGridView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
