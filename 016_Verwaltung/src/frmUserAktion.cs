/*
 * Lets an operator move entries between an "available" list and an "allowed" list for one user,
 * then writes the allowed set to the database. InitForm must run before the form loads, because
 * the Load handler builds both of its list queries from the stored user id. On OK, one statement
 * keyed by the user id runs first. Then each allowed entry is looked up and used in a second
 * statement, and the form closes. Cancel closes the form without touching the database.
 */
using System;
using System.Data;
using System.Collections.Generic;

namespace Verwaltung
{
	public class frmUserAktion : System.Windows.Forms.Form
	{
		private frmUser objParentForm;

		/// <summary>
		/// User id as text, spliced into every query built in Load and OK; it is null until
		/// InitForm sets it.
		/// </summary>
		private string strIDUser;
		#region Vom Windows Form-Designer generierter Code

		//Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		public frmUserAktion()
		{
			Verwaltung.ObfuscatorRuntime.Initialize();
			InitializeComponent();
		}
		/// <summary>
		/// Call this before showing the form, since the Load handler reads strIDUser; because the
		/// id arrives as an int, the text holds only digits and an optional minus sign.
		/// </summary>
		public void InitForm(ref frmUser objForm, int iIDUser)
		{
			objParentForm = objForm;

			strIDUser = System.Convert.ToString(iIDUser);
		}

		//Für den Windows Form-Designer ist folgende Prozedur erforderlich
		//Sie kann mit dem Windows Form-Designer modifiziert werden.
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label lblAllowed;
		private System.Windows.Forms.Label lblAvailable;
		private System.Windows.Forms.ListBox lstAllowed;
		private System.Windows.Forms.ListBox lstAvailable;
		//erfordert für den Windows Form-Designer.
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Copies first and removes afterwards, because removing inside the first loop would shrink
		/// SelectedItems under the index. The while loop keeps j at 0: each Remove also drops the
		/// item from SelectedItems. For example, with 3 selected there are 3 adds, then 3 removals,
		/// each at index 0.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			int i;
			for (i = 0; (i <= (lstAvailable.SelectedItems.Count - 1)); i++)
			{
				lstAllowed.Items.Add(lstAvailable.SelectedItems[i]);
			}

			int j = 0;
			while (j < lstAvailable.SelectedItems.Count)
			{
				lstAvailable.Items.Remove(lstAvailable.SelectedItems[j]);
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Mirror of btnAdd_Click from allowed back to available; lstAllowed keeps the default
		/// single-item selection, so at most one entry moves.
		/// </summary>
		private void btnRemove_Click(object sender, System.EventArgs e)
		{
			int i;
			for (i = 0; (i <= (lstAllowed.SelectedItems.Count - 1)); i++)
			{
				lstAvailable.Items.Add(lstAllowed.SelectedItems[i]);
			}

			int j = 0;
			while (j < lstAllowed.SelectedItems.Count)
			{
				lstAllowed.Items.Remove(lstAllowed.SelectedItems[j]);
			}
		}

		/// <summary>
		/// The list as shown is what gets written. The first statement runs once with the user id
		/// before any per-entry work, so it runs even when the allowed list is empty.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			string strSQL;
			DataTable dtbl;
			Verwaltung.SqlFunktionen iSQLAccess = new Verwaltung.SqlFunktionen();

			strSQL = "";
			strSQL = HiddenStrings.HiddenText.Get(unchecked(-1702924473 - -155375533) ^ -1547010856) + strIDUser + HiddenStrings.HiddenText.Get(-607679885 ^ -607682289);
			iSQLAccess.ExecuteSQL(strSQL);

			for (int i = 0; (i <= (lstAllowed.Items.Count - 1)); i++)
			{
				// Single quotes in the entry text are doubled before it goes into the lookup, so
				// an entry such as O'Neil becomes O''Neil inside the SQL literal.
				strSQL = HiddenStrings.HiddenText.Get(~1759457439 ^ -1758923496) + lstAllowed.Items[i]?.ToString()?.Replace("'", "''") + HiddenStrings.HiddenText.Get(-1557102546 ^ -1557099694);
				dtbl = lanneno.SQL.SqlAccessor.GetDataTable(strSQL);
				// The value comes from the first row of the lookup; a listed entry without a
				// matching row in that table is skipped.
				if (dtbl.Rows.Count == 0)
				{
					continue;
				}
				// Splices the user id and one column of the lookup's first row into the second
				// statement; any further rows are ignored.
				strSQL = HiddenStrings.HiddenText.Get(-1901846550 ^ 901357267 ^ -1156203571) + strIDUser + HiddenStrings.HiddenText.Get(2064226405 ^ 2064183621) + dtbl.Rows[0][HiddenStrings.HiddenText.Get(unchecked(-(558261242)) ^ -558295696)]?.ToString() + HiddenStrings.HiddenText.Get(-911223397 ^ -911253679);
				iSQLAccess.ExecuteSQL(strSQL);
			}

			this.Close();
		}

