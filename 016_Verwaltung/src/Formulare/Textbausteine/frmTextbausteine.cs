/*
 * Shows text blocks, loaded for the IDs list, in a grid that can be narrowed by a category
 * drop-down and a Fachbereich (Quelle) drop-down, and lets the user add, edit, delete and reload
 * them. On load the dataset is built and bound first, and then the drop-downs are filled while
 * _initialLoading mutes their change events. Add, edit and double-click open frmTextbausteinEdit
 * on the shared dataset. Delete saves through the data handler. Each reload replaces both the
 * dataset and the handler, rebuilds the lookup text columns and tries to restore the previously
 * current row by its ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Repositories.Fachbereich;
using lanneno.Data.Textbausteine;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Textbausteine
{
  public class frmTextbausteine : Form
  {
    /// <summary>
    /// While true, both drop-down SelectedValueChanged handlers return before filtering; LoadLayout
    /// raises it only while filling the drop-downs.
    /// </summary>
    private bool _initialLoading;
    /// <summary>
    /// Replaced on every reload; the grid binds to its tblTextbaustein DefaultView, and the edit
    /// dialog receives this same instance.
    /// </summary>
    private TextbausteineDataSet _textbausteineDataSet;
    /// <summary>
    /// Used to save deletions; recreated together with the dataset on every reload.
    /// </summary>
    private TextbausteineDataHandler _textbausteineDataHandler;


    public frmTextbausteine()
    {
      InitializeComponent();
    }

    //-------------------------------------------
    // START => Properties
    //-------------------------------------------

    public List<int> IDs { get; set; }

    //-------------------------------------------
    // END <= Properties
    //-------------------------------------------


    //-------------------------------------------
    // START => Events
    //-------------------------------------------

    private void Dlg_Load(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      // The dataset must exist before LoadLayout, because its final ResetFilter fires the
      // drop-down events, which run FilterDataView against _textbausteineDataSet.
      LoadTextbausteineAndDataSources();
      LoadLayout();
      SetMenuEnabling();
    }

    //-------------------------------------------
    private void Dlg_KeyDown(object sender, KeyEventArgs e)
    {
      // The form sees Escape even when a child control has focus, because KeyPreview is set in
      // InitializeComponent.
      if (e.KeyCode == Keys.Escape)
      {
        DialogResult = DialogResult.Cancel;
        Close();
      }
    }

    //-------------------------------------------
    private void mnuAdd_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      EditRow(null);
    }

    //-------------------------------------------
    private void mnuEdit_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      // With no current grid row this is null, and EditRow then opens the dialog exactly as mnuAdd
      // does.
      TextbausteineDataSet.tblTextbausteinRow rowToEdit = GetCurrentRowOfTextbausteinDataSet();
      EditRow(rowToEdit);
    }

    //-------------------------------------------
    private void mnuDelete_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      TextbausteineDataSet.tblTextbausteinRow rowToDelete = GetCurrentRowOfTextbausteinDataSet();
      if (rowToDelete == null)
        return;

      // Only a Yes answer deletes; any other answer leaves the dataset untouched.
      if (MessageBoxLanneno.ShowQuestionMessage("Wollen Sie den Textbaustein: " + rowToDelete.Name + " wirklich entfernen?") == DialogResult.Yes)
      {
        Cursor.Current = Cursors.WaitCursor;

        // The row is only marked deleted in the dataset; SaveDataSet writes the change, and the
        // reload that follows discards this dataset instance.
        rowToDelete.Delete();
        _textbausteineDataHandler.SaveDataSet(_textbausteineDataSet);

        LoadTextbausteineAndDataSources();
      }
    }

    //-------------------------------------------
    private void mnuRefreshList_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      LoadTextbausteineAndDataSources();
    }

    //-------------------------------------------
    private void drpKategorie_SelectedValueChanged(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      // Skips filtering while LoadLayout fills the drop-downs, when the selection changes without
      // the user.
      if (_initialLoading)
        return;

      FilterDataView();
    }

    //-------------------------------------------
    private void drpQuelle_SelectedValueChanged(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      if (_initialLoading)
        return;

      FilterDataView();
    }

    //-------------------------------------------
    private void btnResetFilter_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      ResetFilter();
    }

    //-------------------------------------------
    private void grdTextbausteine_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      TextbausteineDataSet.tblTextbausteinRow rowToEdit = GetCurrentRowOfTextbausteinDataSet();
      EditRow(rowToEdit);
    }

    //-------------------------------------------
    private void grdTextbausteine_SelectionChanged(object sender, EventArgs e)
    {
      SetMenuEnabling();
    }

    //-------------------------------------------
    // END <= Events
    //-------------------------------------------


    //-------------------------------------------
    // START => Functions
    //-------------------------------------------

    private void EditRow(TextbausteineDataSet.tblTextbausteinRow editRow)
    {
      // The dialog works on the same dataset instance and is disposed when the using block ends.
      using (var dlg = new frmTextbausteinEdit(editRow, _textbausteineDataSet))
      {
        if (dlg.ShowDialog(this) == DialogResult.OK)
        {
          Cursor.Current = Cursors.WaitCursor;

          // Reloads only on OK; a cancelled dialog leaves the grid as it was.
          LoadTextbausteineAndDataSources();
          SetMenuEnabling();
        }
      }
    }

    //-------------------------------------------
    private TextbausteineDataSet.tblTextbausteinRow GetCurrentRowOfTextbausteinDataSet()
    {
      // Load Current row.
      if (grdTextbausteine.CurrentRow?.DataBoundItem != null)
      {
        // The bound item is a DataRowView because FilterDataView binds the grid to a DataView.
        var currentRow = (DataRowView)grdTextbausteine.CurrentRow.DataBoundItem;
        var currentID = (int)currentRow.Row[_textbausteineDataSet.tblTextbaustein.IDColumn.ColumnName];

        // FindByID looks the ID up in the current dataset, so a row from an older dataset instance
        // resolves to its counterpart or to null.
        return _textbausteineDataSet.tblTextbaustein.FindByID((currentID));
      }

      return null;
    }

    //-------------------------------------------
    private void LoadTextbausteineAndDataSources()
    {
      // Load Textbausteine Dataset and DataHandler.
      _textbausteineDataHandler = new TextbausteineDataHandler();
      _textbausteineDataSet = new TextbausteineDbHandler().LoadDataSet(IDs);


      // Remember the selected row.
      int? selectedID = null;

      // The ID is read before FilterDataView rebinds the grid, but it is looked up in the new
      // dataset; if that row no longer exists, selectedID stays null and nothing is restored.
      if (grdTextbausteine.CurrentRow?.DataBoundItem != null)
        selectedID = GetCurrentRowOfTextbausteinDataSet()?.ID;

      // Rebinds the grid to the new dataset and reapplies the current drop-down filters.
      FilterDataView();

      // Lookup text columns are added after binding, to the freshly loaded table.
      SaveLoadFormRelevantDataSources();

      this.LoadDgvLayout();

      if (selectedID != null)
      {
        // Matches grid rows by bound ID; for example, with ID 42 remembered, the row whose ID is
        // 42 becomes current again, and no match leaves the current row unchanged.
        var selectedRow = (from row in grdTextbausteine.Rows.OfType<GridViewRowInfo>()
                           where (int)((DataRowView)row.DataBoundItem)[_textbausteineDataSet.tblTextbaustein.IDColumn.ColumnName] == selectedID.Value
                           select row).SingleOrDefault();

        if (selectedRow != null)
          selectedRow.IsCurrent = true;
      }
    }

    //-------------------------------------------
    private void ResetFilter()
    {
      // Setting -1 clears the selection and raises SelectedValueChanged, so FilterDataView runs
      // again unless _initialLoading is set.
      drpKategorie.SelectedIndex = -1;
      drpQuelle.SelectedIndex = -1;

      // Also clears the grid's own column filters, which are enabled through EnableFiltering.
      grdTextbausteine.FilterDescriptors.Clear();
    }

    //-------------------------------------------
    private void LoadLayout()
    {
      // Init TableLayout and relevant DataSources.
      var previousInitialLoading = _initialLoading;
      // The previous value is restored in finally, so an exception while filling cannot leave the
      // filter handlers muted.
      _initialLoading = true;
      try
      {
        FillDrpKategorien();
        FillDrpQuellen();
      }
      finally
      {
        _initialLoading = previousInitialLoading;
      }


      // Runs after the flag is restored, so clearing the drop-downs filters the grid once the
      // lists are filled.
      ResetFilter();
    }

    //-------------------------------------------
    private void FillDrpKategorien()
    {
      // Categories sorted by Bezeichnung and copied into a DataTable for the drop-down.
      var dt =
        (new TextbausteinKategorienDataHandler().LoadDataSet().tblTextbausteinKategorien)
            .OrderBy(item => item.Bezeichnung)
            .AsDataView()
            .ToTable();

      drpKategorie.SetDataSourceAndResetSelectedValue(dt, nameof(TextbausteinKategorienDataSet.tblTextbausteinKategorienRow.Bezeichnung), nameof(TextbausteinKategorienDataSet.tblTextbausteinKategorienRow.ID));
    }

    //-------------------------------------------
    private void FillDrpQuellen()
    {
      // Member names come from the Fachbereich entity, matching DisplayMember and ValueMember set
      // in the designer.
      var displayMember = nameof(lanneno.Data.Entities.Fachbereich.Fachbereich.Abteilung);
      var valueMember = nameof(lanneno.Data.Entities.Fachbereich.Fachbereich.ID);

      drpQuelle.SetDataSourceAndResetSelectedValue(FachbereichRepository.Current.Get(), displayMember, valueMember);
    }

    //-------------------------------------------
    private void FilterDataView()
    {
      // Null when nothing is selected; null, zero and negative IDs add no condition.
      var kategorieID = drpKategorie.GetSelectedValue<int?>();
      var quelleID = drpQuelle.GetSelectedValue<int?>();

      var dataView = _textbausteineDataSet.tblTextbaustein.DefaultView;
      // Clearing first keeps AND conditions from piling up across calls.
      dataView.RowFilter = null;

      grdTextbausteine.DataSource = dataView;

      // For example, category 3 and Quelle 5 give a filter of the category FK column equal to 3
      // AND the Quelle column equal to 5.
      if (kategorieID != null && kategorieID > 0)
        dataView.AddRowFilterANDCondition(_textbausteineDataSet.tblTextbaustein.TextbausteinKategorieFKColumn.ColumnName + " = " + kategorieID);

      if (quelleID != null && quelleID > 0)
        dataView.AddRowFilterANDCondition(_textbausteineDataSet.tblTextbaustein.QuelleColumn.ColumnName + " = " + quelleID);

      SetMenuEnabling(); // Menu enabling depends on the selected rows.
    }

    //-------------------------------------------
    private void SaveLoadFormRelevantDataSources() // We need custom lookups, because we do not want to load all lookup rows.
    {
      // Remove columns if still exists.
      if (grdTextbausteine.Columns.Contains("Kategorie"))
        grdTextbausteine.Columns.Remove("Kategorie");

      // Grid columns left from the previous binding are removed before the lookup columns are
      // rebuilt.
      if (grdTextbausteine.Columns.Contains("Quelle"))
        grdTextbausteine.Columns.Remove("Quelle");


      // The category lookup table is loaded again on each reload, so renamed categories show up
      // after a refresh.
      var tblTextbausteinKategorien = new TextbausteinKategorienDataHandler().LoadDataSet().tblTextbausteinKategorien;
      _textbausteineDataSet.tblTextbaustein.FillLookupTextColumn(lookupColumnName: "Kategorie", dataPropertyName: _textbausteineDataSet.tblTextbaustein.TextbausteinKategorieFKColumn.ColumnName, // Text Column in NEW DataSet.
                                                                                         lookupTable: tblTextbausteinKategorien, valueMember: "ID", displayMember: "Bezeichnung"); // Lookup infos in LOOKUP DataTable.


      // The Fachbereich list is turned into a DataTable so it can serve as a lookup with ID and
      // Abteilung.
      var tblQuellen = FachbereichRepository.Current.Get().ToDataTable();
      _textbausteineDataSet.tblTextbaustein.FillLookupTextColumn(lookupColumnName: "Quelle", dataPropertyName: _textbausteineDataSet.tblTextbaustein.QuelleColumn.ColumnName, // Text Column in NEW DataSet.
                                                                                         lookupTable: tblQuellen, valueMember: "ID", displayMember: "Abteilung"); // Lookup infos in LOOKUP DataTable.
    }

    //-------------------------------------------
    private void SetMenuEnabling()
    {
      // MultiSelect allows several selected rows, but edit and delete act only on the current row.
      var selectionAvailableAndRowsAvailable = grdTextbausteine.SelectedRows.Count > 0;

      mnuEdit.Enabled = selectionAvailableAndRowsAvailable;
      mnuDelete.Enabled = selectionAvailableAndRowsAvailable;
    }

    //-------------------------------------------

    //-------------------------------------------
    // END <= Functions
    //-------------------------------------------


    //-------------------------------------------
    // START => Designer
    //-------------------------------------------

    private IContainer components;
    private MenuStrip menuStrip;
    private ToolStripMenuItem mnuAdd;
    private ToolStripMenuItem mnuEdit;
    private ToolStripMenuItem mnuDelete;
    private ToolStripMenuItem mnuRefreshList;
    private GroupBox grpFilter;
    private System.Windows.Forms.Label lblQuelle;
    private RadButton btnResetFilter;
    private LannenoRadGridView grdTextbausteine;
    private RadDropDownList drpQuelle;
    private RadDropDownList drpKategorie;
    private RadLabel lblKategorie;

    protected override void Dispose(bool disposing)
    {
      // The container owns components registered with it, such as the grid created with it in
      // InitializeComponent.
      if (disposing && components != null)
        components.Dispose();

      base.Dispose(disposing);
    }

    //-------------------------------------------
    private void InitializeComponent()
    {
      components = new Container();
      var tableViewDefinition = new TableViewDefinition();
      menuStrip = new MenuStrip();
      mnuAdd = new ToolStripMenuItem();
      mnuEdit = new ToolStripMenuItem();
      mnuDelete = new ToolStripMenuItem();
      mnuRefreshList = new ToolStripMenuItem();
      grpFilter = new GroupBox();
      lblKategorie = new RadLabel();
      drpQuelle = new RadDropDownList();
      drpKategorie = new RadDropDownList();
      btnResetFilter = new RadButton();
      lblQuelle = new System.Windows.Forms.Label();
      grdTextbausteine = new LannenoRadGridView(components);
      menuStrip.SuspendLayout();
      grpFilter.SuspendLayout();
      ((ISupportInitialize)lblKategorie).BeginInit();
      ((ISupportInitialize)drpQuelle).BeginInit();
      ((ISupportInitialize)drpKategorie).BeginInit();
      ((ISupportInitialize)btnResetFilter).BeginInit();
      ((ISupportInitialize)grdTextbausteine).BeginInit();
      ((ISupportInitialize)grdTextbausteine.MasterTemplate).BeginInit();
      SuspendLayout();
      //
      // menuStrip
      //
      menuStrip.BackColor = Color.White;
      menuStrip.Items.AddRange(new ToolStripItem[] { mnuAdd, mnuEdit, mnuDelete, mnuRefreshList });
      menuStrip.Location = new Point(0, 0);
      menuStrip.Name = "menuStrip";
      menuStrip.Size = new Size(912, 24);
      menuStrip.TabIndex = 0;
      menuStrip.Text = "menuStrip";
      //
      // mnuAdd
      //
      mnuAdd.Image = Properties.Resources.icon_add;
      mnuAdd.MergeAction = MergeAction.Remove;
      mnuAdd.Name = "mnuAdd";
      mnuAdd.Size = new Size(57, 20);
      mnuAdd.Text = "Neu";
      mnuAdd.Click += mnuAdd_Click;
      //
      // mnuEdit
      //
      mnuEdit.Image = Properties.Resources.icon_edit;
      mnuEdit.MergeAction = MergeAction.Remove;
      mnuEdit.Name = "mnuEdit";
      mnuEdit.Size = new Size(91, 20);
      mnuEdit.Text = "Bearbeiten";
      mnuEdit.Click += mnuEdit_Click;
      //
      // mnuDelete
      //
      mnuDelete.Image = Properties.Resources.icon_delete;
      mnuDelete.MergeAction = MergeAction.Remove;
      mnuDelete.Name = "mnuDelete";
      mnuDelete.Size = new Size(79, 20);
      mnuDelete.Text = "Entfernen";
      mnuDelete.Click += mnuDelete_Click;
      //
      // mnuRefreshList
      //
      mnuRefreshList.Image = Properties.Resources.icon_refresh;
      mnuRefreshList.MergeAction = MergeAction.Remove;
      mnuRefreshList.Name = "mnuRefreshList";
      mnuRefreshList.Size = new Size(103, 20);
      mnuRefreshList.Text = "Aktualisieren";
      mnuRefreshList.Click += mnuRefreshList_Click;
      //
      // grpFilter
      //
      grpFilter.Controls.Add(lblKategorie);
      grpFilter.Controls.Add(drpQuelle);
      grpFilter.Controls.Add(drpKategorie);
      grpFilter.Controls.Add(btnResetFilter);
      grpFilter.Controls.Add(lblQuelle);
      grpFilter.Location = new Point(12, 31);
      grpFilter.Name = "grpFilter";
      grpFilter.Size = new Size(888, 80);
      grpFilter.TabIndex = 1;
      grpFilter.TabStop = false;
      grpFilter.Text = "Filter";
      //
      // lblKategorie
      //
      lblKategorie.Font = new Font("Segoe UI", 8.25f);
      lblKategorie.Location = new Point(24, 21);
      lblKategorie.Name = "lblKategorie";
      lblKategorie.Size = new Size(58, 16);
      lblKategorie.TabIndex = 0;
      lblKategorie.Text = "Kategorie:";
      //
      // drpQuelle
      //
      drpQuelle.DefaultItemsCountInDropDown = 12;
      drpQuelle.DisplayMember = "Abteilung";
      drpQuelle.DropDownAnimationEnabled = true;
      drpQuelle.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      drpQuelle.Location = new Point(254, 42);
      drpQuelle.Name = "drpQuelle";
      drpQuelle.Size = new Size(205, 20);
      drpQuelle.TabIndex = 3;
      drpQuelle.ValueMember = "ID";
      drpQuelle.SelectedValueChanged += drpQuelle_SelectedValueChanged;
      //
      // drpKategorie
      //
      drpKategorie.DefaultItemsCountInDropDown = 12;
      drpKategorie.DisplayMember = "Bezeichnung";
      drpKategorie.DropDownAnimationEnabled = true;
      drpKategorie.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
      drpKategorie.Location = new Point(24, 42);
      drpKategorie.Name = "drpKategorie";
      drpKategorie.Size = new Size(205, 20);
      drpKategorie.TabIndex = 1;
      drpKategorie.ValueMember = "ID";
      drpKategorie.SelectedValueChanged += drpKategorie_SelectedValueChanged;
      //
      // btnResetFilter
      //
      btnResetFilter.Image = Properties.Resources.undo_duotone_16;
      btnResetFilter.Location = new Point(754, 36);
      btnResetFilter.Name = "btnResetFilter";
      btnResetFilter.Padding = new Padding(3, 0, 3, 0);
      btnResetFilter.Size = new Size(128, 27);
      btnResetFilter.TabIndex = 4;
      btnResetFilter.Text = "Filter zurücksetzen";
      btnResetFilter.TextImageRelation = TextImageRelation.ImageBeforeText;
      btnResetFilter.Click += btnResetFilter_Click;
      //
      // lblQuelle
      //
      lblQuelle.AutoSize = true;
      lblQuelle.Location = new Point(251, 21);
      lblQuelle.Name = "lblQuelle";
      lblQuelle.Size = new Size(69, 13);
      lblQuelle.TabIndex = 2;
      lblQuelle.Text = "Fachbereich:";
      //
      // grdTextbausteine
      //
      grdTextbausteine.AutoLayout = false;
      grdTextbausteine.IDColumnName = null;
      grdTextbausteine.Location = new Point(0, 122);
      grdTextbausteine.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
      grdTextbausteine.MasterTemplate.AllowAddNewRow = false;
      grdTextbausteine.MasterTemplate.AllowDeleteRow = false;
      grdTextbausteine.MasterTemplate.AllowEditRow = false;
      grdTextbausteine.MasterTemplate.AllowRowResize = false;
      grdTextbausteine.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
      grdTextbausteine.MasterTemplate.EnableFiltering = true;
      grdTextbausteine.MasterTemplate.EnableGrouping = false;
      grdTextbausteine.MasterTemplate.MultiSelect = true;
      grdTextbausteine.MasterTemplate.ViewDefinition = tableViewDefinition;
      grdTextbausteine.Name = "grdTextbausteine";
      grdTextbausteine.ShowAssignedColumnsOnly = false;
      grdTextbausteine.Size = new Size(912, 477);
      grdTextbausteine.TabIndex = 2;
      grdTextbausteine.TitleText = "Textbausteine";
      grdTextbausteine.CellDoubleClick += grdTextbausteine_CellDoubleClick;
      grdTextbausteine.SelectionChanged += grdTextbausteine_SelectionChanged;
      //
      // frmTextbausteine
      //
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = Color.White;
      ClientSize = new Size(912, 599);
      Controls.Add(grdTextbausteine);
      Controls.Add(grpFilter);
      Controls.Add(menuStrip);
      KeyPreview = true;
      MaximizeBox = false;
      MinimumSize = new Size(900, 595);
      Name = "frmTextbausteine";
      ShowIcon = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Textbausteine";
      Load += Dlg_Load;
      KeyDown += Dlg_KeyDown;
      menuStrip.ResumeLayout(false);
      menuStrip.PerformLayout();
      grpFilter.ResumeLayout(false);
      grpFilter.PerformLayout();
      ((ISupportInitialize)lblKategorie).EndInit();
      ((ISupportInitialize)drpQuelle).EndInit();
      ((ISupportInitialize)drpKategorie).EndInit();
      ((ISupportInitialize)btnResetFilter).EndInit();
      ((ISupportInitialize)grdTextbausteine.MasterTemplate).EndInit();
      ((ISupportInitialize)grdTextbausteine).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    //-------------------------------------------
    // END <= Designer
    //-------------------------------------------
  }
}
