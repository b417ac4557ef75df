/*
 * Edits a variable record (name, description, inactive flag) together with its list of values, and
 * saves both. Loading fills the controls and an observable collection bound to the grid, while
 * _isLoading keeps those programmatic changes from counting as user edits. Value add, edit and
 * delete work only on the in-memory collection, and removed values are queued in _geloeschteWerte.
 * Only WriteData goes to the database: it validates, saves the variable, saves the remaining
 * values, deletes the queued ones, then reloads. Closing with unsaved changes asks the user
 * whether to save first.
 */
using lanneno.Data.Entities.Variablen;
using lanneno.Data.Repositories.Variablen;
using lanneno.Data.Validation.Variablen;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid;
using FluentValidation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Properties;

namespace Verwaltung.Formulare.Variablen
{
  public class VariablenEditForm : Form
  {
    /// <summary>
    /// Values removed from the grid since the last load; they are deleted from the database only
    /// when the form saves, and Refresh discards them.
    /// </summary>
    private readonly List<VariablenWert> _geloeschteWerte = new List<VariablenWert>();
    private readonly Variable _item;
    /// <summary>
    /// Name as last loaded, so CheckData can skip the uniqueness lookup when the name is unchanged
    /// and the record would otherwise find itself.
    /// </summary>
    private string _geladenerName;
    private bool _dataChanged = default;
    /// <summary>
    /// Set while controls are filled in code, because setting Text raises TextChanged, which would
    /// otherwise mark the form as changed.
    /// </summary>
    private bool _isLoading = default;
    private ObservableCollection<VariablenWert> _variablenWerte;

    private IContainer components;
    private Telerik.WinControls.UI.RadButton ButtonOk;
    private Telerik.WinControls.UI.RadButton ButtonCancel;
    private Telerik.WinControls.UI.RadTextBox VariableTb;
    private Telerik.WinControls.UI.RadLabel NameLbl;
    private Telerik.WinControls.UI.RadLabel DescriptionLbl;
    private Telerik.WinControls.UI.RadTextBoxControl DescriptionTb;
    private Telerik.WinControls.UI.RadCheckBox InactiveChb;
    private LannenoRadGridView lannenoRadGridView1;
    private System.Windows.Forms.Panel GridPanel;
    private System.Windows.Forms.MenuStrip GridMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem AddItemTsm;
    private System.Windows.Forms.ToolStripMenuItem EditItemTsm;
    private System.Windows.Forms.ToolStripMenuItem RefreshItemTsm;
    private Telerik.WinControls.UI.RadLabel WerteLbl;
    private System.Windows.Forms.ToolStripMenuItem DeleteItemTsm;

    /// <summary>
    /// A record with VariableID 0 has not been stored yet, so there are no values to load and its
    /// name must always pass the uniqueness check.
    /// </summary>
    public bool IsNewRow => _item.VariableID == 0;

    public VariablenEditForm(Variable variable)
    {
      InitializeComponent();

      Text = variable == null ? LanguageManager.Current.GetText(2064226076) : LanguageManager.Current.GetText(1381290376);
      _item = variable ?? new Variable();
    }

    private void VariablenEditForm_Load(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      LoadTableSchema();
      LoadData();
    }

    /// <summary>
    /// Cancelling the close keeps the dialog open when the user aborts the prompt or the save
    /// fails. After a successful OK, LoadData has already reset _dataChanged, so no prompt appears.
    /// </summary>
    private void VariablenEditForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      e.Cancel = !CheckSave();
    }

