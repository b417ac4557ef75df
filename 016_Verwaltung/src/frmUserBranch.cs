/*
 * Lets a user's branch assignments be edited in two lists. The load handler fills the left list
 * with branches not linked to the user and the right list with linked ones. The move buttons and
 * double-clicks shift names between the lists, and OK rewrites the user's TBBRANCHUSER rows from
 * the right list. InitForm must run before the form is shown, because the load and OK handlers
 * build their queries from the stored user id, and OK writes into the parent form's txtBranch.
 */
using System;
using System.Windows.Forms;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
	public partial class frmUserBranch : System.Windows.Forms.Form
	{
		private frmUser parentForm;
		private string idUser;

		public frmUserBranch()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Keeps the calling form and the user id, as a string, for later query building.
		/// </summary>
		public void InitForm(ref frmUser objForm, int iIDUser)
		{
			parentForm = objForm;
			idUser = Convert.ToString(iIDUser);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			int c;
			for (c = 0; c < lstLeft.SelectedItems.Count; c++)
			{
				lstRight.Items.Add(lstLeft.SelectedItems[c]);
			}

			// d stays 0: each Remove also drops the item from SelectedItems, so Count shrinks
			// until the selection is empty.
			int d = 0;
			while (d < lstLeft.SelectedItems.Count)
			{
				lstLeft.Items.Remove(lstLeft.SelectedItems[d]);
			}
		}

		private void btnRemove_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Moves the right-hand selection back to the left. lstRight keeps the default single
		/// selection mode, so at most one item moves.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			int c;
			for (c = 0; c < lstRight.SelectedItems.Count; c++)
			{
				lstLeft.Items.Add(lstRight.SelectedItems[c]);
			}

			int d = 0;
			while (d < lstRight.SelectedItems.Count)
			{
				lstRight.Items.Remove(lstRight.SelectedItems[d]);
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			string sSQL;
			System.Data.DataTable DataTable;
			clsDatabase objDB = new clsDatabase();
			sSQL = "";

			// All old links are deleted first, so the right list becomes the complete new set of
			// links.
			sSQL = "DELETE FROM TBBRANCHUSER WHERE IDUSER ='" + idUser + "'";
			objDB.ExecuteSQL(sSQL);

			parentForm.txtBranch.Text = "";

			for (int i = 0; i < lstRight.Items.Count; i++)
			{
				// Doubling apostrophes lets a name containing a quote still match as a SQL string
				// literal.
				sSQL = "SELECT * FROM TBBRANCH WHERE NAME = '" + lstRight.Items[i]?.ToString().Replace("'", "''") + "'";
				DataTable = lanneno.SQL.SqlAccessor.GetDataTable(sSQL);
				// A name with no matching branch is skipped and adds nothing to the text box or
				// the table.
				if (DataTable.Rows.Count == 0)
					continue;
				// For branches with ids 3 and 7 the parent text becomes "3;7;".
				parentForm.txtBranch.Text = parentForm.txtBranch.Text + objDB.GetString(DataTable.Rows[0]["IDBranch"]) + ";";

				sSQL = "INSERT INTO TBBRANCHUSER(IDUSER, IDBRANCH) VALUES('" + idUser + "','" + DataTable.Rows[0]["IDBranch"]?.ToString() + "');";
				objDB.ExecuteSQL(sSQL);
			}

			Close();
		}

		private void frmUserBranch_Load(object sender, EventArgs e)
		{
			string sSQL = "";
			clsDatabase objDB = new clsDatabase();

			// Only branches not yet linked to this user go into the left list.
			sSQL = "SELECT * FROM TBBRANCH Where IDBRANCH NOT IN(SELECT IDBRANCH FROM OneDataDBO.TBBRANCHUSER Where IdUser IN('" + idUser + "'));";
			System.Data.DataTable DataTable = lanneno.SQL.SqlAccessor.GetDataTable(sSQL);
			long lMax = DataTable.Rows.Count;
			for (int i = 0; i < lMax; i++)
			{
				lstLeft.Items.Add(Convert.ToString(DataTable.Rows[i]["Name"]));
			}

			// Branches already linked to the user fill the right list.
			sSQL = "SELECT * FROM TBBRANCH INNER JOIN OneDataDBO.TBBRANCHUSER ON TBBRANCH.IDBRANCH = TBBRANCHUSER.IDBRANCH Where IdUser IN('" + idUser + "');";
			DataTable = lanneno.SQL.SqlAccessor.GetDataTable(sSQL);
			lMax = DataTable.Rows.Count;
			for (int i = 0; i < lMax; i++)
			{
				lstRight.Items.Add(Convert.ToString(DataTable.Rows[i]["Name"]));
			}
		}

		private void lstLeft_DoubleClick(object sender, EventArgs e)
		{
			int c;
			for (c = 0; c < lstLeft.SelectedItems.Count; c++)
			{
				lstRight.Items.Add(lstLeft.SelectedItems[c]);
			}

			int d = 0;
			while (d < lstLeft.SelectedItems.Count)
			{
				lstLeft.Items.Remove(lstLeft.SelectedItems[d]);
			}
		}

		private void lstRight_DoubleClick(object sender, EventArgs e)
		{
			int c;
			for (c = 0; c < lstRight.SelectedItems.Count; c++)
			{
				lstLeft.Items.Add(lstRight.SelectedItems[c]);
			}

			int d = 0;
			while (d < lstRight.SelectedItems.Count)
			{
				lstRight.Items.Remove(lstRight.SelectedItems[d]);
			}
		}
	}
}