		/// <summary>
		/// Fills available from the first query and allowed from the second, both keyed by
		/// strIDUser, taking one column per row. Convert.ToString turns a database null into an
		/// empty entry.
		/// </summary>
		private void frmUserAktion_Load(object sender, System.EventArgs e)
		{
			string strSQLallg;
			strSQLallg = "";
			Verwaltung.SqlFunktionen iSQLAccess = new Verwaltung.SqlFunktionen();

			strSQLallg = HiddenStrings.HiddenText.Get(unchecked(-970003067 + 1705893083) ^ 735375620) + strIDUser + HiddenStrings.HiddenText.Get(-607679885 ^ -608041661);
			DataTable dtbl = lanneno.SQL.SqlAccessor.GetDataTable(strSQLallg);
			var rows = dtbl.Rows.Count;
			int i = 0;
			for (; i < rows; i++)
			{
				lstAvailable.Items.Add(Convert.ToString(dtbl.Rows[i][HiddenStrings.HiddenText.Get(2070718311 ^ 2070687347)]));
			}
			strSQLallg = HiddenStrings.HiddenText.Get(-1820329661 ^ -2096154982 ^ 276362145) + strIDUser + HiddenStrings.HiddenText.Get(1125730375 ^ 1125868795);
			dtbl = lanneno.SQL.SqlAccessor.GetDataTable(strSQLallg);
			rows = dtbl.Rows.Count;
			i = 0;
			for (; i < rows; i++)
			{
				lstAllowed.Items.Add(Convert.ToString(dtbl.Rows[i][HiddenStrings.HiddenText.Get(1894340142 ^ 1894375226)]));
			}
		}

		/// <summary>
		/// Double-clicking does the same as btnAdd_Click.
		/// </summary>
		private void lstAvailable_DoubleClick(object sender, System.EventArgs e)
		{
			int i;
			for (i = 0; (i <= (lstAvailable.SelectedItems.Count - 1)); i++)
			{
				lstAllowed.Items.Add(lstAvailable.SelectedItems[i]);
			}

			int j = 0;
			while (j < lstAvailable.SelectedItems.Count)
			{
				lstAvailable.Items.Remove(lstAvailable.SelectedItems[j]);
			}
		}

