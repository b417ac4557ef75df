/*
 * Lists all exclusion entries in a grid and lets the user add, delete or reload them. New opens
 * the edit dialog modally and reloads afterwards. Delete asks for confirmation and removes the
 * entry by its member number. Refresh only reloads. Each reload rebinds the grid from the
 * repository and tries to keep the row that was current before. The delete item is enabled only
 * while rows are selected.
 */
using lanneno.Data.Entities.FirstSale.Anschreiben;
using lanneno.Data.Repositories.FirstSale.Anschreiben;
using lanneno.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Verwaltung.Formulare.FSAnschreibenAnhangAusnahme
{
  public class frmFSAnschreibenAnhangAusnahmeÜbersicht : Form
  {
    private System.ComponentModel.IContainer components;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem tsmiNeu;
    private ToolStripMenuItem tsmiLöschen;
    private ToolStripMenuItem tsmiOK;
    private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView lannenoRadGridViewList;

    public frmFSAnschreibenAnhangAusnahmeÜbersicht()
    {
      this.InitializeComponent();
    }

    private void frmFSAnschreibenAnhangAusnahmeÜbersicht_Load(object sender, EventArgs args)
    {
      Cursor.Current = Cursors.WaitCursor;
      this.ShowData();
      // The delete item starts disabled in the designer and is enabled here once a loaded row is
      // selected.
      this.ChangeButtonState();
    }

    private void tsmiNeu_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      this.NewData();
    }

    private void tsmiLöschen_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      FirstSaleAnschreibenAnhangAusnahme currentRowItem = this.GetCurrentRowItem();
      if (currentRowItem == null)
        return;
      // Nothing is deleted unless the user answers Yes.
      if (MessageBoxLanneno.ShowQuestionMessage(string.Format("Wollen Sie diese Daten wirklich löschen. (Mitgliedsnr: {0})", (object) currentRowItem.Mitgliedsnr)) == DialogResult.Yes)
      {
        Cursor.Current = Cursors.WaitCursor;
        FirstSaleAnschreibenAnhangAusnahmeRepository.Delete(currentRowItem.Mitgliedsnr);
        this.ShowData();
        // The deleted number is no longer in the data, so ShowData finds no row to restore and the
        // grid keeps its own current row.
        this.ChangeButtonState();
      }
    }

    private void tsmiOK_Click(object sender, EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      this.ShowData();
    }

    private void lannenoRadGridViewList_SelectedRowsChanged(object sender, EventArgs e)
    {
      this.ChangeButtonState();
    }

    private void NewData()
    {
      // The dialog result is ignored, because an entry may have been inserted either through OK or
      // through the save prompt on closing, and the list must be reloaded in both cases.
      using (frmFSAnschreibenAnhangAusnahmeEdit fsAnschreibenAnhangAusnahmeEdit = new frmFSAnschreibenAnhangAusnahmeEdit())
      {
        fsAnschreibenAnhangAusnahmeEdit.ShowDialog(this);
        Cursor.Current = Cursors.WaitCursor;
        this.ShowData();
        this.ChangeButtonState();
      }
    }

    private FirstSaleAnschreibenAnhangAusnahme GetCurrentRowItem()
    {
      // Returns null when the current row has no bound item; any other bound item is assumed to be
      // an exclusion entry.
      object dataBoundItem = this.lannenoRadGridViewList.CurrentRow.DataBoundItem;
      if (dataBoundItem == null)
        return (FirstSaleAnschreibenAnhangAusnahme) null;
      return (FirstSaleAnschreibenAnhangAusnahme) dataBoundItem;
    }

    private void ShowData()
    {
      // The current member number is captured before rebinding, because the new DataSource
      // replaces every row object.
      long? nullable = new long?();
      if (((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).SelectedRows.Count > 0)
        nullable = new long?(this.GetCurrentRowItem().Mitgliedsnr);
      this.lannenoRadGridViewList.DataSource = (object) FirstSaleAnschreibenAnhangAusnahmeRepository.Get();
      if (!nullable.HasValue)
        return;
      // SingleOrDefault relies on member numbers being unique in the list, which the edit dialog's
      // duplicate check keeps. For example, if 4711 was current before the reload, the row bound
      // to 4711 becomes current again.
      Telerik.WinControls.UI.GridViewRowInfo row = ((IEnumerable<Telerik.WinControls.UI.GridViewRowInfo>) ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).Rows).SingleOrDefault<Telerik.WinControls.UI.GridViewRowInfo>((Func<Telerik.WinControls.UI.GridViewRowInfo, bool>) (r => ((FirstSaleAnschreibenAnhangAusnahme) r.DataBoundItem).Mitgliedsnr == nullable.Value));
      if (row == null)
        return;
      this.lannenoRadGridViewList.CurrentRow = row;
    }

    private void ChangeButtonState()
    {
      this.tsmiLöschen.Enabled = ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).SelectedRows.Count > 0;
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = (System.ComponentModel.IContainer) new System.ComponentModel.Container();
      this.menuStrip1 = new MenuStrip();
      this.tsmiNeu = new ToolStripMenuItem();
      this.tsmiLöschen = new ToolStripMenuItem();
      this.tsmiOK = new ToolStripMenuItem();
      this.lannenoRadGridViewList = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
      this.menuStrip1.SuspendLayout();
      ((ISupportInitialize) this.lannenoRadGridViewList).BeginInit();
      ((ISupportInitialize) ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).MasterTemplate).BeginInit();
      this.SuspendLayout();
      this.menuStrip1.BackColor = System.Drawing.Color.White;
      this.menuStrip1.Items.AddRange(new ToolStripItem[3]
      {
        (ToolStripItem) this.tsmiNeu,
        (ToolStripItem) this.tsmiLöschen,
        (ToolStripItem) this.tsmiOK
      });
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.menuStrip1.Size = new System.Drawing.Size(469, 24);
      this.menuStrip1.TabIndex = 2;
      this.menuStrip1.Text = "menuStrip1";
      this.tsmiNeu.Image = (System.Drawing.Image) Verwaltung.Properties.Resources.icon_add;
      this.tsmiNeu.MergeAction = MergeAction.Remove;
      this.tsmiNeu.Name = "tsmiNeu";
      this.tsmiNeu.Size = new System.Drawing.Size(57, 20);
      this.tsmiNeu.Text = "Neu...";
      this.tsmiNeu.Click += new EventHandler(this.tsmiNeu_Click);
      this.tsmiLöschen.Enabled = false;
      this.tsmiLöschen.Image = (System.Drawing.Image) Verwaltung.Properties.Resources.icon_delete;
      this.tsmiLöschen.MergeAction = MergeAction.Remove;
      this.tsmiLöschen.Name = "tsmiLöschen";
      this.tsmiLöschen.Size = new System.Drawing.Size(79, 20);
      this.tsmiLöschen.Text = "Löschen...";
      this.tsmiLöschen.Click += new EventHandler(this.tsmiLöschen_Click);
      this.tsmiOK.Image = (System.Drawing.Image) Verwaltung.Properties.Resources.icon_refresh;
      this.tsmiOK.MergeAction = MergeAction.Remove;
      this.tsmiOK.Name = "tsmiOK";
      this.tsmiOK.Size = new System.Drawing.Size(103, 20);
      this.tsmiOK.Text = "Aktualisieren...";
      this.tsmiOK.Click += new EventHandler(this.tsmiOK_Click);
      this.lannenoRadGridViewList.Dock = DockStyle.Fill;
      this.lannenoRadGridViewList.Location = new System.Drawing.Point(0, 24);
      ((Telerik.WinControls.UI.GridViewTemplate) ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).MasterTemplate).AddNewRowPosition = (Telerik.WinControls.UI.SystemRowPosition) 1;
      ((Telerik.WinControls.UI.GridViewTemplate) ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).MasterTemplate).AllowAddNewRow = false;
      ((Telerik.WinControls.UI.GridViewTemplate) ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).MasterTemplate).AllowDeleteRow = false;
      ((Telerik.WinControls.UI.GridViewTemplate) ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).MasterTemplate).AllowEditRow = false;
      ((Telerik.WinControls.UI.GridViewTemplate) ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).MasterTemplate).AllowRowResize = false;
      this.lannenoRadGridViewList.MasterTemplate.ClipboardCopyMode = (Telerik.WinControls.UI.GridViewClipboardCopyMode) 0;
      ((Telerik.WinControls.UI.GridViewTemplate) ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).MasterTemplate).EnableFiltering = true;
      ((Telerik.WinControls.UI.GridViewTemplate) ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).MasterTemplate).EnableGrouping = false;
      ((Telerik.WinControls.UI.GridViewTemplate) ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).MasterTemplate).ViewDefinition = (Telerik.WinControls.UI.IGridViewDefinition) new Telerik.WinControls.UI.TableViewDefinition();
      this.lannenoRadGridViewList.Name = "lannenoRadGridViewList";
      this.lannenoRadGridViewList.ShowAssignedColumnsOnly = false;
      this.lannenoRadGridViewList.Size = new System.Drawing.Size(469, 424);
      this.lannenoRadGridViewList.TabIndex = 3;
      ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).TitleText = "FirstSale Anschreiben Anhang Ausnahme";
      ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).SelectionChanged += new EventHandler(this.lannenoRadGridViewList_SelectedRowsChanged);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(469, 448);
      this.Controls.Add((Control) this.lannenoRadGridViewList);
      this.Controls.Add((Control) this.menuStrip1);
      this.KeyPreview = true;
      this.Name = nameof (frmFSAnschreibenAnhangAusnahmeÜbersicht);
      this.ShowIcon = false;
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "FirstSale Anschreiben Anhang Ausnahme";
      this.Load += new EventHandler(this.frmFSAnschreibenAnhangAusnahmeÜbersicht_Load);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      ((ISupportInitialize) ((Telerik.WinControls.UI.RadGridView) this.lannenoRadGridViewList).MasterTemplate).EndInit();
      ((ISupportInitialize) this.lannenoRadGridViewList).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
