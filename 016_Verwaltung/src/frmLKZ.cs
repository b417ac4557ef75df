/*
 * Lets a user pick country entries for one ID and stores them as that ID's rows in tbLKZ. InitForm
 * must run before the form loads, since the load queries and OK both use the ID it keeps. Load
 * fills the left list with every country whose tbLanguage_ID equals that ID, and the right list
 * with those already stored for it. The buttons and double-clicks move entries between the lists.
 * OK rewrites the stored rows from the right list and writes the country names into the calling
 * form's text field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Verwaltung.Classes.LannenoControls;
using System.Drawing;
using System.Windows.Forms;
namespace Verwaltung
{
	public class frmLKZ : Form
	{
		private frmUser objUserForm;
		private string strUserID;
		private IContainer components;
		public frmLKZ()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Must be called before the form is shown, because the load handler reads strUserID and OK
		/// writes into objForm.txtLKZ.
		/// </summary>
		public void InitForm(ref frmUser objForm, int iIDUser)
		{
			objUserForm = objForm;
			strUserID = Convert.ToString(iIDUser);
		}
		/// <summary>
		/// Adds every selected entry to the other list first, then removes them. Removing an entry
		/// also drops it from SelectedItems, which is why the second loop keeps taking index 0
		/// until none is left.
		/// </summary>
		private void cmdSelect_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < lstLand.SelectedItems.Count; i++)
			{
				lstMitglieder.Items.Add(lstLand.SelectedItems[i]);
			}
			while (lstLand.SelectedItems.Count > 0)
			{
				lstLand.Items.Remove(lstLand.SelectedItems[0]);
			}
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// Same two steps as the select handler, in the other direction. The right list allows only
		/// one selected entry at a time.
		/// </summary>
		private void cmdRemove_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < lstMitglieder.SelectedItems.Count; i++)
			{
				lstLand.Items.Add(lstMitglieder.SelectedItems[i]);
			}
			while (lstMitglieder.SelectedItems.Count > 0)
			{
				lstMitglieder.Items.Remove(lstMitglieder.SelectedItems[0]);
			}
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			string strSQL = "";
			string strLKZ = "";
			string strInsertSQL = "";
			MsSqlDataAccessController msSqlDataAccessController = new MsSqlDataAccessController();
			// The stored assignment is replaced as a whole: the names and the rows are built first,
			// so an entry that throws leaves the stored rows and the text field as they were; then
			// all rows for this user go and one row per listed entry is written, in one batch. An
			// empty list leaves the user with no rows.
			for (int i = 0; i < lstMitglieder.Items.Count; i++)
			{
				// The first three characters of the entry are the padded country_ID the load put
				// before the code. An entry shorter than three characters throws.
				strSQL = "SELECT * FROM tbcountry WHERE country_ID=" + lstMitglieder.Items[i].ToString().Substring(0, 3).Trim() + ";";
				DataTable dataTable = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(strSQL);
				// Each name is followed by "; ", so names A and B give "A; B; ". Both this line
				// and the insert read Rows[0], so the lookup must find a row or the loop throws.
				strLKZ = strLKZ + msSqlDataAccessController.ToSafeString(dataTable.Rows[0]["Country_Land"]) + "; ";
				strInsertSQL = strInsertSQL + "INSERT INTO tbLKZ (tbLKZ_ID   , Country_Land) VALUES (" + strUserID + " , '" + dataTable.Rows[0]["Country_Land"]?.ToString().Replace("'", "''") + "');";
			}
			strSQL = "DELETE FROM tbLKZ WHERE tbLKZ_ID=" + strUserID + ";" + strInsertSQL;
			msSqlDataAccessController.ExecuteSQL(strSQL);
			objUserForm.txtLKZ.Text = strLKZ;
			Close();
		}
		private void frmLKZ_Load(object sender, EventArgs e)
		{
			string strSQL = "";
			new MsSqlDataAccessController();
			strSQL = "SELECT Country_ID,Country_Code FROM tbCountry WHERE tbLanguage_ID=" + strUserID + " ORDER BY Country_Land;";
			DataTable dataTable = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(strSQL);
			long rowCount = dataTable.Rows.Count;
			for (int i = 0; i < rowCount; i++)
			{
				// Pads the ID to three characters, so ID 12 with code DE gives "12 DE". OK reads
				// the first three characters back as the ID.
				lstLand.Items.Add(Convert.ToString(dataTable.Rows[i]["Country_ID"]).PadRight(3, ' ') + Convert.ToString(dataTable.Rows[i]["Country_Code"]));
			}
			// The stored names are looked up among these countries, so the member list shows its
			// entries in the same form as the country list, which OK reads.
			strSQL = "SELECT Country_ID,Country_Code FROM tbCountry WHERE tbLanguage_ID=" + strUserID + " AND Country_Land IN (SELECT Country_Land FROM tbLKZ WHERE tbLKZ_ID=" + strUserID + ") ORDER BY Country_Land;";
			dataTable = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(strSQL);
			rowCount = dataTable.Rows.Count;
			for (int i = 0; i < rowCount; i++)
			{
				lstMitglieder.Items.Add(Convert.ToString(dataTable.Rows[i]["Country_ID"]).PadRight(3, ' ') + Convert.ToString(dataTable.Rows[i]["Country_Code"]));
			}
		}
		private void lstLand_DoubleClick(object sender, EventArgs e)
		{
			for (int i = 0; i < lstLand.SelectedItems.Count; i++)
			{
				// Like the button, double-click adds the entry with its ID, which OK reads.
				lstMitglieder.Items.Add(lstLand.SelectedItems[i]);
			}
			while (lstLand.SelectedItems.Count > 0)
			{
				lstLand.Items.Remove(lstLand.SelectedItems[0]);
			}
		}
		private void lstMitglieder_DoubleClick(object sender, EventArgs e)
		{
			for (int i = 0; i < lstMitglieder.SelectedItems.Count; i++)
			{
				lstLand.Items.Add(lstMitglieder.SelectedItems[i]);
			}
			while (lstMitglieder.SelectedItems.Count > 0)
			{
				lstMitglieder.Items.Remove(lstMitglieder.SelectedItems[0]);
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
		/// Only lstLand is set to MultiExtended, so several entries can be selected at once there.
		/// lstMitglieder keeps the default single selection.
		/// </summary>
		private void InitializeComponent()
		{
			btnCancel = new Button();
			btnOK = new Button();
			Label2 = new Label();
			Label1 = new Label();
			lstMitglieder = new ListBox();
			lstLand = new ListBox();
			cmdRemove = new Button();
			cmdSelect = new Button();
			base.SuspendLayout();
			btnCancel.Font = new System.Drawing.Font("MS Sans Serif", 8.25f, FontStyle.Bold);
			btnCancel.ImeMode = ImeMode.NoControl;
			btnCancel.Location = new Point(532, 80);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(100, 26);
			btnCancel.TabIndex = 13;
			btnCancel.Text = "Abbrechen";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			btnOK.Font = new System.Drawing.Font("MS Sans Serif", 8.25f, FontStyle.Bold);
			btnOK.ImeMode = ImeMode.NoControl;
			btnOK.Location = new Point(532, 47);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(100, 26);
			btnOK.TabIndex = 12;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = true;
			btnOK.Click += new EventHandler(btnOK_Click);
			Label2.AutoSize = true;
			Label2.Font = new System.Drawing.Font("MS Sans Serif", 8.25f, FontStyle.Bold);
			Label2.ImeMode = ImeMode.NoControl;
			Label2.Location = new Point(292, 19);
			Label2.Name = "Label2";
			Label2.Size = new Size(79, 14);
			Label2.TabIndex = 11;
			Label2.Text = "Mitgliedsliste";
			Label1.AutoSize = true;
			Label1.Font = new System.Drawing.Font("MS Sans Serif", 8.25f, FontStyle.Bold);
			Label1.ImeMode = ImeMode.NoControl;
			Label1.Location = new Point(8, 19);
			Label1.Name = "Label1";
			Label1.Size = new Size(59, 14);
			Label1.TabIndex = 10;
			Label1.Text = "Land-Liste";
			lstMitglieder.Font = new System.Drawing.Font("MS Sans Serif", 8.25f, FontStyle.Bold);
			lstMitglieder.FormattingEnabled = true;
			lstMitglieder.ItemHeight = 14;
			lstMitglieder.Location = new Point(295, 47);
			lstMitglieder.Name = "lstMitglieder";
			lstMitglieder.Size = new Size(219, 298);
			lstMitglieder.TabIndex = 9;
			lstMitglieder.DoubleClick += new EventHandler(lstMitglieder_DoubleClick);
			lstLand.Font = new System.Drawing.Font("MS Sans Serif", 8.25f, FontStyle.Bold);
			lstLand.FormattingEnabled = true;
			lstLand.ItemHeight = 14;
			lstLand.Location = new Point(7, 47);
			lstLand.Name = "lstLand";
			lstLand.SelectionMode = SelectionMode.MultiExtended;
			lstLand.Size = new Size(219, 298);
			lstLand.TabIndex = 8;
			lstLand.DoubleClick += new EventHandler(lstLand_DoubleClick);
			cmdRemove.Font = new System.Drawing.Font("MS Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdRemove.Location = new Point(232, 178);
			cmdRemove.Name = "cmdRemove";
			cmdRemove.Size = new Size(61, 24);
			cmdRemove.TabIndex = 25;
			cmdRemove.Text = ">>";
			cmdRemove.UseVisualStyleBackColor = true;
			cmdRemove.Click += new EventHandler(cmdRemove_Click);
			cmdSelect.Font = new System.Drawing.Font("MS Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			cmdSelect.Location = new Point(232, 148);
			cmdSelect.Name = "cmdSelect";
			cmdSelect.Size = new Size(61, 24);
			cmdSelect.TabIndex = 24;
			cmdSelect.Text = "<<";
			cmdSelect.UseVisualStyleBackColor = true;
			cmdSelect.Click += new EventHandler(cmdSelect_Click);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(640, 363);
			ControlBox = false;
			base.Controls.Add(cmdRemove);
			base.Controls.Add(cmdSelect);
			base.Controls.Add(btnCancel);
			base.Controls.Add(btnOK);
			base.Controls.Add(Label2);
			base.Controls.Add(Label1);
			base.Controls.Add(lstMitglieder);
			base.Controls.Add(lstLand);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			MaximizeBox = false;
			MinimizeBox = false;
			base.Name = "frmLKZ";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Zuordung von Ländercodes";
			base.Load += new EventHandler(frmLKZ_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private ListBox lstLand;
		private ListBox lstMitglieder;
		private Label Label1;
		private Label Label2;
		private Button btnOK;
		private Button btnCancel;
		private Button cmdSelect;
		private Button cmdRemove;
	}
}
