/*
 * A WinForms window that lists the LadeProduktPreis records for one product id in a Telerik grid,
 * loaded through LadeASRepository. Add, edit (by button or double-click) and refresh all end by
 * reloading the grid. Editing opens frmLadePreisEdit as a modal dialog with the current row's
 * price, or with a new one. Pressing Escape closes the window.
 */
using lanneno.Data.Entities.LadeAS;
using lanneno.Data.Repositories.LadeAS;
using lanneno.UI.Forms.Controls.Grid;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.LadeAS;

public class frmLadePreisVerwaltung : Form
{
	/// <summary>
	/// Set once in the constructor; every load and every newly created price uses this id.
	/// </summary>
	private readonly long _IdLadeProdukt;

	private IContainer components;
	private MenuStrip menuStrip;
	private ToolStripMenuItem btnAdd;
	private ToolStripMenuItem btnEdit;
	private ToolStripMenuItem btnRefresh;
	private LannenoRadGridView gridLadepreise;

	public frmLadePreisVerwaltung(long idLadeProdukt)
	{
		InitializeComponent();
		_IdLadeProdukt = idLadeProdukt;
	}

	private void frmLadePreisVerwaltung_Load(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		LadePreiseLaden();
	}

	private void frmLadePreisVerwaltung_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Escape)
		{
			Close();
		}
	}

	private void btnAdd_Click(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		// Passing null makes LadePreisBearbeiten create a new empty LadeProduktPreis.
		LadePreisBearbeiten(null);
	}

	private void btnEdit_Click(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		// If no row is current this is null, so a new price is created instead of one being
		// edited.
		LadeProduktPreis current = GetCurrentItem();
		LadePreisBearbeiten(current);
	}

	private void btnRefresh_Click(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		LadePreiseLaden();
	}

	private void gridLadepreise_CellDoubleClick(object sender, GridViewCellEventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		LadeProduktPreis current = GetCurrentItem();
		LadePreisBearbeiten(current);
	}

	private void gridLadepreise_SelectionChanged(object sender, EventArgs e)
	{
		PreisSelected();
	}

	private void LadePreisBearbeiten(LadeProduktPreis preis)
	{
		if (preis == null)
		{
			preis = new LadeProduktPreis();
		}
		using frmLadePreisEdit frmLadePreisEdit = new frmLadePreisEdit(preis, _IdLadeProdukt);
		frmLadePreisEdit.ShowDialog(this);
		// Reloads after the dialog closes, whatever its result, so saved changes appear. The edit
		// button state is then recomputed because the new data source can change the selection.
		LadePreiseLaden();
		PreisSelected();
	}

	private LadeProduktPreis GetCurrentItem()
	{
		// Returns null when there is no current row or the row has no bound item.
		if (gridLadepreise.CurrentRow == null || gridLadepreise.CurrentRow.DataBoundItem == null)
		{
			return null;
		}
		return (LadeProduktPreis)gridLadepreise.CurrentRow.DataBoundItem;
	}

	private void LadePreiseLaden()
	{
		// Replaces the whole data source on every call.
		gridLadepreise.DataSource = LadeASRepository.Current.GetLadeProduktPreise(_IdLadeProdukt);
		AdjustUI();
	}

	private void PreisSelected()
	{
		// The edit button is enabled only while at least one row is selected.
		bool enabled = gridLadepreise.SelectedRows.Count > 0;
		btnEdit.Enabled = enabled;
	}

	private void AdjustUI()
	{
	}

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
		GridViewDecimalColumn gridViewDecimalColumn1 = new GridViewDecimalColumn();
		GridViewDecimalColumn gridViewDecimalColumn2 = new GridViewDecimalColumn();
		GridViewDecimalColumn gridViewDecimalColumn3 = new GridViewDecimalColumn();
		GridViewDecimalColumn gridViewDecimalColumn4 = new GridViewDecimalColumn();
		GridViewDecimalColumn gridViewDecimalColumn5 = new GridViewDecimalColumn();
		GridViewDateTimeColumn gridViewDateTimeColumn1 = new GridViewDateTimeColumn();
		TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
		ComponentResourceManager resources = new ComponentResourceManager(typeof(frmLadePreisVerwaltung));
		menuStrip = new MenuStrip();
		btnAdd = new ToolStripMenuItem();
		btnEdit = new ToolStripMenuItem();
		btnRefresh = new ToolStripMenuItem();
		gridLadepreise = new LannenoRadGridView(components);
		menuStrip.SuspendLayout();
		((ISupportInitialize)gridLadepreise).BeginInit();
		((ISupportInitialize)gridLadepreise.MasterTemplate).BeginInit();
		SuspendLayout();
		// menuStrip
		menuStrip.BackColor = Color.White;
		menuStrip.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnRefresh });
		menuStrip.Location = new Point(0, 0);
		menuStrip.Name = "";
		menuStrip.Size = new Size(564, 24);
		menuStrip.TabIndex = 2;
		menuStrip.Text = "";
		// btnAdd
		btnAdd.Image = Verwaltung.Properties.Resources.icon_add;
		btnAdd.MergeAction = MergeAction.Remove;
		btnAdd.Name = "";
		btnAdd.Size = new Size(57, 20);
		btnAdd.Text = "";
		btnAdd.Click += btnAdd_Click;
		// btnEdit
		btnEdit.Enabled = false;
		btnEdit.Image = Verwaltung.Properties.Resources.icon_edit;
		btnEdit.MergeAction = MergeAction.Remove;
		btnEdit.Name = "";
		btnEdit.Size = new Size(91, 20);
		btnEdit.Text = "";
		btnEdit.Click += btnEdit_Click;
		// btnRefresh
		btnRefresh.Image = Verwaltung.Properties.Resources.icon_refresh;
		btnRefresh.MergeAction = MergeAction.Remove;
		btnRefresh.Name = "";
		btnRefresh.Size = new Size(103, 20);
		btnRefresh.Text = "";
		btnRefresh.Click += btnRefresh_Click;
		// gridLadepreise
		gridLadepreise.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		gridLadepreise.BackColor = Color.White;
		gridLadepreise.Cursor = Cursors.Default;
		gridLadepreise.Font = new Font("", 8.25f);
		gridLadepreise.ForeColor = SystemColors.ControlText;
		gridLadepreise.ImeMode = ImeMode.NoControl;
		gridLadepreise.Location = new Point(0, 24);
		gridLadepreise.MasterTemplate.AllowAddNewRow = false;
		gridLadepreise.MasterTemplate.AllowDeleteRow = false;
		gridLadepreise.MasterTemplate.AllowEditRow = false;
		gridLadepreise.MasterTemplate.AllowRowResize = false;
		gridViewDecimalColumn1.EnableExpressionEditor = false;
		gridViewDecimalColumn1.FieldName = "";
		gridViewDecimalColumn1.HeaderText = "";
		gridViewDecimalColumn1.Name = "";
		gridViewDecimalColumn1.Width = 80;
		gridViewDecimalColumn2.EnableExpressionEditor = false;
		gridViewDecimalColumn2.FieldName = "";
		gridViewDecimalColumn2.HeaderText = "";
		gridViewDecimalColumn2.Name = "";
		gridViewDecimalColumn2.Width = 80;
		gridViewDecimalColumn3.EnableExpressionEditor = false;
		gridViewDecimalColumn3.FieldName = "";
		gridViewDecimalColumn3.HeaderText = "";
		gridViewDecimalColumn3.Name = "";
		gridViewDecimalColumn3.Width = 90;
		gridViewDecimalColumn4.EnableExpressionEditor = false;
		gridViewDecimalColumn4.FieldName = "";
		gridViewDecimalColumn4.HeaderText = "";
		gridViewDecimalColumn4.Name = "";
		gridViewDecimalColumn4.Width = 80;
		gridViewDecimalColumn5.EnableExpressionEditor = false;
		gridViewDecimalColumn5.FieldName = "";
		gridViewDecimalColumn5.HeaderText = "";
		gridViewDecimalColumn5.Name = "";
		gridViewDecimalColumn5.Width = 110;
		gridViewDateTimeColumn1.EnableExpressionEditor = false;
		gridViewDateTimeColumn1.FieldName = "";
		gridViewDateTimeColumn1.FormatString = "";
		gridViewDateTimeColumn1.HeaderText = "";
		gridViewDateTimeColumn1.Name = "";
		gridViewDateTimeColumn1.TextAlignment = ContentAlignment.MiddleCenter;
		gridViewDateTimeColumn1.Width = 80;
		gridLadepreise.MasterTemplate.Columns.AddRange(new GridViewDataColumn[] { gridViewDecimalColumn1, gridViewDecimalColumn2, gridViewDecimalColumn3, gridViewDecimalColumn4, gridViewDecimalColumn5, gridViewDateTimeColumn1 });
		gridLadepreise.MasterTemplate.EnableFiltering = true;
		gridLadepreise.MasterTemplate.EnableGrouping = false;
		gridLadepreise.MasterTemplate.ShowHeaderCellButtons = true;
		gridLadepreise.MasterTemplate.ViewDefinition = tableViewDefinition1;
		gridLadepreise.Name = "";
		gridLadepreise.RightToLeft = RightToLeft.No;
		gridLadepreise.ShowHeaderCellButtons = true;
		gridLadepreise.Size = new Size(564, 305);
		gridLadepreise.TabIndex = 3;
		gridLadepreise.SelectionChanged += gridLadepreise_SelectionChanged;
		gridLadepreise.CellDoubleClick += gridLadepreise_CellDoubleClick;
		// frmLadePreisVerwaltung
		AutoScaleDimensions = new SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = Color.White;
		ClientSize = new Size(564, 329);
		Controls.Add(gridLadepreise);
		Controls.Add(menuStrip);
		Icon = (Icon)resources.GetObject("");
		KeyPreview = true;
		Name = "";
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterScreen;
		Text = "";
		Load += frmLadePreisVerwaltung_Load;
		KeyDown += frmLadePreisVerwaltung_KeyDown;
		menuStrip.ResumeLayout(false);
		menuStrip.PerformLayout();
		((ISupportInitialize)gridLadepreise.MasterTemplate).EndInit();
		((ISupportInitialize)gridLadepreise).EndInit();
		ResumeLayout(false);
		PerformLayout();
	}
}