    private void ButtonCancel_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      DialogResult = DialogResult.Cancel;
    }

    private void TextBoxes_TextChanged(object sender, EventArgs e)
    {
      SetChanged();
    }

    private void ButtonOk_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      if (WriteData())
      {
        DialogResult = DialogResult.OK;
      }
    }

    private void lannenoRadGridView1_CellDoubleClick(object sender, GridViewCellEventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      AddEditWert(GetItem());
    }

    private void lannenoRadGridView1_SelectionChanged(object sender, EventArgs e)
    {
      SetCounter();
    }

    private void RefreshItemTsm_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      _geloeschteWerte.Clear();
      LoadWerte(true);
    }

    private void EditItemTsm_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      AddEditWert(GetItem());
    }

    private void AddItemTsm_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      AddEditWert(null);
    }

    /// <summary>
    /// With several rows selected, only the current row is removed. The current value is queued for
    /// deletion after the removal, and the rebind makes the grid show the change.
    /// </summary>
    private void DeleteItemTsm_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;

      var wert = GetItem();
      _variablenWerte.Remove(wert);
      UpdateAktuellenWert();
      _geloeschteWerte.Add(wert);

      LoadWerte(false);
      SetChanged();
    }

    /// <summary>
    /// Checks run in order and stop at the first failure: validator rules first, then at least one
    /// value, then name uniqueness.
    /// </summary>
    private bool CheckData()
    {
      var results = new VariableValidator().Validate(_item);
      if (!results.IsValid)
      {
        MessageBoxLanneno.ShowExclamationMessage(results.ToString());
        return false;
      }
      if (_variablenWerte.Count == 0)
      {
        MessageBoxLanneno.ShowExclamationMessage(LanguageManager.Current.GetText(1549294150));
        return false;
      }
      if (IsNewRow || _geladenerName != VariableTb.Text)
      {
        if (VariableRepository.Current.Exists(VariableTb.Text))
        {
          MessageBoxLanneno.ShowExclamationMessage(LanguageManager.Current.GetText(952322616));
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// Makes sure one value stays open-ended. If no value ends on the maximum date and the user
    /// agrees, the value with the latest GueltigBis gets DateTime.MaxValue. For example, with
    /// values ending in two different years, the later one is extended.
    /// </summary>
    private void UpdateAktuellenWert()
    {
      if (!_variablenWerte.Any())
      {
        return;
      }
      if (_variablenWerte.Any(x => x.GueltigBis.Date.Equals(DateTime.MaxValue.Date)))
      {
        return;
      }
      if (MessageBoxLanneno.ShowQuestionMessage(LanguageManager.Current.GetText(1738432794)) != DialogResult.Yes)
      {
        return;
      }

      var z = _variablenWerte.OrderByDescending(y => y.GueltigBis).FirstOrDefault();
      if (z != null)
      {
        z.GueltigBis = DateTime.MaxValue;
      }
    }

    private bool CheckSave()
    {
      if (_dataChanged)
      {
        DialogResult dr = MessageBoxLanneno.ShowQuestionMessage(LanguageManager.Current.GetText(2090392588), MessageBoxButtons.YesNoCancel);
        switch (dr)
        {
          case DialogResult.Yes:
            return WriteData();

          case DialogResult.No:
            return true;

          case DialogResult.Cancel:
            return false;

          default:
            throw new UnhandledEnumValueException(dr);
        }
      }
      return true;
    }

    /// <summary>
    /// A null value means add. The collection is passed to the edit form, and the grid is rebound
    /// only when that dialog returns OK.
    /// </summary>
    private void AddEditWert(VariablenWert wert)
    {
      using (var form = new VariablenWertEditForm(wert, _variablenWerte))
      {
        if (form.ShowDialog(owner: this) == DialogResult.OK)
        {
          Cursor.Current = Cursors.WaitCursor;

          LoadWerte(false);
          SetCounter();
          SetChanged();
        }
      }
    }

    private VariablenWert GetItem()
    {
      return (VariablenWert)lannenoRadGridView1.CurrentRow?.DataBoundItem;
    }

    /// <summary>
    /// The previous loading flag is saved and restored, so nested calls do not clear it early.
    /// SetChanged(false) runs after the restore so that a completed load counts as unchanged.
    /// </summary>
    private void LoadData()
    {
      var isLoading = _isLoading;
      _isLoading = true;
      try
      {
        VariableTb.Text = _item.Name;
        _geladenerName = _item.Name;
        DescriptionTb.Text = _item.Beschreibung;
        InactiveChb.Checked = _item.Inaktiv;

        LoadWerte(true);
      }
      finally
      {
        _isLoading = isLoading;
      }
      SetChanged(false);
    }

    private void LoadWerte(bool loadFromDb)
    {
      // Setting the source to null first makes the grid rebind even when the same collection
      // instance is assigned again. Without a database load, the existing in-memory collection is
      // shown.
      lannenoRadGridView1.DataSource = null;

      if (loadFromDb)
      {
        if (IsNewRow)
        {
          _variablenWerte = new ObservableCollection<VariablenWert>();
        }
        else
        {
          _variablenWerte = new ObservableCollection<VariablenWert>(VariablenWertRepository.Current.Get(_item.VariableID));
        }
      }

      lannenoRadGridView1.DataSource = _variablenWerte;
    }

    private void SetChanged(bool changed = true)
    {
      if (_isLoading)
      {
        return;
      }

      _dataChanged = changed;
    }

    /// <summary>
    /// Text box limits come from the column lengths of the Variable table, so both columns must
    /// report a character length or .Value throws.
    /// </summary>
    private void LoadTableSchema()
    {
      var ts = SqlAccessor.GetSchema("Variable");

      VariableTb.MaxLength = ts.ColumnSchema("Name").CharacterMaxLength.Value;
      DescriptionTb.MaxLength = ts.ColumnSchema("Beschreibung").CharacterMaxLength.Value;
    }

    private void SetCounter()
    {
      var selectedRows = lannenoRadGridView1.SelectedRows.Count > 0;
      DeleteItemTsm.Enabled = selectedRows;
      EditItemTsm.Enabled = selectedRows;
    }

    /// <summary>
    /// Control values are copied into _item before validation, because the validator checks _item,
    /// not the controls. Nothing is written when CheckData fails.
    /// </summary>
    private bool WriteData()
    {
      _item.Name = VariableTb.Text;
      _item.Beschreibung = DescriptionTb.Text;
      _item.Inaktiv = InactiveChb.Checked;
      if (!CheckData())
      {
        return false;
      }

      SqlAccessor.Save(_item);
      SaveWerte();
      LoadData();

      return true;
    }

    /// <summary>
    /// Runs after the variable is saved, so every value takes the VariableID the variable holds at
    /// that point. Queued values with ID 0 were never stored, so they are skipped.
    /// </summary>
    private void SaveWerte()
    {
      foreach (var wert in _variablenWerte)
      {
        wert.VariableID = _item.VariableID;
        SqlAccessor.Save(wert);
      }

      foreach (var wert in _geloeschteWerte.Where(x => x.VariablenWertID != 0))
      {
        SqlAccessor.Delete(wert, "variableid");
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places the controls and wires their events. Because ButtonCancel has
    /// DialogResult.Cancel, clicking it closes the form and still passes through FormClosing.
    /// </summary>
    private void InitializeComponent()
    {
      components = new Container();
      var tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
      ButtonOk = new Telerik.WinControls.UI.RadButton();
      ButtonCancel = new Telerik.WinControls.UI.RadButton();
      VariableTb = new Telerik.WinControls.UI.RadTextBox();
      NameLbl = new Telerik.WinControls.UI.RadLabel();
      DescriptionLbl = new Telerik.WinControls.UI.RadLabel();
      DescriptionTb = new Telerik.WinControls.UI.RadTextBoxControl();
      InactiveChb = new Telerik.WinControls.UI.RadCheckBox();
      GridPanel = new System.Windows.Forms.Panel();
      GridMenuStrip = new System.Windows.Forms.MenuStrip();
      AddItemTsm = new System.Windows.Forms.ToolStripMenuItem();
      EditItemTsm = new System.Windows.Forms.ToolStripMenuItem();
      DeleteItemTsm = new System.Windows.Forms.ToolStripMenuItem();
      RefreshItemTsm = new System.Windows.Forms.ToolStripMenuItem();
      lannenoRadGridView1 = new LannenoRadGridView(components);
      WerteLbl = new Telerik.WinControls.UI.RadLabel();
      ((ISupportInitialize)ButtonOk).BeginInit();
      ((ISupportInitialize)ButtonCancel).BeginInit();
      ((ISupportInitialize)VariableTb).BeginInit();
      ((ISupportInitialize)NameLbl).BeginInit();
      ((ISupportInitialize)DescriptionLbl).BeginInit();
      ((ISupportInitialize)DescriptionTb).BeginInit();
      ((ISupportInitialize)InactiveChb).BeginInit();
      GridPanel.SuspendLayout();
      GridMenuStrip.SuspendLayout();
      ((ISupportInitialize)lannenoRadGridView1).BeginInit();
      ((ISupportInitialize)lannenoRadGridView1.MasterTemplate).BeginInit();
      ((ISupportInitialize)WerteLbl).BeginInit();
      SuspendLayout();
      //
      // ButtonOk
      //
      ButtonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      ButtonOk.Location = new System.Drawing.Point(507, 474);
      ButtonOk.Name = "ButtonOk";
      ButtonOk.Size = new System.Drawing.Size(90, 32);
      ButtonOk.TabIndex = 8;
      ButtonOk.Text = "OK";
      ButtonOk.Click += new EventHandler(ButtonOk_Click);
      //
      // ButtonCancel
      //
      ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      ButtonCancel.DialogResult = DialogResult.Cancel;
      ButtonCancel.Location = new System.Drawing.Point(605, 474);
      ButtonCancel.Name = "ButtonCancel";
      ButtonCancel.Size = new System.Drawing.Size(90, 32);
      ButtonCancel.TabIndex = 7;
      ButtonCancel.Text = "Abbrechen";
      ButtonCancel.Click += new EventHandler(ButtonCancel_Click);
      //
      // VariableTb
      //
      VariableTb.Location = new System.Drawing.Point(12, 34);
      VariableTb.Name = "VariableTb";
      VariableTb.Size = new System.Drawing.Size(437, 20);
      VariableTb.TabIndex = 1;
      VariableTb.TextChanged += new EventHandler(TextBoxes_TextChanged);
      //
      // NameLbl
      //
      NameLbl.Location = new System.Drawing.Point(12, 12);
      NameLbl.Name = "NameLbl";
      NameLbl.Size = new System.Drawing.Size(36, 18);
      NameLbl.TabIndex = 0;
      NameLbl.Text = "Name";
      //
      // DescriptionLbl
      //
      DescriptionLbl.Location = new System.Drawing.Point(12, 67);
      DescriptionLbl.Name = "DescriptionLbl";
      DescriptionLbl.Size = new System.Drawing.Size(74, 18);
      DescriptionLbl.TabIndex = 3;
      DescriptionLbl.Text = "Beschreibung";
      //
      // DescriptionTb
      //
      DescriptionTb.AcceptsReturn = true;
      DescriptionTb.AcceptsTab = true;
      DescriptionTb.Location = new System.Drawing.Point(12, 91);
      DescriptionTb.Multiline = true;
      DescriptionTb.Name = "DescriptionTb";
      DescriptionTb.Size = new System.Drawing.Size(437, 105);
      DescriptionTb.TabIndex = 4;
      DescriptionTb.TextChanged += new EventHandler(TextBoxes_TextChanged);
      //
      // InactiveChb
      //
      InactiveChb.Location = new System.Drawing.Point(477, 35);
      InactiveChb.Name = "InactiveChb";
      InactiveChb.Size = new System.Drawing.Size(53, 18);
      InactiveChb.TabIndex = 2;
      InactiveChb.Text = "Inaktiv";
      //
      // GridPanel
      //
      GridPanel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      GridPanel.Controls.Add(GridMenuStrip);
      GridPanel.Controls.Add(lannenoRadGridView1);
      GridPanel.Location = new System.Drawing.Point(12, 233);
      GridPanel.Name = "GridPanel";
      GridPanel.Size = new System.Drawing.Size(683, 227);
      GridPanel.TabIndex = 6;
      //
      // GridMenuStrip
      //
      GridMenuStrip.BackColor = System.Drawing.Color.WhiteSmoke;
      GridMenuStrip.Items.AddRange(new ToolStripItem[] { AddItemTsm, EditItemTsm, DeleteItemTsm, RefreshItemTsm });
      GridMenuStrip.Location = new System.Drawing.Point(0, 0);
      GridMenuStrip.Name = "GridMenuStrip";
      GridMenuStrip.Size = new System.Drawing.Size(683, 24);
      GridMenuStrip.TabIndex = 0;
      GridMenuStrip.Text = "GridMenuStrip";
      //
      // AddItemTsm
      //
      AddItemTsm.Image = Resources.icon_add;
      AddItemTsm.MergeAction = MergeAction.Remove;
      AddItemTsm.Name = "AddItemTsm";
      AddItemTsm.Size = new System.Drawing.Size(57, 20);
      AddItemTsm.Text = "Neu";
      AddItemTsm.Click += new EventHandler(AddItemTsm_Click);
      //
      // EditItemTsm
      //
      EditItemTsm.Enabled = false;
      EditItemTsm.Image = Resources.icon_edit;
      EditItemTsm.MergeAction = MergeAction.Remove;
      EditItemTsm.Name = "EditItemTsm";
      EditItemTsm.Size = new System.Drawing.Size(91, 20);
      EditItemTsm.Text = "Bearbeiten";
      EditItemTsm.Click += new EventHandler(EditItemTsm_Click);
      //
      // DeleteItemTsm
      //
      DeleteItemTsm.Enabled = false;
      DeleteItemTsm.Image = Resources.icon_delete;
      DeleteItemTsm.MergeAction = MergeAction.Remove;
      DeleteItemTsm.Name = "DeleteItemTsm";
      DeleteItemTsm.Size = new System.Drawing.Size(86, 20);
      DeleteItemTsm.Text = "Löschen";
      DeleteItemTsm.Click += new EventHandler(DeleteItemTsm_Click);
      //
      // RefreshItemTsm
      //
      RefreshItemTsm.Image = Resources.icon_refresh;
      RefreshItemTsm.MergeAction = MergeAction.Remove;
      RefreshItemTsm.Name = "RefreshItemTsm";
      RefreshItemTsm.Size = new System.Drawing.Size(103, 20);
      RefreshItemTsm.Text = "Aktualisieren";
      RefreshItemTsm.Click += new EventHandler(RefreshItemTsm_Click);
      //
      // lannenoRadGridView1
      //
      lannenoRadGridView1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      lannenoRadGridView1.AutoLayout = false;
      lannenoRadGridView1.IDColumnName = null;
      lannenoRadGridView1.Location = new System.Drawing.Point(1, 24);
      lannenoRadGridView1.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
      lannenoRadGridView1.MasterTemplate.AllowAddNewRow = false;
      lannenoRadGridView1.MasterTemplate.AllowDeleteRow = false;
      lannenoRadGridView1.MasterTemplate.AllowEditRow = false;
      lannenoRadGridView1.MasterTemplate.AllowRowResize = false;
      lannenoRadGridView1.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
      lannenoRadGridView1.MasterTemplate.EnableFiltering = true;
      lannenoRadGridView1.MasterTemplate.EnableGrouping = false;
      lannenoRadGridView1.MasterTemplate.MultiSelect = true;
      lannenoRadGridView1.MasterTemplate.ViewDefinition = tableViewDefinition1;
      lannenoRadGridView1.Name = "lannenoRadGridView1";
      lannenoRadGridView1.ShowAssignedColumnsOnly = false;
      lannenoRadGridView1.Size = new System.Drawing.Size(681, 202);
      lannenoRadGridView1.TabIndex = 1;
      lannenoRadGridView1.TitleText = "Werte";
      lannenoRadGridView1.SelectionChanged += new EventHandler(lannenoRadGridView1_SelectionChanged);
      lannenoRadGridView1.CellDoubleClick += new GridViewCellEventHandler(lannenoRadGridView1_CellDoubleClick);
      //
      // WerteLbl
      //
      WerteLbl.Location = new System.Drawing.Point(12, 209);
      WerteLbl.Name = "WerteLbl";
      WerteLbl.Size = new System.Drawing.Size(81, 18);
      WerteLbl.TabIndex = 5;
      WerteLbl.Text = "Werte";
      //
      // VariablenEditForm
      //
      AcceptButton = ButtonOk;
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = System.Drawing.Color.White;
      CancelButton = ButtonCancel;
      ClientSize = new System.Drawing.Size(707, 518);
      Controls.Add(WerteLbl);
      Controls.Add(GridPanel);
      Controls.Add(InactiveChb);
      Controls.Add(DescriptionTb);
      Controls.Add(DescriptionLbl);
      Controls.Add(NameLbl);
      Controls.Add(VariableTb);
      Controls.Add(ButtonOk);
      Controls.Add(ButtonCancel);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "VariablenEditForm";
      ShowIcon = false;
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterParent;
      Text = "Variable";
      FormClosing += new FormClosingEventHandler(VariablenEditForm_FormClosing);
      Load += new EventHandler(VariablenEditForm_Load);
      ((ISupportInitialize)ButtonOk).EndInit();
      ((ISupportInitialize)ButtonCancel).EndInit();
      ((ISupportInitialize)VariableTb).EndInit();
      ((ISupportInitialize)NameLbl).EndInit();
      ((ISupportInitialize)DescriptionLbl).EndInit();
      ((ISupportInitialize)DescriptionTb).EndInit();
      ((ISupportInitialize)InactiveChb).EndInit();
      GridPanel.ResumeLayout(false);
      GridPanel.PerformLayout();
      GridMenuStrip.ResumeLayout(false);
      GridMenuStrip.PerformLayout();
      ((ISupportInitialize)lannenoRadGridView1.MasterTemplate).EndInit();
      ((ISupportInitialize)lannenoRadGridView1).EndInit();
      ((ISupportInitialize)WerteLbl).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
