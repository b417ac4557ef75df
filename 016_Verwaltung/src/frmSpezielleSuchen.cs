/*
 * Shows a dialog that lists the saved queries assigned to the session's role, user and department
 * in a dropdown, and on Search runs the chosen query's SQL and binds the result to a grid. Suchen
 * loads the query row from the repository and may prefix its SQL with a second stored field. It
 * then prompts the user for each regex match in the SQL and substitutes the answer before running
 * it. For one query type each result row gets an extra computed column. sqlAbfrage and dtErgebnis
 * keep the state of the last run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using lanneno.converters;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche;
using lanneno.SQL;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using static HiddenStrings.HiddenText;

namespace Verwaltung
{
	public class frmSpezielleSuchen : Form
	{
		private string sqlAbfrage;

		private DataTable dtErgebnis;

		private IContainer components;

		private RadButton btnSuchen;

		private RadButton btnSchliessen;

		private LannenoRadGridView gridErgebnis;

		private LannenoRadDropDownList cboAbfrage;

		private RadLabel lblAbfrage;

		public frmSpezielleSuchen()
		{
			InitializeComponent();
		}

		private void frmSpezielleSuchen_Load(object sender, EventArgs e)
		{
			List<AbfrageSpeziell> dataSource = AbfrageSpeziellRepository.Current.GetZugeordneteAbfragen(Verwaltung.SitzungsWerte.GetRolle(), Verwaltung.SitzungsWerte.GetIDUser(), Verwaltung.SitzungsWerte.GetFachbereichID());
			cboAbfrage.DataSource = dataSource;
			cboAbfrage.DisplayMember = Get(1381290614 ^ 1381260170);
			cboAbfrage.ValueMember = Get(-1830444317 ^ -1830474859);
			// Leaving nothing selected makes Suchen return at once until the user picks a query.
			cboAbfrage.SelectedIndex = -1;
		}

		private void Suchen()
		{
			if (cboAbfrage.SelectedIndex == -1)
			{
				return;
			}
			Verwaltung.SqlFunktionen converter = new Verwaltung.SqlFunktionen();
			DataTable abfragen = AbfrageSpeziellRepository.Current.GetAbfragen(Convert.ToInt32(cboAbfrage.SelectedValue));
			if (abfragen.Rows.Count <= 0)
			{
				return;
			}
			sqlAbfrage = abfragen.Rows[0][Get(unchecked(-1773337807 + 187918662) ^ -1585213831)].ToString();
			string text = abfragen.Rows[0][Get(1952683120 ^ 1952478800)].ToString();
			// The second field is prepended only when it is longer than three characters, so empty
			// or very short values are ignored.
			if (text.Length > 3)
			{
				sqlAbfrage = text + Get(14434470 ^ 14656236) + sqlAbfrage;
			}
			DataTable abfragen2 = AbfrageSpeziellRepository.Current.GetAbfragen(Convert.ToInt32(cboAbfrage.SelectedValue));
			if (abfragen2.Rows.Count <= 0)
			{
				return;
			}
			MatchCollection match = Regex.Matches(sqlAbfrage, Get(-852842979 << 3 ^ 1767297726));
			if (match.Count > 0)
			{
				MatchCollection captures = match;
				foreach (Capture item in captures)
				{
					// string.Replace substitutes every occurrence, so a repeated placeholder is
					// already gone and is skipped here instead of prompting twice.
					if (!sqlAbfrage.Contains(item.Value))
					{
						continue;
					}
					string response = item.Value.Replace(Get(1683024670 ^ 1683163508), null).Replace(Get(1952683120 ^ 1952478720), null);
					using (InputBox inputBox = new InputBox(Get(~-122598561 ^ 122509014) + response + Get(unchecked(-27016850 - 1381121662) ^ -1408081884), "", false, "", -1, -1))
					{
						if (inputBox.ShowDialog(this) == DialogResult.OK)
						{
							Cursor.Current = Cursors.WaitCursor;
							// Single quotes in the answer are doubled before substitution, and a
							// null Response removes the placeholder.
							sqlAbfrage = sqlAbfrage.Replace(item.Value, inputBox.Response?.Replace("'", "''"));
							continue;
						}
						// Cancelling any prompt aborts the whole search, and no SQL runs.
						return;
					}
				}
			}
			dtErgebnis = SqlAccessor.GetDataTable(sqlAbfrage);
			// abfragen2 is a second fetch of the same query row, and only a value of 105 in this
			// field adds the extra column.
			if (converter.ToInt(abfragen2.Rows[0][Get(unchecked(-(-512803964)) ^ 512773386)]) == 105)
			{
				string str = Get(2135622901 ^ 2135483927);
				dtErgebnis.Columns.Add(new DataColumn(Get(844746022 << 4 ^ 631189812), typeof(string)));
				foreach (DataRow row in dtErgebnis.Rows)
				{
					// This reads the column that also serves as the dropdown's ValueMember,
					// encrypts it with two fixed arguments, hex-encodes the result and prefixes it
					// with str.
					long value = converter.ToInt(row[Get(-1830444317 ^ -1830474859)]);
					string value2 = hexConverter.toHexString(AesCypher.EncryptString(value.ToString(), Get(1992399969 ^ 1992457993), Get(-1557102546 ^ -1556913278)));
					row[Get(1438275633 >> 6 ^ 22350388)] = str + value2;
				}
				// AcceptChanges clears the pending-edit state that the added values would
				// otherwise leave on each row.
				dtErgebnis.AcceptChanges();
			}
			gridErgebnis.DataSource = dtErgebnis;
		}

		private void btnSuchen_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Suchen();
		}

		private void btnSchliessen_Click(object sender, EventArgs e)
		{
			Close();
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
			TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
			btnSuchen = new RadButton();
			btnSchliessen = new RadButton();
			gridErgebnis = new LannenoRadGridView(components);
			cboAbfrage = new LannenoRadDropDownList();
			lblAbfrage = new RadLabel();
			((ISupportInitialize)btnSuchen).BeginInit();
			((ISupportInitialize)btnSchliessen).BeginInit();
			((ISupportInitialize)gridErgebnis).BeginInit();
			((ISupportInitialize)gridErgebnis.MasterTemplate).BeginInit();
			((ISupportInitialize)cboAbfrage).BeginInit();
			((ISupportInitialize)lblAbfrage).BeginInit();
			SuspendLayout();
			// btnSuchen
			btnSuchen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnSuchen.DialogResult = DialogResult.Cancel;
			btnSuchen.Font = new Font(Get(-646614715 ^ -646650477), 8f);
			btnSuchen.Image = Properties.Resources.search;
			btnSuchen.ImeMode = ImeMode.NoControl;
			btnSuchen.Location = new Point(741, 23);
			btnSuchen.Name = Get(-2139047181 ^ -2139020611);
			btnSuchen.Padding = new Padding(5, 0, 5, 0);
			btnSuchen.Size = new Size(147, 40);
			btnSuchen.TabIndex = 2;
			btnSuchen.Text = Get(unchecked(-1147584280 - -72898055) ^ -1074629313);
			btnSuchen.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnSuchen.Click += btnSuchen_Click;
			// btnSchliessen
			btnSchliessen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			btnSchliessen.DialogResult = DialogResult.Cancel;
			btnSchliessen.Font = new Font(Get(-911223397 ^ -911326899), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			btnSchliessen.ImeMode = ImeMode.NoControl;
			btnSchliessen.Location = new Point(788, 564);
			btnSchliessen.Name = Get(1125730375 ^ 1125821361);
			btnSchliessen.Size = new Size(100, 32);
			btnSchliessen.TabIndex = 5;
			btnSchliessen.Text = Get(-282746935 ^ 1886413205 ^ -1621788654);
			btnSchliessen.Click += btnSchliessen_Click;
			// gridErgebnis
			gridErgebnis.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			gridErgebnis.AutoLayout = true;
			gridErgebnis.IDColumnName = null;
			gridErgebnis.Location = new Point(13, 75);
			gridErgebnis.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			gridErgebnis.MasterTemplate.AllowAddNewRow = false;
			gridErgebnis.MasterTemplate.AllowDeleteRow = false;
			gridErgebnis.MasterTemplate.AllowEditRow = false;
			gridErgebnis.MasterTemplate.AllowRowResize = false;
			gridErgebnis.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			gridErgebnis.MasterTemplate.EnableFiltering = true;
			gridErgebnis.MasterTemplate.EnableGrouping = false;
			gridErgebnis.MasterTemplate.MultiSelect = true;
			gridErgebnis.MasterTemplate.ViewDefinition = tableViewDefinition1;
			gridErgebnis.Name = Get(-62938002 ^ -63160196);
			gridErgebnis.ShowAssignedColumnsOnly = false;
			gridErgebnis.Size = new Size(875, 474);
			gridErgebnis.TabIndex = 7;
			gridErgebnis.TitleText = Get(1944968659 ^ 1944965331);
			// cboAbfrage
			cboAbfrage.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			cboAbfrage.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			cboAbfrage.DefaultItemsCountInDropDown = 12;
			cboAbfrage.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
			cboAbfrage.Location = new Point(12, 34);
			cboAbfrage.Name = Get(1176897525 ^ 1176888253);
			cboAbfrage.Required = false;
			cboAbfrage.Size = new Size(713, 18);
			cboAbfrage.TabIndex = 8;
			// lblAbfrage
			lblAbfrage.Location = new Point(12, 10);
			lblAbfrage.Name = Get(unchecked(-1702924473 - -155375533) ^ -1547591020);
			lblAbfrage.Size = new Size(48, 18);
			lblAbfrage.TabIndex = 9;
			lblAbfrage.Text = Get(-1830444317 ^ -1830402463);
			// frmSpezielleSuchen
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(903, 608);
			Controls.Add(lblAbfrage);
			Controls.Add(cboAbfrage);
			Controls.Add(gridErgebnis);
			Controls.Add(btnSuchen);
			Controls.Add(btnSchliessen);
			Name = Get(2098550782 ^ 2098639720);
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = Get(-1986749407 ^ -1986561889);
			Load += frmSpezielleSuchen_Load;
			((ISupportInitialize)btnSuchen).EndInit();
			((ISupportInitialize)btnSchliessen).EndInit();
			((ISupportInitialize)gridErgebnis.MasterTemplate).EndInit();
			((ISupportInitialize)gridErgebnis).EndInit();
			((ISupportInitialize)cboAbfrage).EndInit();
			((ISupportInitialize)lblAbfrage).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
