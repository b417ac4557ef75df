/*
 * Shows the additional attachments of one first-sale cover letter in a read-only grid and lets the
 * user add, edit, delete and reload them from a menu. The load, each close of the edit dialog and
 * each confirmed delete call LoadControls and then FormatControls, so the grid is refetched from
 * the client and Edit/Delete follow the selection. LoadControls must run before AnhaengeAdd,
 * because it fills the list handed to the edit dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.FirstSale.Anschreiben;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using Verwaltung.Clients.FirstSale.Anschreiben;
using Verwaltung.Properties;

namespace Verwaltung.Formulare.Anschreiben.Anhaenge;

public class ZusaetzlicheAnhaengeUebersichtForm : Form
{
    private readonly FirstSaleAnschreibenAnhangClient _anschreibenAnhangClient;

    private readonly long _firstSaleAnschreibenID;
    /// <summary>
    /// Holds only attachments whose GueltigBis date is today or later, while the grid shows the
    /// full unfiltered list; it stays null until LoadControls first runs.
    /// </summary>
    private List<FirstSaleAnschreibenAnhang>? _loadedAttachments;

    private IContainer? components;
    private LannenoRadGridView _grdMain = null!;
    private MenuStrip _menuStrip = null!;
    private ToolStripMenuItem Neu = null!;
    private ToolStripMenuItem Bearbeiten = null!;
    private ToolStripMenuItem Loeschen = null!;
    private ToolStripMenuItem Aktualisieren = null!;

    public ZusaetzlicheAnhaengeUebersichtForm(long firstSaleAnschreibenID)
    {
        InitializeComponent();
        _anschreibenAnhangClient = new FirstSaleAnschreibenAnhangClient();
        _firstSaleAnschreibenID = firstSaleAnschreibenID;
    }

    // Events
    #region Events

    private void AnhAngssuchBildungsanbieterForm_Load(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        LoadControls();
        FormatControls();
    }

    private void Form_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
            DialogResult = DialogResult.Cancel;
    }

    private void New_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        // Passing null makes AnhaengeAdd create a new attachment already bound to this cover
        // letter.
        AnhaengeAdd(null);
    }

    private void Edit_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        AnhaengeAdd(_grdMain.GetSelectedEntityOfType<FirstSaleAnschreibenAnhang>());
    }

    private void Delete_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        DeleteEntityOfType<FirstSaleAnschreibenAnhang>(_grdMain);
    }

    private void Aktualisieren_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        LoadControls();
    }

    private void Edit_DoubleClick(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        AnhaengeAdd(_grdMain.GetSelectedEntityOfType<FirstSaleAnschreibenAnhang>());
    }

    private void ChagedAnhangssuche(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        FormatControls();
    }

    #endregion

    // Methoden
    #region Methods

    private void AnhaengeAdd(FirstSaleAnschreibenAnhang? anhang)
    {
        if (anhang is null)
        {
            anhang = new FirstSaleAnschreibenAnhang();
            anhang.IDFirstSaleAnschreiben = _firstSaleAnschreibenID;
        }

        using (ZusaetzlicheAnhaengeEditForm maske =
               new ZusaetzlicheAnhaengeEditForm(anhang, _loadedAttachments!, _firstSaleAnschreibenID))
        {
            // The grid is reloaded whatever the dialog returns, because its result is not checked.
            maske.ShowDialog(this);
            Cursor.Current = Cursors.WaitCursor;
            LoadControls();
            FormatControls();
        }
    }

    private void LoadControls()
    {
        long? selectedId = null;
        // The selected ID is kept so the same row can be made current again after the data source
        // is replaced.
        if (_grdMain.SelectedRows.Count > 0) selectedId = _grdMain.GetSelectedEntityOfType<FirstSaleAnschreibenAnhang>().ID;

        var loadedAttachments = _anschreibenAnhangClient.GetFirstSaleAnschreibenAnhang(_firstSaleAnschreibenID);
        // Only dates are compared, so an attachment valid until today stays in the list, and one
        // valid until yesterday is dropped.
        _loadedAttachments = loadedAttachments.Where(anhang => anhang.GueltigBis.Date >= DateTime.Now.Date).ToList();

        _grdMain.DataSource = loadedAttachments;
        if (!selectedId.HasValue)
            return;

        // SingleOrDefault expects each ID to appear on at most one row; if the row is gone, the
        // current row is left as the rebinding set it.
        var row = _grdMain.Rows.OfType<GridViewRowInfo>()
            .SingleOrDefault(row => ((FirstSaleAnschreibenAnhang)row.DataBoundItem).ID == selectedId.Value);
        if (row is not null) _grdMain.CurrentRow = row;
    }

    private void FormatControls()
    {
        // Edit and Delete need at least one selected row, and both menu items start disabled in
        // the designer.
        var nichtLeer = _grdMain.SelectedRows.Count > 0;

        Bearbeiten.Enabled = nichtLeer;
        Loeschen.Enabled = nichtLeer;
    }

    private void DeleteEntityOfType<T>(LannenoRadGridView grid)
        where T : class
    {
        // The grid shows its own delete prompt, and the list is refetched only when that prompt
        // returns OK.
        if (grid.DeleteEntityOfType<T>() != DialogResult.OK)
            return;

        LoadControls();
        FormatControls();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null) components.Dispose();
        base.Dispose(disposing);
    }

    #endregion

    #region Designer

    /// <summary>
    /// Sets up a filterable, multi-select grid that allows no in-place editing, adding or deleting,
    /// so every change goes through the menu handlers.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        var tableViewDefinition = new TableViewDefinition();
        _menuStrip = new MenuStrip();
        Neu = new ToolStripMenuItem();
        Bearbeiten = new ToolStripMenuItem();
        Loeschen = new ToolStripMenuItem();
        Aktualisieren = new ToolStripMenuItem();
        _grdMain = new LannenoRadGridView(components);
        _menuStrip.SuspendLayout();
        ((ISupportInitialize)_grdMain).BeginInit();
        ((ISupportInitialize)_grdMain.MasterTemplate).BeginInit();
        SuspendLayout();

        _menuStrip.BackColor = Color.White;
        _menuStrip.Items.AddRange(new ToolStripItem[] { Neu, Bearbeiten, Loeschen, Aktualisieren });
        _menuStrip.Location = new Point(0, 0);
        _menuStrip.Name = "_menuStrip";
        _menuStrip.Size = new Size(534, 24);
        _menuStrip.TabIndex = 4;
        _menuStrip.Text = "";

        Neu.Image = Resources.plus_circle_duotone_16;
        Neu.MergeAction = MergeAction.Remove;
        Neu.Name = "Neu";
        Neu.Size = new Size(57, 20);
        Neu.Text = "";
        Neu.Click += New_Click;

        Bearbeiten.Enabled = false;
        Bearbeiten.Image = Resources.edit_duotone_16;
        Bearbeiten.MergeAction = MergeAction.Remove;
        Bearbeiten.Name = "Bearbeiten";
        Bearbeiten.Size = new Size(91, 20);
        Bearbeiten.Text = "";
        Bearbeiten.Click += Edit_Click;

        Loeschen.Enabled = false;
        Loeschen.Image = Resources.trash_alt_duotone_16;
        Loeschen.MergeAction = MergeAction.Remove;
        Loeschen.Name = "Loeschen";
        Loeschen.Size = new Size(79, 20);
        Loeschen.Text = "";
        Loeschen.Click += Delete_Click;

        Aktualisieren.Image = Resources.undo_duotone_16;
        Aktualisieren.MergeAction = MergeAction.Remove;
        Aktualisieren.Name = "Aktualisieren";
        Aktualisieren.Size = new Size(103, 20);
        Aktualisieren.Text = "";
        Aktualisieren.Click += Aktualisieren_Click;

        _grdMain.AutoLayout = false;
        _grdMain.Dock = DockStyle.Fill;
        _grdMain.HierachyLevel = 0;
        _grdMain.IDColumnName = null;
        _grdMain.Location = new Point(0, 24);
        _grdMain.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
        _grdMain.MasterTemplate.AllowAddNewRow = false;
        _grdMain.MasterTemplate.AllowDeleteRow = false;
        _grdMain.MasterTemplate.AllowEditRow = false;
        _grdMain.MasterTemplate.AllowRowResize = false;
        _grdMain.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
        _grdMain.MasterTemplate.EnableFiltering = true;
        _grdMain.MasterTemplate.EnableGrouping = false;
        _grdMain.MasterTemplate.MultiSelect = true;
        _grdMain.MasterTemplate.ViewDefinition = tableViewDefinition;
        _grdMain.Name = "_grdMain";
        _grdMain.SelectedTemplate = null;
        _grdMain.ShowAssignedColumnsOnly = false;
        _grdMain.Size = new Size(534, 287);
        _grdMain.TabIndex = 5;
        _grdMain.TitleText = "";
        _grdMain.SelectionChanged += ChagedAnhangssuche;
        _grdMain.DoubleClick += Edit_DoubleClick;

        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.White;
        ClientSize = new Size(534, 311);
        Controls.Add(_grdMain);
        Controls.Add(_menuStrip);
        MinimumSize = new Size(550, 350);
        Name = "ZusaetzlicheAnhaengeUebersichtForm";
        ShowIcon = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "";
        Load += AnhAngssuchBildungsanbieterForm_Load;

        _menuStrip.ResumeLayout(false);
        _menuStrip.PerformLayout();
        ((ISupportInitialize)_grdMain.MasterTemplate).EndInit();
        ((ISupportInitialize)_grdMain).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
