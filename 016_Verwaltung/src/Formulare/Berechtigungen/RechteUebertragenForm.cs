/*
 * Lets the user pick a source user in the "Von" grid and a target user in the "Nach" grid, both
 * filled from the same user table on load. Pressing Ok validates both current rows, asks for
 * confirmation using display names, then passes both Id values to
 * UserRightsManager.TransferRights.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.User;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.User;
using Telerik.WinControls.UI;
#nullable enable
namespace Verwaltung.Formulare.Berechtigungen;

public class RechteÜbertragenForm : Form
{
	private System.ComponentModel.IContainer components;
	private RadButton btnOk;
	private RadButton btnCancel;
	private RadGroupBox grpVon;
	private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdVon;
	private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdNach;
	private RadGroupBox grpNach;

	public RechteÜbertragenForm()
	{
		InitializeComponent();
	}

	private void RechteÜbertragenForm_Load(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		LoadUsers();
	}

	private void btnOk_Click(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		// DialogResult is set only on success, so a failed check or a "No" answer leaves the
		// dialog open for another choice.
		if (TransferRights())
		{
			DialogResult = DialogResult.OK;
		}
	}

	private void btnCancel_Click(object sender, EventArgs e)
	{
		Cursor.Current = Cursors.WaitCursor;
		DialogResult = DialogResult.Cancel;
	}

	private bool ValidateSelection()
	{
		// This check comes first because GetSelectedUserId reads the current row's bound item and
		// would throw when no row is current.
		if (grdVon.CurrentRow == null || grdNach.CurrentRow == null)
		{
			MessageBoxLanneno.ShowExclamationMessage("Die Rechte können nicht übertragen werden - nicht alle Kopfzeilen wurden ausgewählt.");
			return false;
		}

		// The designer enables multi-select on both grids, but a selection of more than one row in
		// either grid is rejected here.
		if (grdVon.SelectedRows.Count > 1 || grdNach.SelectedRows.Count > 1)
		{
			MessageBoxLanneno.ShowExclamationMessage("Die Rechte können nicht übertragen werden - es ist nur 'Mehrfachauswahl' im Bereich 'Von' unterstützt.");
			return false;
		}

		// Rows are compared by their Id column, so picking the same user on both sides is refused.
		if (GetSelectedUserId(grdVon) == GetSelectedUserId(grdNach))
		{
			MessageBoxLanneno.ShowExclamationMessage("Die Rechte können nicht Benutzeridentisch übertragen werden - die zu übertragenden Datensätze sind identisch.");
			return false;
		}

		return true;
	}

	private void LoadUsers()
	{
		DataTable dataTable = UserRepository.Current.Get();
		grdVon.DataSource = dataTable;
		grdNach.DataSource = dataTable.CloneJson();
	}

	private long GetSelectedUserId(RadGridView grid)
	{
		DataRowView dataRowView = (DataRowView)grid.CurrentRow?.DataBoundItem;
		return dataRowView["Id"].ToLong();
	}

	private string GetUserDisplayName(RadGridView grid)
	{
		UserEntity userEntity = new UserEntity
		{
			UserID = grid.CurrentRow.Cells["UserID"].Value.ToString(),
			Vorname = grid.CurrentRow.Cells["Vorname"].Value.ToString(),
			Nachname = grid.CurrentRow.Cells["Nachname"].Value.ToString()
		};
		// For first name A, last name B and id x the result is "A, B (x)".
		return userEntity.Vorname + ", " + userEntity.Nachname + " (" + userEntity.UserID + ")";
	}

	private bool TransferRights()
	{
		if (!ValidateSelection())
		{
			return false;
		}

		string text = GetUserDisplayName(grdVon);
		string text2 = GetUserDisplayName(grdNach);
		// Only an explicit No cancels; any other answer goes on to the transfer.
		if (MessageBoxLanneno.ShowQuestionMessage("Möchten Sie die Rechte von '" + text + "' nach '" + text2 + "' übertragen?") == DialogResult.No)
		{
			return false;
		}

		UserRightsManager.TransferRights(GetSelectedUserId(grdVon), GetSelectedUserId(grdNach));
		MessageBoxLanneno.ShowInfoMessage("Die Rechte wurden erfolgreich übernommen.");
		return true;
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
	/// Ok is set as AcceptButton and Cancel as CancelButton, so Enter and Escape trigger them.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		TableViewDefinition tableViewDefinition = new TableViewDefinition();
		TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
		btnOk = new RadButton();
		btnCancel = new RadButton();
		grpVon = new RadGroupBox();
		grdVon = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
		grpNach = new RadGroupBox();
		grdNach = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
		((System.ComponentModel.ISupportInitialize)btnOk).BeginInit();
		((System.ComponentModel.ISupportInitialize)btnCancel).BeginInit();
		((System.ComponentModel.ISupportInitialize)grpVon).BeginInit();
		grpVon.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)grdVon).BeginInit();
		((System.ComponentModel.ISupportInitialize)grdVon.MasterTemplate).BeginInit();
		((System.ComponentModel.ISupportInitialize)grpNach).BeginInit();
		grpNach.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)grdNach).BeginInit();
		((System.ComponentModel.ISupportInitialize)grdNach.MasterTemplate).BeginInit();
		SuspendLayout();
		btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btnOk.Location = new System.Drawing.Point(1584, 669);
		btnOk.Name = "btnLoad";
		btnOk.Size = new System.Drawing.Size(90, 32);
		btnOk.TabIndex = 11;
		btnOk.Text = "Ok";
		btnOk.Click += btnOk_Click;
		btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
		btnCancel.DialogResult = DialogResult.Cancel;
		btnCancel.Location = new System.Drawing.Point(1682, 669);
		btnCancel.Name = "btnSelect";
		btnCancel.Size = new System.Drawing.Size(90, 32);
		btnCancel.TabIndex = 10;
		btnCancel.Text = "Abbrechen";
		btnCancel.Click += btnCancel_Click;
		grpVon.AccessibleRole = AccessibleRole.Grouping;
		grpVon.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
		grpVon.Controls.Add(grdVon);
		grpVon.GroupBoxStyle = RadGroupBoxStyle.Office;
		grpVon.HeaderText = "Von";
		grpVon.Location = new System.Drawing.Point(12, 24);
		grpVon.Name = "grpAvailable";
		grpVon.Size = new System.Drawing.Size(900, 617);
		grpVon.TabIndex = 12;
		grpVon.Text = "grpVon";
		grdVon.AutoLayout = false;
		grdVon.Dock = DockStyle.Fill;
		grdVon.IDColumnName = null;
		grdVon.Location = new System.Drawing.Point(2, 18);
		grdVon.MasterTemplate.AddNewRowPosition = SystemRowPosition.Top;
		grdVon.MasterTemplate.AllowRowResize = false;
		grdVon.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disabled;
		grdVon.MasterTemplate.EnableFiltering = true;
		grdVon.MasterTemplate.EnableGrouping = false;
		grdVon.MasterTemplate.MultiSelect = true;
		grdVon.MasterTemplate.ViewDefinition = tableViewDefinition;
		grdVon.Name = "grdAvailable";
		grdVon.ReadOnly = true;
		grdVon.ShowAssignedColumnsOnly = false;
		grdVon.Size = new System.Drawing.Size(896, 597);
		grdVon.TabIndex = 0;
		grdVon.TitleText = "grdVon";
		grpNach.AccessibleRole = AccessibleRole.Grouping;
		grpNach.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
		grpNach.Controls.Add(grdNach);
		grpNach.GroupBoxStyle = RadGroupBoxStyle.Office;
		grpNach.HeaderText = "Nach";
		grpNach.Location = new System.Drawing.Point(935, 24);
		grpNach.Name = "grpSelected";
		grpNach.Size = new System.Drawing.Size(837, 617);
		grpNach.TabIndex = 13;
		grpNach.Text = "grpNach";
		grdNach.AutoLayout = false;
		grdNach.Dock = DockStyle.Fill;
		grdNach.IDColumnName = null;
		grdNach.Location = new System.Drawing.Point(2, 18);
		grdNach.MasterTemplate.AddNewRowPosition = SystemRowPosition.Top;
		grdNach.MasterTemplate.AllowAddNewRow = false;
		grdNach.MasterTemplate.AllowDeleteRow = false;
		grdNach.MasterTemplate.AllowEditRow = false;
		grdNach.MasterTemplate.AllowRowResize = false;
		grdNach.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disabled;
		grdNach.MasterTemplate.EnableFiltering = true;
		grdNach.MasterTemplate.EnableGrouping = false;
		grdNach.MasterTemplate.MultiSelect = true;
		grdNach.MasterTemplate.ViewDefinition = tableViewDefinition2;
		grdNach.Name = "grdSelected";
		grdNach.ReadOnly = true;
		grdNach.ShowAssignedColumnsOnly = false;
		grdNach.Size = new System.Drawing.Size(833, 597);
		grdNach.TabIndex = 1;
		grdNach.TitleText = "grdNach";
		AcceptButton = btnOk;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = AutoScaleMode.Font;
		BackColor = System.Drawing.Color.White;
		CancelButton = btnCancel;
		ClientSize = new System.Drawing.Size(1784, 713);
		Controls.Add(grpNach);
		Controls.Add(grpVon);
		Controls.Add(btnOk);
		Controls.Add(btnCancel);
		FormBorderStyle = FormBorderStyle.FixedSingle;
		MaximizeBox = false;
		MinimizeBox = false;
		Name = "RechteÜbertragenForm";
		ShowIcon = false;
		ShowInTaskbar = false;
		StartPosition = FormStartPosition.CenterParent;
		Text = "Rechte übertragen";
		Load += RechteÜbertragenForm_Load;
		((System.ComponentModel.ISupportInitialize)btnOk).EndInit();
		((System.ComponentModel.ISupportInitialize)btnCancel).EndInit();
		((System.ComponentModel.ISupportInitialize)grpVon).EndInit();
		grpVon.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)grdVon.MasterTemplate).EndInit();
		((System.ComponentModel.ISupportInitialize)grdVon).EndInit();
		((System.ComponentModel.ISupportInitialize)grpNach).EndInit();
		grpNach.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)grdNach.MasterTemplate).EndInit();
		((System.ComponentModel.ISupportInitialize)grdNach).EndInit();
		ResumeLayout(false);
	}
}
