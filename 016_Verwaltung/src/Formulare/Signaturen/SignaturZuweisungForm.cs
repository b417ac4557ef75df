/*
 * Dialog for viewing and editing which users and user groups are linked to signatures. The first
 * tab looks up signatures for a chosen user or group. The drop-down picks the kind, the matching
 * grid is brought to the front, and its current row drives the signature grid below it. The second
 * tab lists signatures. For the current one, two pairs of grids show the results of the repository
 * queries called with false and with true, and arrow buttons move rows between them and set
 * haveDataChanged. WriteData compares the true-side grid of the shown sub-tab with the stored
 * links and inserts or deletes UserSignatur or GroupSignatur rows, while changing the signature
 * row or cancelling goes through CheckSpeicherung first.
 */
using lanneno.Data.Entities.Signaturen;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.Signaturen;
using lanneno.Data.Repositories.User;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.UI.Forms.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using lanneno.UI.Forms.Controls.Grid;
using Verwaltung.Formulare.Berechtigungen;
using Verwaltung.Formulare.DSGVO.Klassen;

namespace Verwaltung.Formulare.Signaturen
{
	public class SignaturZuweisungForm : Form
	{
		/// <summary>
		/// While true, the grid and drop-down handlers return early and SetzeHaveDataChange ignores
		/// calls. FillDataGrid sets it for the initial fill and then restores the earlier value.
		/// </summary>
		private bool suspendEvents;

		/// <summary>
		/// Set by the four move buttons and cleared after a write, a discard or a fill.
		/// CheckSpeicherung prompts only while it is true.
		/// </summary>
		private bool haveDataChanged;

		/// <summary>
		/// Signature bound to the current row of rGV_Signaturen. When it is null, loading the
		/// assignment grids, comparing and writing all skip their work.
		/// </summary>
		private Signatur currentSignatur;

		private IContainer components;

		private RadGroupBox radGroupBox1;

		private RadPageView radPageView1;

		private RadPageViewPage RadPPZugriffRechte;

		/// <summary>
		/// Read-only result grid on the first tab, listing the signatures of the user or group
		/// selected in rNutzerGruppe or RschreibTischGruppe.
		/// </summary>
		private LannenoRadGridView radsBerechtigungsGruppen;

		private RadLabel radLSuchenIn;

		private RadLabel radLschreibTischGruppe;

		private RadLabel radLBerechitigungsGruppe;

		private LannenoRadDropDownList radsSuchenIn;

		/// <summary>
		/// rNutzerGruppe and RschreibTischGruppe sit at the same spot.
		/// FillDropDownBerechtigungSignaturen brings the one for the selected kind to the front.
		/// </summary>
		private LannenoRadGridView rNutzerGruppe;

		private LannenoRadGridView RschreibTischGruppe;

		private RadPageViewPage RadPPZuordnung;

		private RadButton radB_Speichern;

		private RadButton radBAbbrechen;

		private RadButton radBSpeichernSchliesen;

		private RadGroupBox rGB_Alle;

		private RadPageView radPageView2;

		private RadPageViewPage RadPPAppRechte;

		private RadButton radButton_Anlagen_App;

		private RadButton radButton_Entfernen_App;

		private RadGroupBox rGB_DBRechte;

		/// <summary>
		/// Holds users from GetUserFuerSignatur(..., true). WriteData treats this grid's rows as
		/// the wanted assignment.
		/// </summary>
		private LannenoRadGridView rGV_DB_Alle;

		private RadGroupBox rGB_Rechte;

		/// <summary>
		/// Holds users from GetUserFuerSignatur(..., false), the other side of the App sub-tab's
		/// move buttons.
		/// </summary>
		private LannenoRadGridView rGV_DDB_Alle;

		private RadPageViewPage RPPZuordnung;

		private RadButton radButton_Entfernen_Win;

		private RadButton radButton_Anlagen_Win;

		private RadGroupBox radGroupBox2;

		/// <summary>
		/// Holds groups from GetUserGroupFuerSignatur(..., true), the target list that
		/// SetWindowZugriffRechte writes.
		/// </summary>
		private LannenoRadGridView DBMandaten;

		private RadGroupBox radGroupBox3;

		/// <summary>
		/// Holds groups from the same query called with false, the other side of the Zuordnung
		/// sub-tab's move buttons.
		/// </summary>
		private LannenoRadGridView rGV_Gruppen;

		private RadGroupBox rGB_Signaturen;

		private LannenoRadGridView rGV_Signaturen;

		public SignaturZuweisungForm()
		{
			InitializeComponent();
		}

		private void FrmZugriffAuf_Load(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// SetzeButtons runs first so the save buttons match the first tab, which is selected
			// by default and leaves them disabled.
			SetzeButtons();
			FillDataGrid();
		}

		private void FrmZugriffAuf_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Closing goes ahead only when DialogResult is Cancel. Any other result, such as the
			// Yes set by the save button, keeps the dialog open.
			e.Cancel = base.DialogResult != DialogResult.Cancel;
		}

