/*
 * Shows the contract documents of one company, identified by `_idFirma`, in a read-only Telerik
 * grid and lets the user create, edit, delete or reload them. The `Load` event fetches the list
 * through the shared `VertragsDokumentClient`, then enables the menu items from the current
 * selection and the user's roles. Create, edit and double-click all go through
 * `ShowVertragsunterlage`, which opens a single `VertragsDokumentEditForm`. That edit form gets
 * the same client and the same company ID, and it triggers a reload only when it reports saved
 * changes. A delete that succeeds raises a global event, then reloads the list and recomputes the
 * menu state the same way.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using lanneno.Data.Entities.VertragsDokumente;
using lanneno.Events;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms.Manager;
using Telerik.WinControls.UI;
using Verwaltung.Clients.VertragsDokumente;

namespace Verwaltung.Formulare.VertragsDokumente;

public class VertragsDokumenteUebersichtForm : Form
{
    #region Constructor

    /// <summary>
    /// Set once in the constructor and never changed; it is used both to query the list and to open
    /// the edit form for the same company.
    /// </summary>
    private readonly long _idFirma;

    private readonly MdiManager _mdiManager = new ();
    private readonly RollenManager _rollenManager = new ();

    /// <summary>
    /// This one client instance is passed on to every edit form this overview opens, so both forms
    /// work through the same object.
    /// </summary>
    private readonly VertragsDokumentClient _vertragsunterlagenClient = new ();

    /// <summary>
    /// Only builds the controls and stores the company ID; no data is loaded until the `Load` event
    /// fires.
    /// </summary>
    public VertragsDokumenteUebersichtForm (long idFirma)
    {
        InitializeComponent ();

        _idFirma = idFirma;
    }

    #endregion

    #region GUI event dispatchers

    /// <summary>
    /// Loading comes before `RefreshGuiState` because the menu's enabled state depends on whether
    /// the freshly bound grid has a selected row.
    /// </summary>
    private void VertragsunterlagenUebersichtForm_Load (object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        LoadVertragsunterlagen ();
        RefreshGuiState ();
    }

    private void VertragsunterlagenUebersicht_KeyDown (object sender, KeyEventArgs e)
    {
        // `KeyPreview` is set in the designer code, so the form sees Escape even while the grid
        // has focus.
        if (e.KeyCode == Keys.Escape)
        {
            DialogResult = DialogResult.Cancel;
        }
    }

    private void CreateToolStripMenuItem_Click (object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        // The role is checked again at click time, even though `RefreshGuiState` already sets the
        // item's `Enabled` flag from the same role.
        if (!_rollenManager.HatRolle (Rolle.VERTRAGS_DOKUMENT_ERSTELLEN, false))
        {
            MessageBoxLanneno.ShowExclamationMessage ("Formular");
            return;
        }

        // Passing null tells the edit form to create a new document rather than edit an existing
        // one.
        ShowVertragsunterlage (null);
    }

    private void EditToolStripMenuItem_Click (object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        // Takes the selected grid entity; the menu item is enabled only when a row is selected and
        // the edit role is present.
        var vertrag = VertragsdokumenteRadGridView.GetSelectedEntityOfType<VertragsDokument> ();

        ShowVertragsunterlage (vertrag);
    }

    private void DeleteToolStripMenuItem_Click (object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        // The type argument tells the grid which entity type to delete from the current selection.
        DeleteSelection<VertragsDokument> (VertragsdokumenteRadGridView);
    }

    private void RefreshToolStripMenuItem_Click (object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        LoadVertragsunterlagen ();
    }

    private void VertragsdokumenteRadGridView_CellDoubleClick (object sender, GridViewCellEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        // Double-clicking a cell takes the same path as the Edit menu item.
        var vertrag = VertragsdokumenteRadGridView.GetSelectedEntityOfType<VertragsDokument> ();

        ShowVertragsunterlage (vertrag);
    }

    private void VertragsunterlagenRadGridView_SelectionChanged (object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        RefreshGuiState ();
    }

    #endregion

    #region GUI models

    /// <summary>
    /// At most one edit form may be open at a time: if one is already open, it is brought forward
    /// and the requested document is ignored.
    /// </summary>
    private void ShowVertragsunterlage (VertragsDokument vertragsDokument)
    {
        Form? openForm = MdiManager.IsFormAlreadyOpen (typeof (VertragsDokumentEditForm));
        if (openForm != null)
        {
            MessageBoxLanneno.ShowExclamationMessage ("Das Fenster Vertragsdokument ist bereits geöffnet.");

            openForm.Select ();
            return;
        }

        // The edit form is opened as a child of this form's MDI parent and gets the company ID,
        // the document (or null) and the shared client.
        var vertragsunterlage = _mdiManager.OpenForm<VertragsDokumentEditForm> (MdiParent, this, _idFirma, vertragsDokument, _vertragsunterlagenClient);

        // The list is reloaded only when the edit form reports `ChangesSaved`, so closing it
        // without saving leaves the grid and its selection untouched.
        vertragsunterlage.FormClosed += (sender, e) =>
                                        {
                                            if (vertragsunterlage.ChangesSaved)
                                            {
                                                Cursor.Current = Cursors.WaitCursor;

                                                LoadVertragsunterlagen ();
                                                RefreshGuiState ();
                                            }
                                        };
    }

    #endregion

    #region GUI model helper

    /// <summary>
    /// Rebinds the grid from the client while keeping the selection. It remembers the selected
    /// document's ID, rebinds, then makes the row with that ID current again. For example, if ID 42
    /// was selected and still exists after the reload, its row becomes current. If it was deleted,
    /// `row` is null and the grid keeps whatever row it shows after rebinding.
    /// </summary>
    private void LoadVertragsunterlagen ()
    {
        long? vertragID = null;

        if (VertragsdokumenteRadGridView.SelectedRows.Count > 0)
        {
            vertragID = VertragsdokumenteRadGridView.GetSelectedEntityOfType<VertragsDokument> ().VertragsDokumentID;
        }

        VertragsdokumenteRadGridView.DataSource = _vertragsunterlagenClient.GetVertragsDokumente (_idFirma);

        // Nothing was selected before the reload, so there is no row to look for.
        if (vertragID == null) return;

        // `SingleOrDefault` throws if two bound rows share the same `VertragsDokumentID`, so IDs
        // must be unique in the returned list.
        var row = VertragsdokumenteRadGridView.Rows.OfType<GridViewRowInfo> ().SingleOrDefault (r => ((VertragsDokument) r.DataBoundItem).VertragsDokumentID == vertragID.Value);
        if (row != null)
        {
            VertragsdokumenteRadGridView.CurrentRow = row;
        }
    }

    /// <summary>
    /// Create needs only the create role. Edit and Delete also need a selected row. For example, a
    /// user with a row selected who holds only `VERTRAGS_DOKUMENT_ERSTELLEN` gets Create enabled
    /// and both Edit and Delete disabled.
    /// </summary>
    private void RefreshGuiState ()
    {
        bool rowSelected = VertragsdokumenteRadGridView.SelectedRows.Count > 0;

        bool createVertragsunterlageRollePresent = _rollenManager.HatRolle (Rolle.VERTRAGS_DOKUMENT_ERSTELLEN, false);
        bool vertragsunterlageRollenPresent = _rollenManager.HatRolle (Rolle.VERTRAGS_DOKUMENT_BEARBEITEN, false);

        CreateToolStripMenuItem.Enabled = createVertragsunterlageRollePresent;
        // Edit and Delete both depend on
        // VERTRAGS_DOKUMENT_BEARBEITEN.
        EditToolStripMenuItem.Enabled = rowSelected && vertragsunterlageRollenPresent;
        DeleteToolStripMenuItem.Enabled = rowSelected && vertragsunterlageRollenPresent;
    }

    /// <summary>
    /// The delete and its confirmation are handled by the grid. Follow-up work runs only when that
    /// call returns `DialogResult.OK`.
    /// </summary>
    private void DeleteSelection<T> (LannenoRadGridView radGridView) where T : class
    {
        if (radGridView.DeleteEntityOfType<T> () != DialogResult.OK) return;

        // Notifies other listeners of the global event before this form reloads its own list.
        GlobalEvents.RaiseVertragsunterlagenGeaendert (this);

        LoadVertragsunterlagen ();
        RefreshGuiState ();
    }

    #endregion

    #region Designer

    private IContainer components;
    private MenuStrip VertragsdokumenteMenuStrip;
    private ToolStripMenuItem CreateToolStripMenuItem;
    private ToolStripMenuItem EditToolStripMenuItem;
    private ToolStripMenuItem DeleteToolStripMenuItem;
    private ToolStripMenuItem RefreshToolStripMenuItem;
    private LannenoRadGridView VertragsdokumenteRadGridView;

    /// <summary>
    /// Releases the components registered in `components`, including the grid, which receives this
    /// container in its constructor.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose ();
        }

        base.Dispose (disposing);
    }

    /// <summary>
    /// Builds the menu and the grid. Edit and Delete start disabled, and only `RefreshGuiState`
    /// enables them after the data is loaded.
    /// </summary>
    private void InitializeComponent ()
    {
        components = new Container ();
        var tableViewDefinition = new TableViewDefinition ();
        VertragsdokumenteMenuStrip = new MenuStrip ();
        CreateToolStripMenuItem = new ToolStripMenuItem ();
        EditToolStripMenuItem = new ToolStripMenuItem ();
        DeleteToolStripMenuItem = new ToolStripMenuItem ();
        RefreshToolStripMenuItem = new ToolStripMenuItem ();
        VertragsdokumenteRadGridView = new LannenoRadGridView (components);
        // Layout suspension and `BeginInit` calls are paired with the `EndInit` and `ResumeLayout`
        // calls at the end, so the grid's settings are applied as a batch.
        VertragsdokumenteMenuStrip.SuspendLayout ();
        ((ISupportInitialize) VertragsdokumenteRadGridView).BeginInit ();
        ((ISupportInitialize) VertragsdokumenteRadGridView.MasterTemplate).BeginInit ();
        SuspendLayout ();

        // VertragsdokumenteMenuStrip
        VertragsdokumenteMenuStrip.BackColor = Color.White;
        VertragsdokumenteMenuStrip.Items.AddRange (new ToolStripItem[] { CreateToolStripMenuItem, EditToolStripMenuItem, DeleteToolStripMenuItem, RefreshToolStripMenuItem });
        VertragsdokumenteMenuStrip.Location = new Point (0, 0);
        VertragsdokumenteMenuStrip.Name = "VertragsdokumenteMenuStrip";
        VertragsdokumenteMenuStrip.Size = new Size (952, 24);
        VertragsdokumenteMenuStrip.TabIndex = 2;
        VertragsdokumenteMenuStrip.Text = "VertragsdokumenteMenuStrip";

        // CreateToolStripMenuItem
        CreateToolStripMenuItem.Image = Properties.Resources.plus_circle_duotone_16;
        CreateToolStripMenuItem.MergeAction = MergeAction.Remove;
        CreateToolStripMenuItem.Name = "CreateToolStripMenuItem";
        CreateToolStripMenuItem.Size = new Size (57, 20);
        CreateToolStripMenuItem.Text = "Neu";
        CreateToolStripMenuItem.Click += CreateToolStripMenuItem_Click;

        // EditToolStripMenuItem
        EditToolStripMenuItem.Enabled = false;
        EditToolStripMenuItem.Image = Properties.Resources.edit_duotone_16;
        EditToolStripMenuItem.MergeAction = MergeAction.Remove;
        EditToolStripMenuItem.Name = "EditToolStripMenuItem";
        EditToolStripMenuItem.Size = new Size (91, 20);
        EditToolStripMenuItem.Text = "Bearbeiten";
        EditToolStripMenuItem.Click += EditToolStripMenuItem_Click;

        // DeleteToolStripMenuItem
        DeleteToolStripMenuItem.Enabled = false;
        DeleteToolStripMenuItem.Image = Properties.Resources.trash_alt_duotone_16;
        DeleteToolStripMenuItem.MergeAction = MergeAction.Remove;
        DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
        DeleteToolStripMenuItem.Size = new Size (79, 20);
        DeleteToolStripMenuItem.Text = "Löschen";
        DeleteToolStripMenuItem.Click += DeleteToolStripMenuItem_Click;

        // RefreshToolStripMenuItem
        RefreshToolStripMenuItem.Image = Properties.Resources.sync_duotone_16;
        RefreshToolStripMenuItem.MergeAction = MergeAction.Remove;
        RefreshToolStripMenuItem.Name = "RefreshToolStripMenuItem";
        RefreshToolStripMenuItem.Size = new Size (103, 20);
        RefreshToolStripMenuItem.Text = "Aktualisieren";
        RefreshToolStripMenuItem.Click += RefreshToolStripMenuItem_Click;

        // VertragsdokumenteRadGridView
        VertragsdokumenteRadGridView.AutoLayout = false;
        VertragsdokumenteRadGridView.Dock = DockStyle.Fill;
        VertragsdokumenteRadGridView.HierachyLevel = 0;
        VertragsdokumenteRadGridView.IDColumnName = null;
        VertragsdokumenteRadGridView.Location = new Point (0, 24);
        VertragsdokumenteRadGridView.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
        // Adding, deleting and editing rows in place are all turned off, so changes reach the data
        // only through the edit form or the Delete menu item.
        VertragsdokumenteRadGridView.MasterTemplate.AllowAddNewRow = false;
        VertragsdokumenteRadGridView.MasterTemplate.AllowDeleteRow = false;
        VertragsdokumenteRadGridView.MasterTemplate.AllowEditRow = false;
        VertragsdokumenteRadGridView.MasterTemplate.AllowRowResize = false;
        VertragsdokumenteRadGridView.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
        VertragsdokumenteRadGridView.MasterTemplate.EnableFiltering = true;
        VertragsdokumenteRadGridView.MasterTemplate.EnableGrouping = false;
        // Several rows can be selected, but the edit path reads a single selected entity through
        // `GetSelectedEntityOfType`.
        VertragsdokumenteRadGridView.MasterTemplate.MultiSelect = true;
        VertragsdokumenteRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition;
        VertragsdokumenteRadGridView.Name = "VertragsdokumenteRadGridView";
        VertragsdokumenteRadGridView.SelectedTemplate = null;
        VertragsdokumenteRadGridView.ShowAssignedColumnsOnly = false;
        VertragsdokumenteRadGridView.Size = new Size (952, 570);
        VertragsdokumenteRadGridView.TabIndex = 3;
        VertragsdokumenteRadGridView.TitleText = "Vertragsdokumente";
        // Every selection change recomputes the menu state, which keeps Edit and Delete in step
        // with the current row.
        VertragsdokumenteRadGridView.SelectionChanged += VertragsunterlagenRadGridView_SelectionChanged;
        VertragsdokumenteRadGridView.CellDoubleClick += VertragsdokumenteRadGridView_CellDoubleClick;

        // VertragsDokumenteUebersichtForm
        AutoScaleDimensions = new SizeF (6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = SystemColors.Window;
        ClientSize = new Size (952, 594);
        // The grid is added before the menu strip. Under WinForms docking, the later-added strip
        // is laid out first at the top, and the `Fill`-docked grid takes the remaining area.
        Controls.Add (VertragsdokumenteRadGridView);
        Controls.Add (VertragsdokumenteMenuStrip);
        // Lets the form's `KeyDown` handler see keys before the focused control does, which the
        // Escape handling relies on.
        KeyPreview = true;
        Name = "VertragsDokumenteUebersichtForm";
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Vertragsdokumente";
        // Wires the handler that performs the first data load once the form is shown.
        Load += VertragsunterlagenUebersichtForm_Load;
        KeyDown += VertragsunterlagenUebersicht_KeyDown;
        VertragsdokumenteMenuStrip.ResumeLayout (false);
        VertragsdokumenteMenuStrip.PerformLayout ();
        ((ISupportInitialize) VertragsdokumenteRadGridView.MasterTemplate).EndInit ();
        ((ISupportInitialize) VertragsdokumenteRadGridView).EndInit ();
        ResumeLayout (false);
        PerformLayout ();
    }

    #endregion
}