		/// <summary>
		/// Double-clicking does the same as btnRemove_Click.
		/// </summary>
		private void lstAllowed_DoubleClick(object sender, System.EventArgs e)
		{
			int i;
			for (i = 0; (i <= (lstAllowed.SelectedItems.Count - 1)); i++)
			{
				lstAvailable.Items.Add(lstAllowed.SelectedItems[i]);
			}

			int j = 0;
			while (j < lstAllowed.SelectedItems.Count)
			{
				lstAllowed.Items.Remove(lstAllowed.SelectedItems[j]);
			}
		}
		//HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich
		//Sie kann mit dem Windows Form-Designer modifiziert werden.  
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		private void InitializeComponent()
		{
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.lblAllowed = new System.Windows.Forms.Label();
			this.lblAvailable = new System.Windows.Forms.Label();
			this.lstAllowed = new System.Windows.Forms.ListBox();
			this.lstAvailable = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			this.btnRemove.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~-122598561 ^ 122564994), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnRemove.Location = new System.Drawing.Point(237, 191);
			this.btnRemove.Name = HiddenStrings.HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829708457);
			this.btnRemove.Size = new System.Drawing.Size(61, 24);
			this.btnRemove.TabIndex = 49;
			this.btnRemove.Text = HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1609999266);
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			this.btnAdd.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(~103432711 ^ -103466790), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAdd.Location = new System.Drawing.Point(237, 161);
			this.btnAdd.Name = HiddenStrings.HiddenText.Get(~523308686 ^ -523537239);
			this.btnAdd.Size = new System.Drawing.Size(61, 24);
			this.btnAdd.TabIndex = 48;
			this.btnAdd.Text = HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073363168);
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.btnCancel.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1894340142 ^ 1894372108), 8.25F, System.Drawing.FontStyle.Bold);
			this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(537, 93);
			this.btnCancel.Name = HiddenStrings.HiddenText.Get(unchecked(1909846069 - -1751619875) ^ -633820538);
			this.btnCancel.Size = new System.Drawing.Size(100, 26);
			this.btnCancel.TabIndex = 47;
			this.btnCancel.Text = HiddenStrings.HiddenText.Get(1944168357 ^ 1944081273);
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnOK.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(-2066497947 ^ -2066531513), 8.25F, System.Drawing.FontStyle.Bold);
			this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnOK.Location = new System.Drawing.Point(537, 60);
			this.btnOK.Name = HiddenStrings.HiddenText.Get(801937942 ^ 802042218);
			this.btnOK.Size = new System.Drawing.Size(100, 26);
			this.btnOK.TabIndex = 46;
			this.btnOK.Text = HiddenStrings.HiddenText.Get(-1316657662 ^ -1316500088);
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			this.lblAllowed.AutoSize = true;
			this.lblAllowed.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694925358), 8.25F, System.Drawing.FontStyle.Bold);
			this.lblAllowed.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblAllowed.Location = new System.Drawing.Point(297, 32);
			this.lblAllowed.Name = HiddenStrings.HiddenText.Get(1992399969 ^ 1992299721);
			this.lblAllowed.Size = new System.Drawing.Size(79, 14);
			this.lblAllowed.TabIndex = 45;
			this.lblAllowed.Text = HiddenStrings.HiddenText.Get(14722079 ^ 283824933 ^ 269480620);
			this.lblAvailable.AutoSize = true;
			this.lblAvailable.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(1792243225 ^ 1792275259), 8.25F, System.Drawing.FontStyle.Bold);
			this.lblAvailable.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblAvailable.Location = new System.Drawing.Point(13, 32);
			this.lblAvailable.Name = HiddenStrings.HiddenText.Get(-1056074804 ^ -1056171018);
			this.lblAvailable.Size = new System.Drawing.Size(57, 14);
			this.lblAvailable.TabIndex = 44;
			this.lblAvailable.Text = HiddenStrings.HiddenText.Get(1438275633 >> 6 ^ 22280028);
			this.lstAllowed.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(14722079 ^ 283824933 ^ 269152792), 8.25F, System.Drawing.FontStyle.Bold);
			this.lstAllowed.FormattingEnabled = true;
			this.lstAllowed.ItemHeight = 14;
			this.lstAllowed.Location = new System.Drawing.Point(300, 60);
			this.lstAllowed.Name = HiddenStrings.HiddenText.Get(1968994023 << 4 ^ 1438791196);
			this.lstAllowed.Size = new System.Drawing.Size(219, 298);
			this.lstAllowed.TabIndex = 43;
			this.lstAllowed.DoubleClick += new System.EventHandler(this.lstAllowed_DoubleClick);
			this.lstAvailable.Font = new System.Drawing.Font(HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960714836), 8.25F, System.Drawing.FontStyle.Bold);
			this.lstAvailable.FormattingEnabled = true;
			this.lstAvailable.ItemHeight = 14;
			this.lstAvailable.Location = new System.Drawing.Point(12, 60);
			this.lstAvailable.Name = HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2247842);
			this.lstAvailable.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.lstAvailable.Size = new System.Drawing.Size(219, 298);
			this.lstAvailable.TabIndex = 42;
			this.lstAvailable.DoubleClick += new System.EventHandler(this.lstAvailable_DoubleClick);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(658, 393);
			this.Controls.Add(this.btnRemove);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblAllowed);
			this.Controls.Add(this.lblAvailable);
			this.Controls.Add(this.lstAllowed);
			this.Controls.Add(this.lstAvailable);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = HiddenStrings.HiddenText.Get(-247382583 ^ -246874031);
			this.Text = HiddenStrings.HiddenText.Get(-1820329661 ^ -2096154982 ^ 276361793);
			this.Load += new System.EventHandler(this.frmUserAktion_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