		private void radB_Abbrechen_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// The dialog closes only after pending moves are saved or when there were none. After
			// a No answer, this handler does not set DialogResult.
			if (CheckSpeicherung())
			{
				base.DialogResult = DialogResult.Cancel;
			}
		}

		private void radsBerechtigungsGruppen_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Wired to CurrentRowChanged of both rNutzerGruppe and RschreibTischGruppe, not of the
			// grid it is named after. Rows with index -1 are skipped.
			if (!suspendEvents && e.CurrentRow != null && e.CurrentRow.Index > -1)
			{
				GridDatasourceVonAusgewaehltenSuchbegriff();
			}
		}

		private void radsSuchenIn_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			if (!suspendEvents)
			{
				// The front grid is refilled before the signature lookup reads its current row.
				FillDropDownBerechtigungSignaturen();
				GridDatasourceVonAusgewaehltenSuchbegriff();
			}
		}

		private void radB_Speichern_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Yes keeps the form open through FrmZugriffAuf_FormClosing. If moves are pending and
			// the user answers No, the method stops after CheckSpeicherung has reloaded the grids.
			base.DialogResult = DialogResult.Yes;
			if (!CheckSpeicherung())
			{
				return;
			}
			// The question names the current signature row. The suffix names the sub-tab whose
			// assigned grid's selected rows RadB_Alle_Entfernen_Click will use.
			string text = string.Format("Soll die Standard Signatur für {0} entfent werden?", ((RadGridView)rGV_Signaturen).CurrentRow.Cells["Name"].Value);
			if (((RadPageView)radPageView2).SelectedPage == RadPPAppRechte)
			{
				text += " in Häkchenablage";
			}
			else if (((RadPageView)radPageView2).SelectedPage == RPPZuordnung)
			{
				text += " in Zuordnung";
			}
			if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(text, MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				RadB_Alle_Entfernen_Click();
			}
		}

		private void radBSpeichernSchliesen_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// Cancel is set first so the close is allowed. WriteData then writes the shown
			// sub-tab's differences without asking.
			base.DialogResult = DialogResult.Cancel;
			WriteData();
		}

		private void radButton_Anlagen_App_Click(object sender, EventArgs e)
		{
			// The first argument is the grid filled by the false query and the second the assigned
			// grid. The flag makes a later row change or cancel ask before reloading.
			GridManagement.HinzufuegenEntfernenGrid<UserEntity>(rGV_DDB_Alle, rGV_DB_Alle);
			SetzeHaveDataChange(change: true);
		}

		private void radButton_Entfernen_App_Click(object sender, EventArgs e)
		{
			GridManagement.HinzufuegenEntfernenGrid<UserEntity>(rGV_DB_Alle, rGV_DDB_Alle);
			SetzeHaveDataChange(change: true);
		}

		private void radButton_Anlagen_Win_Click(object sender, EventArgs e)
		{
			GridManagement.HinzufuegenEntfernenGrid<UserGroupsEntity>(rGV_Gruppen, DBMandaten);
			SetzeHaveDataChange(change: true);
		}

		private void radButton_Entfernen_Win_Click(object sender, EventArgs e)
		{
			GridManagement.HinzufuegenEntfernenGrid<UserGroupsEntity>(DBMandaten, rGV_Gruppen);
			SetzeHaveDataChange(change: true);
		}

		private void rGV_Signaturen_CurrentRowChanged(object sender, CurrentRowChangedEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			// CheckSpeicherung runs before currentSignatur changes, so pending moves are written
			// for the signature they were made on. After a No answer, currentSignatur keeps its
			// old value and the grids are reloaded for it.
			if (CheckSpeicherung())
			{
				currentSignatur = (Signatur)((RadGridView)rGV_Signaturen).CurrentRow?.DataBoundItem;
				FillGridBerechtigungsGruppe();
			}
		}

		private void RadPageView1_SelectedPageChanged(object sender, EventArgs e)
		{
			SetzeButtons();
		}

		private void radPageView2_SelectedPageChanged(object sender, EventArgs e)
		{
			// Reloads both grids of the newly shown sub-tab from the repositories and leaves
			// haveDataChanged as it is.
			FillGridBerechtigungsGruppe();
		}

		private bool WriteData()
		{
			// WriteData always returns true, so CheckSpeicherung treats a save as done. Only the
			// sub-tab shown in radPageView2 is written, and when CheckButtonSpeichern finds no
			// difference, haveDataChanged keeps its value.
			if (!CheckButtonSpeichern())
			{
				return true;
			}
			if (((RadPageView)radPageView2).SelectedPage == RadPPAppRechte)
			{
				SetAppZugriffRechte(((RadGridView)rGV_DB_Alle).DataSource as List<UserEntity>);
			}
			else if (((RadPageView)radPageView2).SelectedPage == RPPZuordnung)
			{
				SetWindowZugriffRechte(((RadGridView)DBMandaten).DataSource as List<UserGroupsEntity>);
			}
			SetzeHaveDataChange(change: false);
			return true;
		}

		/// <summary>
		/// Compares the grid list with the stored links by ID. Users only in the grid get a new
		/// UserSignatur row and users only stored lose theirs. Example: stored IDs 1, 2, 3 and grid
		/// IDs 2, 3, 4 insert 4 and delete 1, while IDs in both lists are left alone.
		/// </summary>
		private void SetAppZugriffRechte(List<UserEntity> UPZRs)
		{
			if (currentSignatur == null)
			{
				return;
			}
			List<UserEntity> tmpUPZRs = UserRepository.Current.GetUserFuerSignatur(currentSignatur.SignaturID, true);
			foreach (UserEntity item in UPZRs.Where((UserEntity item) => tmpUPZRs.All((UserEntity altItem) => altItem.ID != item.ID)).ToList())
			{
				SqlAccessor.Insert<UserSignatur>(new UserSignatur
				{
					UserID = item.ID,
					SignaturID = currentSignatur.SignaturID,
				});
			}
			List<UserEntity> list = tmpUPZRs.Where((UserEntity item) => UPZRs.All((UserEntity neuItem) => neuItem.ID != item.ID)).ToList();
			foreach (UserEntity user in list)
			{
				SqlAccessor.Delete<UserSignatur>(UserSignaturRepository.Current.GetUserSignatur(user.ID, currentSignatur.SignaturID), "");
			}
		}

		/// <summary>
		/// Same ID comparison as SetAppZugriffRechte, applied to GroupSignatur rows for the groups
		/// in DBMandaten.
		/// </summary>
		private void SetWindowZugriffRechte(List<UserGroupsEntity> Groups)
		{
			if (currentSignatur == null)
			{
				return;
			}
			List<UserGroupsEntity> tmpUPZRs = UserGroupsRepository.Current.GetUserGroupFuerSignatur(currentSignatur.SignaturID, true);
			foreach (UserGroupsEntity item in Groups.Where((UserGroupsEntity item) => tmpUPZRs.All((UserGroupsEntity altItem) => altItem.ID != item.ID)).ToList())
			{
				SqlAccessor.Insert<GroupSignatur>(new GroupSignatur
				{
					GroupID = item.ID,
					SignaturID = currentSignatur.SignaturID,
				});
			}
			List<UserGroupsEntity> list = tmpUPZRs.Where((UserGroupsEntity item) => Groups.All((UserGroupsEntity neuItem) => neuItem.ID != item.ID)).ToList();
			foreach (UserGroupsEntity group in list)
			{
				SqlAccessor.Delete<GroupSignatur>(GroupSignaturRepository.Current.GetGroupSignatur(group.ID, currentSignatur.SignaturID), "");
			}
		}

		private void FillDropDownSuchenIn()
		{
			// Lists the Suchbegriff values except Button, ErweiterteSuche and Rolle, using Name as
			// the item text and ID as the value. FillDataGrid calls this while suspendEvents is
			// true, so the trailing FillDropDownBerechtigungSignaturen returns at once there.
			DataTable dataTableExcept = Suchbegriff.User.ToDataTableExcept(new List<string>
			{
				Suchbegriff.Button.ToString(),
				Suchbegriff.ErweiterteSuche.ToString(),
				Suchbegriff.Rolle.ToString()
			});
			((RadDropDownList)radsSuchenIn).Items.Clear();
			foreach (DataRow row in dataTableExcept.Rows)
			{
				RadListDataItem val = new RadListDataItem(row["Name"].ToString(), row["ID"]);
				((RadDropDownList)radsSuchenIn).Items.Add(val);
			}
			FillDropDownBerechtigungSignaturen();
		}

		private void FillDropDownBerechtigungSignaturen()
		{
			// Fills only the grid for the selected kind and brings it over its twin. The other
			// grid keeps whatever it held.
			if (suspendEvents)
			{
				return;
			}
			// The item value comes from the "ID" column and must cast to Suchbegriff. Only User
			// and Gruppe are handled, and the others throw.
			switch ((Suchbegriff)((RadDropDownList)radsSuchenIn).SelectedValue)
			{
			case Suchbegriff.User:
				((Control)rNutzerGruppe).BringToFront();
				((RadGridView)rNutzerGruppe).DataSource = UserRepository.Current.GetAktiveUser(1);
				break;
			case Suchbegriff.Gruppe:
				RschreibTischGruppe.BringToFront();
				RschreibTischGruppe.DataSource = UserGroupsRepository.Current.GetAktiveGruppen();
				break;
			default:
				throw new UnhandledEnumValueException((Enum)((RadDropDownList)radsSuchenIn).SelectedValue);
			}
		}

		private void FillDataGrid()
		{
			// Saves the earlier suspendEvents value and restores it in finally, so a nested call
			// does not unmute too early. rGV_Signaturen_CurrentRowChanged has no suspendEvents
			// check and still runs if binding moves the current row.
			bool num = suspendEvents;
			suspendEvents = true;
			try
			{
				FillDropDownSuchenIn();
				((RadGridView)rGV_Signaturen).DataSource = SignaturRepository.Current.Get();
				FillGridBerechtigungsGruppe();
			}
			finally
			{
				suspendEvents = num;
			}
			// Runs after the finally block because SetzeHaveDataChange ignores calls while
			// suspendEvents is true.
			SetzeHaveDataChange(change: false);
		}

		/// <summary>
		/// Returns false, so WriteData writes nothing, when no signature is current or the assigned
		/// grid of the shown page holds exactly the stored entries. Example: the same 3 entries as
		/// stored means no write.
		/// </summary>
		private bool CheckButtonSpeichern()
		{
			if (currentSignatur == null)
			{
				return false;
			}
			List<UserEntity> userFuerSignatur = UserRepository.Current.GetUserFuerSignatur(currentSignatur.SignaturID, true);
			if (((RadPageView)radPageView2).SelectedPage == RadPPAppRechte && ((RadGridView)rGV_DB_Alle).Rows.Count == userFuerSignatur.Count && ((RadGridView)rGV_DB_Alle).Rows.All((GridViewRowInfo row) => userFuerSignatur.Any((UserEntity user) => user.ID == ((UserEntity)row.DataBoundItem).ID)))
			{
				return false;
			}
			List<UserGroupsEntity> userGroupFuerSignatur = UserGroupsRepository.Current.GetUserGroupFuerSignatur(currentSignatur.SignaturID, true);
			if (((RadPageView)radPageView2).SelectedPage == RPPZuordnung && ((RadGridView)DBMandaten).Rows.Count == userGroupFuerSignatur.Count && ((RadGridView)DBMandaten).Rows.All((GridViewRowInfo row) => userGroupFuerSignatur.Any((UserGroupsEntity group) => group.ID == ((UserGroupsEntity)row.DataBoundItem).ID)))
			{
				return false;
			}
			return true;
		}

		private void GridDatasourceVonAusgewaehltenSuchbegriff()
		{
			// Reads the ID cell of the front grid's current row and loads that user's or group's
			// signatures. A null selected value returns early.
			if (suspendEvents || ((RadDropDownList)radsSuchenIn).SelectedValue == null)
			{
				return;
			}
			switch ((Suchbegriff)((RadDropDownList)radsSuchenIn).SelectedValue)
			{
			case Suchbegriff.User:
				((Control)radsBerechtigungsGruppen).BringToFront();
				((RadGridView)radsBerechtigungsGruppen).DataSource = SignaturRepository.Current.GetUserSignaturs(((RadGridView)rNutzerGruppe).CurrentRow.Cells["ID"].Value.ToLong());
				break;
			case Suchbegriff.Gruppe:
				((Control)radsBerechtigungsGruppen).BringToFront();
				((RadGridView)radsBerechtigungsGruppen).DataSource = SignaturRepository.Current.GetGroupSignaturs(((RadGridView)RschreibTischGruppe).CurrentRow.Cells["ID"].Value.ToLong());
				break;
			default:
				throw new UnhandledEnumValueException((Enum)((RadDropDownList)radsSuchenIn).SelectedValue);
			}
		}

		private void RadB_Alle_Entfernen_Click()
		{
			// Uses the current row's signature ID, or 0 when there is none, and the IDs of the
			// rows selected in the shown sub-tab's assigned grid. RemoveStandardSignatur runs
			// before SetStandardSignatur for the same ID list.
			long value = ((Signatur)rGV_Signaturen.CurrentRow?.DataBoundItem)?.SignaturID ?? 0;
			if (((RadPageView)radPageView2).SelectedPage == RadPPAppRechte)
			{
				List<long> list = GetMamdantenIDEntfernen(rGV_DB_Alle);
				UserSignaturRepository.Current.RemoveStandardSignatur(list);
				UserSignaturRepository.Current.SetStandardSignatur(list, value);
			}
			else if (((RadPageView)radPageView2).SelectedPage == RPPZuordnung)
			{
				List<long> list2 = GetMamdantenIDEntfernen(DBMandaten);
				GroupSignaturRepository.Current.RemoveStandardSignatur(list2);
				GroupSignaturRepository.Current.SetStandardSignatur(list2, value);
			}
			SetzeHaveDataChange(change: false);
		}

		private void SetzeButtons()
		{
			// Both save buttons are enabled only on the assignment tab.
			radB_Speichern.Enabled = radPageView1.SelectedPage == RadPPZuordnung;
			radBSpeichernSchliesen.Enabled = radPageView1.SelectedPage == RadPPZuordnung;
		}

		private bool CheckSpeicherung()
		{
			// Returns true when nothing is pending or the user chose to save. No discards the
			// moves by clearing the flag and reloading the grids, and returns false so callers
			// skip their action. Any other dialog result throws.
			if (!haveDataChanged)
			{
				return true;
			}
			DialogResult result = MessageBoxLanneno.ShowQuestionMessage("Daten wurden geändert. Daten speichern ?", MessageBoxButtons.YesNo);
			switch (result)
			{
			case DialogResult.Yes:
				return WriteData();
			case DialogResult.No:
				SetzeHaveDataChange(change: false);
				FillGridBerechtigungsGruppe();
				return false;
			default:
				throw new UnhandledEnumValueException(result);
			}
		}

		private void SetzeHaveDataChange(bool change)
		{
			// Ignored while suspendEvents is true, so a fill cannot raise or clear the flag.
			if (!suspendEvents)
			{
				haveDataChanged = change;
			}
		}

		private void FillGridBerechtigungsGruppe()
		{
			// Reloads only the sub-tab shown in radPageView2, each side from its own query. Any
			// rows moved but not written are replaced.
			if (currentSignatur == null)
			{
				return;
			}
			if (((RadPageView)radPageView2).SelectedPage == RPPZuordnung)
			{
				rGV_Gruppen.DataSource = UserGroupsRepository.Current.GetUserGroupFuerSignatur(currentSignatur.SignaturID, false);
				((RadGridView)DBMandaten).DataSource = UserGroupsRepository.Current.GetUserGroupFuerSignatur(currentSignatur.SignaturID, true);
			}
			else if (((RadPageView)radPageView2).SelectedPage == RadPPAppRechte)
			{
				rGV_DDB_Alle.DataSource = UserRepository.Current.GetUserFuerSignatur(currentSignatur.SignaturID, false);
				rGV_DB_Alle.DataSource = UserRepository.Current.GetUserFuerSignatur(currentSignatur.SignaturID, true);
			}
		}

		private List<long> GetMamdantenIDEntfernen(LannenoRadGridView lannenoRadGridView)
		{
			// Takes the ID cell of every selected row. With no selection, the list is empty.
			return (from x in ((RadGridView)lannenoRadGridView).SelectedRows
				select x.Cells["ID"].Value.ToLong()).ToList();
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
		/// Builds the layout. Both save buttons and the cancel button carry DialogResult.Cancel.
		/// rNutzerGruppe and RschreibTischGruppe share location (113, 49), and both report row
		/// changes to radsBerechtigungsGruppen_CurrentRowChanged.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
			TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
			TableViewDefinition tableViewDefinition3 = new TableViewDefinition();
			TableViewDefinition tableViewDefinition4 = new TableViewDefinition();
			TableViewDefinition tableViewDefinition5 = new TableViewDefinition();
			TableViewDefinition tableViewDefinition6 = new TableViewDefinition();
			TableViewDefinition tableViewDefinition7 = new TableViewDefinition();
			TableViewDefinition tableViewDefinition8 = new TableViewDefinition();
			radGroupBox1 = new RadGroupBox();
			radPageView1 = new RadPageView();
			RadPPZugriffRechte = new RadPageViewPage();
			radsBerechtigungsGruppen = new LannenoRadGridView(components);
			radLSuchenIn = new RadLabel();
			radLschreibTischGruppe = new RadLabel();
			radLBerechitigungsGruppe = new RadLabel();
			radsSuchenIn = new LannenoRadDropDownList();
			rNutzerGruppe = new LannenoRadGridView(components);
			RschreibTischGruppe = new LannenoRadGridView(components);
			RadPPZuordnung = new RadPageViewPage();
			rGB_Signaturen = new RadGroupBox();
			rGV_Signaturen = new LannenoRadGridView(components);
			rGB_Alle = new RadGroupBox();
			radPageView2 = new RadPageView();
			RPPZuordnung = new RadPageViewPage();
			radButton_Entfernen_Win = new RadButton();
			radButton_Anlagen_Win = new RadButton();
			radGroupBox2 = new RadGroupBox();
			DBMandaten = new LannenoRadGridView(components);
			radGroupBox3 = new RadGroupBox();
			rGV_Gruppen = new LannenoRadGridView(components);
			RadPPAppRechte = new RadPageViewPage();
			radButton_Anlagen_App = new RadButton();
			radButton_Entfernen_App = new RadButton();
			rGB_DBRechte = new RadGroupBox();
			rGV_DB_Alle = new LannenoRadGridView(components);
			rGB_Rechte = new RadGroupBox();
			rGV_DDB_Alle = new LannenoRadGridView(components);
			radB_Speichern = new RadButton();
			radBAbbrechen = new RadButton();
			radBSpeichernSchliesen = new RadButton();
			((ISupportInitialize)radGroupBox1).BeginInit();
			radGroupBox1.SuspendLayout();
			((ISupportInitialize)radPageView1).BeginInit();
			radPageView1.SuspendLayout();
			RadPPZugriffRechte.SuspendLayout();
			((ISupportInitialize)radsBerechtigungsGruppen).BeginInit();
			((ISupportInitialize)radsBerechtigungsGruppen.MasterTemplate).BeginInit();
			((ISupportInitialize)radLSuchenIn).BeginInit();
			((ISupportInitialize)radLschreibTischGruppe).BeginInit();
			((ISupportInitialize)radLBerechitigungsGruppe).BeginInit();
			((ISupportInitialize)radsSuchenIn).BeginInit();
			((ISupportInitialize)rNutzerGruppe).BeginInit();
			((ISupportInitialize)rNutzerGruppe.MasterTemplate).BeginInit();
			((ISupportInitialize)RschreibTischGruppe).BeginInit();
			((ISupportInitialize)RschreibTischGruppe.MasterTemplate).BeginInit();
			RadPPZuordnung.SuspendLayout();
			((ISupportInitialize)rGB_Signaturen).BeginInit();
			rGB_Signaturen.SuspendLayout();
			((ISupportInitialize)rGV_Signaturen).BeginInit();
			((ISupportInitialize)rGV_Signaturen.MasterTemplate).BeginInit();
			((ISupportInitialize)rGB_Alle).BeginInit();
			rGB_Alle.SuspendLayout();
			((ISupportInitialize)radPageView2).BeginInit();
			radPageView2.SuspendLayout();
			RPPZuordnung.SuspendLayout();
			((ISupportInitialize)radButton_Entfernen_Win).BeginInit();
			((ISupportInitialize)radButton_Anlagen_Win).BeginInit();
			((ISupportInitialize)radGroupBox2).BeginInit();
			radGroupBox2.SuspendLayout();
			((ISupportInitialize)DBMandaten).BeginInit();
			((ISupportInitialize)DBMandaten.MasterTemplate).BeginInit();
			((ISupportInitialize)radGroupBox3).BeginInit();
			radGroupBox3.SuspendLayout();
			((ISupportInitialize)rGV_Gruppen).BeginInit();
			((ISupportInitialize)rGV_Gruppen.MasterTemplate).BeginInit();
			RadPPAppRechte.SuspendLayout();
			((ISupportInitialize)radButton_Anlagen_App).BeginInit();
			((ISupportInitialize)radButton_Entfernen_App).BeginInit();
			((ISupportInitialize)rGB_DBRechte).BeginInit();
			rGB_DBRechte.SuspendLayout();
			((ISupportInitialize)rGV_DB_Alle).BeginInit();
			((ISupportInitialize)rGV_DB_Alle.MasterTemplate).BeginInit();
			((ISupportInitialize)rGB_Rechte).BeginInit();
			rGB_Rechte.SuspendLayout();
			((ISupportInitialize)rGV_DDB_Alle).BeginInit();
			((ISupportInitialize)rGV_DDB_Alle.MasterTemplate).BeginInit();
			((ISupportInitialize)radB_Speichern).BeginInit();
			((ISupportInitialize)radBAbbrechen).BeginInit();
			((ISupportInitialize)radBSpeichernSchliesen).BeginInit();
			SuspendLayout();
			// radGroupBox1
			radGroupBox1.AccessibleRole = AccessibleRole.Grouping;
			radGroupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			radGroupBox1.Controls.Add(radPageView1);
			radGroupBox1.GroupBoxStyle = RadGroupBoxStyle.Office;
			radGroupBox1.HeaderText = "";
			radGroupBox1.Location = new Point(1, -3);
			radGroupBox1.Name = "radGroupBox1";
			radGroupBox1.Size = new Size(798, 668);
			radGroupBox1.TabIndex = 0;
			// radPageView1
			radPageView1.Controls.Add(RadPPZugriffRechte);
			radPageView1.Controls.Add(RadPPZuordnung);
			radPageView1.DefaultPage = RadPPZugriffRechte;
			radPageView1.Dock = DockStyle.Fill;
			radPageView1.Location = new Point(2, 18);
			radPageView1.Name = "radPageView1";
			radPageView1.SelectedPage = RadPPZugriffRechte;
			radPageView1.Size = new Size(794, 648);
			radPageView1.TabIndex = 0;
			radPageView1.SelectedPageChanged += RadPageView1_SelectedPageChanged;
			((RadPageViewStripElement)radPageView1.GetChildAt(0)).StripButtons = ~StripViewButtons.None;
			// RadPPZugriffRechte
			RadPPZugriffRechte.Controls.Add(radsBerechtigungsGruppen);
			RadPPZugriffRechte.Controls.Add(radLSuchenIn);
			RadPPZugriffRechte.Controls.Add(radLschreibTischGruppe);
			RadPPZugriffRechte.Controls.Add(radLBerechitigungsGruppe);
			RadPPZugriffRechte.Controls.Add(radsSuchenIn);
			RadPPZugriffRechte.Controls.Add(rNutzerGruppe);
			RadPPZugriffRechte.Controls.Add(RschreibTischGruppe);
			RadPPZugriffRechte.ItemSize = new SizeF(121f, 28f);
			RadPPZugriffRechte.Location = new Point(10, 37);
			RadPPZugriffRechte.Name = "RadPPZugriffRechte";
			RadPPZugriffRechte.Size = new Size(773, 600);
			RadPPZugriffRechte.Text = "";
			// radsBerechtigungsGruppen
			radsBerechtigungsGruppen.AutoLayout = false;
			radsBerechtigungsGruppen.IDColumnName = null;
			radsBerechtigungsGruppen.Location = new Point(113, 324);
			radsBerechtigungsGruppen.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			radsBerechtigungsGruppen.MasterTemplate.AllowAddNewRow = false;
			radsBerechtigungsGruppen.MasterTemplate.AllowDeleteRow = false;
			radsBerechtigungsGruppen.MasterTemplate.AllowEditRow = false;
			radsBerechtigungsGruppen.MasterTemplate.AllowRowResize = false;
			radsBerechtigungsGruppen.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			radsBerechtigungsGruppen.MasterTemplate.EnableFiltering = true;
			radsBerechtigungsGruppen.MasterTemplate.EnableGrouping = false;
			radsBerechtigungsGruppen.MasterTemplate.MultiSelect = true;
			radsBerechtigungsGruppen.MasterTemplate.ViewDefinition = tableViewDefinition1;
			radsBerechtigungsGruppen.Name = "radsBerechtigungsGruppen";
			radsBerechtigungsGruppen.ReadOnly = true;
			radsBerechtigungsGruppen.ShowAssignedColumnsOnly = false;
			radsBerechtigungsGruppen.Size = new Size(612, 231);
			radsBerechtigungsGruppen.TabIndex = 5;
			radsBerechtigungsGruppen.TitleText = "";
			// radLSuchenIn
			radLSuchenIn.Font = new Font("", 8f, FontStyle.Bold);
			radLSuchenIn.Location = new Point(22, 324);
			radLSuchenIn.Name = "radLSuchenIn";
			radLSuchenIn.Size = new Size(79, 15);
			radLSuchenIn.TabIndex = 4;
			radLSuchenIn.Text = "";
			// radLschreibTischGruppe
			radLschreibTischGruppe.Font = new Font("", 8f, FontStyle.Bold);
			radLschreibTischGruppe.Location = new Point(22, 49);
			radLschreibTischGruppe.Name = "radLschreibTischGruppe";
			radLschreibTischGruppe.Size = new Size(51, 15);
			radLschreibTischGruppe.TabIndex = 2;
			radLschreibTischGruppe.Text = "";
			// radLBerechitigungsGruppe
			radLBerechitigungsGruppe.Font = new Font("", 8f, FontStyle.Bold);
			radLBerechitigungsGruppe.Location = new Point(22, 11);
			radLBerechitigungsGruppe.Name = "radLBerechitigungsGruppe";
			radLBerechitigungsGruppe.Size = new Size(68, 15);
			radLBerechitigungsGruppe.TabIndex = 0;
			radLBerechitigungsGruppe.Text = "";
			// radsSuchenIn
			radsSuchenIn.DefaultItemsCountInDropDown = 12;
			radsSuchenIn.DropDownStyle = RadDropDownStyle.DropDownList;
			radsSuchenIn.Location = new Point(113, 11);
			radsSuchenIn.Name = "radsSuchenIn";
			radsSuchenIn.Required = false;
			radsSuchenIn.Size = new Size(171, 20);
			radsSuchenIn.TabIndex = 1;
			radsSuchenIn.SelectedIndexChanged += radsSuchenIn_SelectedIndexChanged;
			// rNutzerGruppe
			rNutzerGruppe.AutoLayout = false;
			rNutzerGruppe.IDColumnName = null;
			rNutzerGruppe.Location = new Point(113, 49);
			rNutzerGruppe.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			rNutzerGruppe.MasterTemplate.AllowAddNewRow = false;
			rNutzerGruppe.MasterTemplate.AllowDeleteRow = false;
			rNutzerGruppe.MasterTemplate.AllowEditRow = false;
			rNutzerGruppe.MasterTemplate.AllowRowResize = false;
			rNutzerGruppe.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			rNutzerGruppe.MasterTemplate.EnableFiltering = true;
			rNutzerGruppe.MasterTemplate.EnableGrouping = false;
			rNutzerGruppe.MasterTemplate.MultiSelect = true;
			rNutzerGruppe.MasterTemplate.ViewDefinition = tableViewDefinition2;
			rNutzerGruppe.Name = "rNutzerGruppe";
			rNutzerGruppe.ReadOnly = true;
			rNutzerGruppe.ShowAssignedColumnsOnly = false;
			rNutzerGruppe.Size = new Size(612, 231);
			rNutzerGruppe.TabIndex = 3;
			rNutzerGruppe.TitleText = "";
			rNutzerGruppe.CurrentRowChanged += radsBerechtigungsGruppen_CurrentRowChanged;
			// RschreibTischGruppe
			RschreibTischGruppe.AutoLayout = false;
			RschreibTischGruppe.IDColumnName = null;
			RschreibTischGruppe.Location = new Point(113, 49);
			RschreibTischGruppe.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			RschreibTischGruppe.MasterTemplate.AllowAddNewRow = false;
			RschreibTischGruppe.MasterTemplate.AllowDeleteRow = false;
			RschreibTischGruppe.MasterTemplate.AllowEditRow = false;
			RschreibTischGruppe.MasterTemplate.AllowRowResize = false;
			RschreibTischGruppe.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			RschreibTischGruppe.MasterTemplate.EnableFiltering = true;
			RschreibTischGruppe.MasterTemplate.EnableGrouping = false;
			RschreibTischGruppe.MasterTemplate.MultiSelect = true;
			RschreibTischGruppe.MasterTemplate.ViewDefinition = tableViewDefinition3;
			RschreibTischGruppe.Name = "RschreibTischGruppe";
			RschreibTischGruppe.ReadOnly = true;
			RschreibTischGruppe.ShowAssignedColumnsOnly = false;
			RschreibTischGruppe.Size = new Size(612, 200);
			RschreibTischGruppe.TabIndex = 32;
			RschreibTischGruppe.TitleText = "";
			RschreibTischGruppe.CurrentRowChanged += radsBerechtigungsGruppen_CurrentRowChanged;
			// RadPPZuordnung
			RadPPZuordnung.Controls.Add(rGB_Signaturen);
			RadPPZuordnung.Controls.Add(rGB_Alle);
			RadPPZuordnung.ItemSize = new SizeF(119f, 28f);
			RadPPZuordnung.Location = new Point(10, 37);
			RadPPZuordnung.Name = "RadPPZuordnung";
			RadPPZuordnung.Size = new Size(773, 600);
			RadPPZuordnung.Text = "";
			// rGB_Signaturen
			rGB_Signaturen.AccessibleRole = AccessibleRole.Grouping;
			rGB_Signaturen.Controls.Add(rGV_Signaturen);
			rGB_Signaturen.GroupBoxStyle = RadGroupBoxStyle.Office;
			rGB_Signaturen.HeaderText = "";
			rGB_Signaturen.Location = new Point(0, 0);
			rGB_Signaturen.Name = "rGB_Signaturen";
			rGB_Signaturen.Size = new Size(770, 220);
			rGB_Signaturen.TabIndex = 9;
			rGB_Signaturen.Text = "";
			// rGV_Signaturen
			rGV_Signaturen.AutoLayout = false;
			rGV_Signaturen.Dock = DockStyle.Fill;
			rGV_Signaturen.IDColumnName = null;
			rGV_Signaturen.Location = new Point(2, 18);
			rGV_Signaturen.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			rGV_Signaturen.MasterTemplate.AllowAddNewRow = false;
			rGV_Signaturen.MasterTemplate.AllowDeleteRow = false;
			rGV_Signaturen.MasterTemplate.AllowEditRow = false;
			rGV_Signaturen.MasterTemplate.AllowRowResize = false;
			rGV_Signaturen.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			rGV_Signaturen.MasterTemplate.EnableFiltering = true;
			rGV_Signaturen.MasterTemplate.EnableGrouping = false;
			rGV_Signaturen.MasterTemplate.MultiSelect = true;
			rGV_Signaturen.MasterTemplate.ViewDefinition = tableViewDefinition4;
			rGV_Signaturen.Name = "rGV_Signaturen";
			rGV_Signaturen.ReadOnly = true;
			rGV_Signaturen.ShowAssignedColumnsOnly = false;
			rGV_Signaturen.Size = new Size(766, 200);
			rGV_Signaturen.TabIndex = 33;
			rGV_Signaturen.TitleText = "";
			rGV_Signaturen.CurrentRowChanged += rGV_Signaturen_CurrentRowChanged;
			// rGB_Alle
			rGB_Alle.AccessibleRole = AccessibleRole.Grouping;
			rGB_Alle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			rGB_Alle.Controls.Add(radPageView2);
			rGB_Alle.GroupBoxStyle = RadGroupBoxStyle.Office;
			rGB_Alle.HeaderText = "";
			rGB_Alle.Location = new Point(0, 230);
			rGB_Alle.Name = "rGB_Alle";
			rGB_Alle.Size = new Size(776, 380);
			rGB_Alle.TabIndex = 8;
			rGB_Alle.Text = "";
			// radPageView2
			radPageView2.Controls.Add(RPPZuordnung);
			radPageView2.Controls.Add(RadPPAppRechte);
			radPageView2.DefaultPage = RPPZuordnung;
			radPageView2.Dock = DockStyle.Fill;
			radPageView2.Location = new Point(2, 18);
			radPageView2.Name = "radPageView2";
			radPageView2.SelectedPage = RPPZuordnung;
			radPageView2.Size = new Size(772, 360);
			radPageView2.TabIndex = 9;
			radPageView2.SelectedPageChanged += radPageView2_SelectedPageChanged;
			((RadPageViewStripElement)radPageView2.GetChildAt(0)).StripButtons = ~StripViewButtons.None;
			// RPPZuordnung
			RPPZuordnung.Controls.Add(radButton_Entfernen_Win);
			RPPZuordnung.Controls.Add(radButton_Anlagen_Win);
			RPPZuordnung.Controls.Add(radGroupBox2);
			RPPZuordnung.Controls.Add(radGroupBox3);
			RPPZuordnung.Location = new Point(10, 37);
			RPPZuordnung.Name = "RPPZuordnung";
			RPPZuordnung.Size = new Size(751, 312);
			RPPZuordnung.Text = "";
			// radButton_Entfernen_Win
			radButton_Entfernen_Win.Location = new Point(360, 111);
			radButton_Entfernen_Win.Name = "radButton_Entfernen_Win";
			radButton_Entfernen_Win.Size = new Size(32, 32);
			radButton_Entfernen_Win.TabIndex = 11;
			radButton_Entfernen_Win.Text = "";
			radButton_Entfernen_Win.Click += radButton_Entfernen_Win_Click;
			// radButton_Anlagen_Win
			radButton_Anlagen_Win.Location = new Point(360, 152);
			radButton_Anlagen_Win.Name = "radButton_Anlagen_Win";
			radButton_Anlagen_Win.Size = new Size(32, 32);
			radButton_Anlagen_Win.TabIndex = 12;
			radButton_Anlagen_Win.Text = "";
			radButton_Anlagen_Win.Click += radButton_Anlagen_Win_Click;
			// radGroupBox2
			radGroupBox2.AccessibleRole = AccessibleRole.Grouping;
			radGroupBox2.Controls.Add(DBMandaten);
			radGroupBox2.GroupBoxStyle = RadGroupBoxStyle.Office;
			radGroupBox2.HeaderText = "";
			radGroupBox2.Location = new Point(401, 0);
			radGroupBox2.Name = "radGroupBox2";
			radGroupBox2.Size = new Size(350, 312);
			radGroupBox2.TabIndex = 10;
			radGroupBox2.Text = "";
			// DBMandaten
			DBMandaten.AutoLayout = false;
			DBMandaten.Dock = DockStyle.Fill;
			DBMandaten.IDColumnName = null;
			DBMandaten.Location = new Point(2, 18);
			DBMandaten.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			DBMandaten.MasterTemplate.AllowAddNewRow = false;
			DBMandaten.MasterTemplate.AllowDeleteRow = false;
			DBMandaten.MasterTemplate.AllowEditRow = false;
			DBMandaten.MasterTemplate.AllowRowResize = false;
			DBMandaten.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			DBMandaten.MasterTemplate.EnableFiltering = true;
			DBMandaten.MasterTemplate.EnableGrouping = false;
			DBMandaten.MasterTemplate.MultiSelect = true;
			DBMandaten.MasterTemplate.ViewDefinition = tableViewDefinition5;
			DBMandaten.Name = "DBMandaten";
			DBMandaten.ShowAssignedColumnsOnly = false;
			DBMandaten.Size = new Size(346, 292);
			DBMandaten.TabIndex = 0;
			DBMandaten.TitleText = "";
			// radGroupBox3
			radGroupBox3.AccessibleRole = AccessibleRole.Grouping;
			radGroupBox3.Controls.Add(rGV_Gruppen);
			radGroupBox3.GroupBoxStyle = RadGroupBoxStyle.Office;
			radGroupBox3.HeaderText = "";
			radGroupBox3.Location = new Point(0, 0);
			radGroupBox3.Name = "radGroupBox3";
			radGroupBox3.Size = new Size(350, 312);
			radGroupBox3.TabIndex = 1;
			radGroupBox3.Text = "";
			// rGV_Gruppen
			rGV_Gruppen.AutoLayout = false;
			rGV_Gruppen.Dock = DockStyle.Fill;
			rGV_Gruppen.IDColumnName = null;
			rGV_Gruppen.Location = new Point(2, 18);
			rGV_Gruppen.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			rGV_Gruppen.MasterTemplate.AllowAddNewRow = false;
			rGV_Gruppen.MasterTemplate.AllowDeleteRow = false;
			rGV_Gruppen.MasterTemplate.AllowEditRow = false;
			rGV_Gruppen.MasterTemplate.AllowRowResize = false;
			rGV_Gruppen.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			rGV_Gruppen.MasterTemplate.EnableFiltering = true;
			rGV_Gruppen.MasterTemplate.EnableGrouping = false;
			rGV_Gruppen.MasterTemplate.MultiSelect = true;
			rGV_Gruppen.MasterTemplate.ViewDefinition = tableViewDefinition6;
			rGV_Gruppen.Name = "rGV_Gruppen";
			rGV_Gruppen.ShowAssignedColumnsOnly = false;
			rGV_Gruppen.Size = new Size(346, 292);
			rGV_Gruppen.TabIndex = 0;
			rGV_Gruppen.TitleText = "";
			// RadPPAppRechte
			RadPPAppRechte.Controls.Add(radButton_Anlagen_App);
			RadPPAppRechte.Controls.Add(radButton_Entfernen_App);
			RadPPAppRechte.Controls.Add(rGB_DBRechte);
			RadPPAppRechte.Controls.Add(rGB_Rechte);
			RadPPAppRechte.Location = new Point(10, 37);
			RadPPAppRechte.Name = "RadPPAppRechte";
			RadPPAppRechte.Size = new Size(751, 312);
			RadPPAppRechte.Text = "";
			// radButton_Anlagen_App
			radButton_Anlagen_App.Location = new Point(360, 152);
			radButton_Anlagen_App.Name = "radButton_Anlagen_App";
			radButton_Anlagen_App.Size = new Size(32, 32);
			radButton_Anlagen_App.TabIndex = 9;
			radButton_Anlagen_App.Text = "";
			radButton_Anlagen_App.Click += radButton_Anlagen_App_Click;
			// radButton_Entfernen_App
			radButton_Entfernen_App.Location = new Point(360, 111);
			radButton_Entfernen_App.Name = "radButton_Entfernen_App";
			radButton_Entfernen_App.Size = new Size(32, 32);
			radButton_Entfernen_App.TabIndex = 8;
			radButton_Entfernen_App.Text = "";
			radButton_Entfernen_App.Click += radButton_Entfernen_App_Click;
			// rGB_DBRechte
			rGB_DBRechte.AccessibleRole = AccessibleRole.Grouping;
			rGB_DBRechte.Controls.Add(rGV_DB_Alle);
			rGB_DBRechte.GroupBoxStyle = RadGroupBoxStyle.Office;
			rGB_DBRechte.HeaderText = "";
			rGB_DBRechte.Location = new Point(401, 0);
			rGB_DBRechte.Name = "rGB_DBRechte";
			rGB_DBRechte.Size = new Size(350, 312);
			rGB_DBRechte.TabIndex = 1;
			rGB_DBRechte.Text = "";
			// rGV_DB_Alle
			rGV_DB_Alle.AutoLayout = false;
			rGV_DB_Alle.Dock = DockStyle.Fill;
			rGV_DB_Alle.IDColumnName = null;
			rGV_DB_Alle.Location = new Point(2, 18);
			rGV_DB_Alle.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			rGV_DB_Alle.MasterTemplate.AllowAddNewRow = false;
			rGV_DB_Alle.MasterTemplate.AllowDeleteRow = false;
			rGV_DB_Alle.MasterTemplate.AllowEditRow = false;
			rGV_DB_Alle.MasterTemplate.AllowRowResize = false;
			rGV_DB_Alle.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			rGV_DB_Alle.MasterTemplate.EnableFiltering = true;
			rGV_DB_Alle.MasterTemplate.EnableGrouping = false;
			rGV_DB_Alle.MasterTemplate.MultiSelect = true;
			rGV_DB_Alle.MasterTemplate.ViewDefinition = tableViewDefinition7;
			rGV_DB_Alle.Name = "rGV_DB_Alle";
			rGV_DB_Alle.ShowAssignedColumnsOnly = false;
			rGV_DB_Alle.Size = new Size(346, 292);
			rGV_DB_Alle.TabIndex = 0;
			rGV_DB_Alle.TitleText = "";
			// rGB_Rechte
			rGB_Rechte.AccessibleRole = AccessibleRole.Grouping;
			rGB_Rechte.Controls.Add(rGV_DDB_Alle);
			rGB_Rechte.GroupBoxStyle = RadGroupBoxStyle.Office;
			rGB_Rechte.HeaderText = "";
			rGB_Rechte.Location = new Point(0, 0);
			rGB_Rechte.Name = "rGB_Rechte";
			rGB_Rechte.Size = new Size(350, 312);
			rGB_Rechte.TabIndex = 0;
			rGB_Rechte.Text = "";
			// rGV_DDB_Alle
			rGV_DDB_Alle.AutoLayout = false;
			rGV_DDB_Alle.Dock = DockStyle.Fill;
			rGV_DDB_Alle.IDColumnName = null;
			rGV_DDB_Alle.Location = new Point(2, 18);
			rGV_DDB_Alle.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			rGV_DDB_Alle.MasterTemplate.AllowAddNewRow = false;
			rGV_DDB_Alle.MasterTemplate.AllowDeleteRow = false;
			rGV_DDB_Alle.MasterTemplate.AllowEditRow = false;
			rGV_DDB_Alle.MasterTemplate.AllowRowResize = false;
			rGV_DDB_Alle.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			rGV_DDB_Alle.MasterTemplate.EnableFiltering = true;
			rGV_DDB_Alle.MasterTemplate.EnableGrouping = false;
			rGV_DDB_Alle.MasterTemplate.MultiSelect = true;
			rGV_DDB_Alle.MasterTemplate.ViewDefinition = tableViewDefinition8;
			rGV_DDB_Alle.Name = "rGV_DDB_Alle";
			rGV_DDB_Alle.ShowAssignedColumnsOnly = false;
			rGV_DDB_Alle.Size = new Size(346, 292);
			rGV_DDB_Alle.TabIndex = 0;
			rGV_DDB_Alle.TitleText = "";
			// radB_Speichern
			radB_Speichern.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			radB_Speichern.DialogResult = DialogResult.Cancel;
			radB_Speichern.Location = new Point(432, 681);
			radB_Speichern.Name = "radB_Speichern";
			radB_Speichern.Size = new Size(110, 32);
			radB_Speichern.TabIndex = 2;
			radB_Speichern.Text = "";
			radB_Speichern.Click += radB_Speichern_Click;
			// radBAbbrechen
			radBAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			radBAbbrechen.DialogResult = DialogResult.Cancel;
			radBAbbrechen.Location = new Point(679, 681);
			radBAbbrechen.Name = "radBAbbrechen";
			radBAbbrechen.Size = new Size(110, 32);
			radBAbbrechen.TabIndex = 0;
			radBAbbrechen.Text = "";
			radBAbbrechen.Click += radB_Abbrechen_Click;
			// radBSpeichernSchliesen
			radBSpeichernSchliesen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			radBSpeichernSchliesen.DialogResult = DialogResult.Cancel;
			radBSpeichernSchliesen.Location = new Point(555, 681);
			radBSpeichernSchliesen.Name = "radBSpeichernSchliesen";
			radBSpeichernSchliesen.Size = new Size(110, 32);
			radBSpeichernSchliesen.TabIndex = 1;
			radBSpeichernSchliesen.Text = "";
			radBSpeichernSchliesen.Click += radBSpeichernSchliesen_Click;
			// SignaturZuweisungForm
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(801, 729);
			Controls.Add(radBSpeichernSchliesen);
			Controls.Add(radB_Speichern);
			Controls.Add(radBAbbrechen);
			Controls.Add(radGroupBox1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "SignaturZuweisungForm";
			ShowIcon = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "";
			FormClosing += FrmZugriffAuf_FormClosing;
			Load += FrmZugriffAuf_Load;
			((ISupportInitialize)radGroupBox1).EndInit();
			radGroupBox1.ResumeLayout(false);
			((ISupportInitialize)radPageView1).EndInit();
			radPageView1.ResumeLayout(false);
			RadPPZugriffRechte.ResumeLayout(false);
			RadPPZugriffRechte.PerformLayout();
			((ISupportInitialize)radsBerechtigungsGruppen.MasterTemplate).EndInit();
			((ISupportInitialize)radsBerechtigungsGruppen).EndInit();
			((ISupportInitialize)radLSuchenIn).EndInit();
			((ISupportInitialize)radLschreibTischGruppe).EndInit();
			((ISupportInitialize)radLBerechitigungsGruppe).EndInit();
			((ISupportInitialize)radsSuchenIn).EndInit();
			((ISupportInitialize)rNutzerGruppe.MasterTemplate).EndInit();
			((ISupportInitialize)rNutzerGruppe).EndInit();
			((ISupportInitialize)RschreibTischGruppe.MasterTemplate).EndInit();
			((ISupportInitialize)RschreibTischGruppe).EndInit();
			RadPPZuordnung.ResumeLayout(false);
			((ISupportInitialize)rGB_Signaturen).EndInit();
			rGB_Signaturen.ResumeLayout(false);
			((ISupportInitialize)rGV_Signaturen.MasterTemplate).EndInit();
			((ISupportInitialize)rGV_Signaturen).EndInit();
			((ISupportInitialize)rGB_Alle).EndInit();
			rGB_Alle.ResumeLayout(false);
			((ISupportInitialize)radPageView2).EndInit();
			radPageView2.ResumeLayout(false);
			RPPZuordnung.ResumeLayout(false);
			((ISupportInitialize)radButton_Entfernen_Win).EndInit();
			((ISupportInitialize)radButton_Anlagen_Win).EndInit();
			((ISupportInitialize)radGroupBox2).EndInit();
			radGroupBox2.ResumeLayout(false);
			((ISupportInitialize)DBMandaten.MasterTemplate).EndInit();
			((ISupportInitialize)DBMandaten).EndInit();
			((ISupportInitialize)radGroupBox3).EndInit();
			radGroupBox3.ResumeLayout(false);
			((ISupportInitialize)rGV_Gruppen.MasterTemplate).EndInit();
			((ISupportInitialize)rGV_Gruppen).EndInit();
			RadPPAppRechte.ResumeLayout(false);
			((ISupportInitialize)radButton_Anlagen_App).EndInit();
			((ISupportInitialize)radButton_Entfernen_App).EndInit();
			((ISupportInitialize)rGB_DBRechte).EndInit();
			rGB_DBRechte.ResumeLayout(false);
			((ISupportInitialize)rGV_DB_Alle.MasterTemplate).EndInit();
			((ISupportInitialize)rGV_DB_Alle).EndInit();
			((ISupportInitialize)rGB_Rechte).EndInit();
			rGB_Rechte.ResumeLayout(false);
			((ISupportInitialize)rGV_DDB_Alle.MasterTemplate).EndInit();
			((ISupportInitialize)rGV_DDB_Alle).EndInit();
			((ISupportInitialize)radB_Speichern).EndInit();
			((ISupportInitialize)radBAbbrechen).EndInit();
			((ISupportInitialize)radBSpeichernSchliesen).EndInit();
			ResumeLayout(false);
		}
	}
}
