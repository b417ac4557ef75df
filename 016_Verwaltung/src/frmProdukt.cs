/*
 * Shows the products linked to one company in a read-only grid and lets the user add product 1, 2,
 * 3 or 4 or delete the selected row. InitForm must run before the form loads, because
 * frmProdukt_Load reads strFirmaID through LoadListe and then applies permissions in
 * Berechtigungen. Every insert or delete runs SQL through DbHelper, writes a history entry of type
 * 24 and reloads the list. After each reload, the buttons for products 1 and 2 are turned off when
 * those products are already present.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Manager;
using lanneno.SQL;
using RuntimeProtection;
using Telerik.WinControls.UI;
using Verwaltung.Session;


namespace Verwaltung
{
	public class frmProdukt : Form
	{
		/// <summary>
		/// These four date fields hold the formatted order-entry date, or "" when no date was
		/// passed in; Insert reads "" as missing and refuses that product.
		/// </summary>
		private string strAuftragseingangGas;

		private string strAuftragseingangLT;

		private string strAuftragseingangMSB;

		private string strAuftragseingangStrom;

		/// <summary>
		/// Company key that goes into every SQL string, always passed through SqlText first.
		/// </summary>
		private string strFirmaID;

		private System.ComponentModel.IContainer components;

		private Button btnGas;

		private Button btnStrom;

		private GroupBox grpProdukte;

		private Button btnSchliessen;

		private Button btnLoeschen;

		private Button btnMSB;

		private Button btnLT;

		private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gridProdukte;

		public frmProdukt()
		{
			RuntimeGuard.Initialize();
			InitializeComponent();
		}

		/// <summary>
		/// A null date becomes "", so Insert later blocks that product; otherwise the date is
		/// formatted with a fixed pattern.
		/// </summary>
		public void InitForm(string pstrFirmaID, System.DateTime? auftragseingangStrom, System.DateTime? auftragseingangGas, System.DateTime? auftragseingangMSB, System.DateTime? auftragseingangLT)
		{
			strFirmaID = pstrFirmaID;
			strAuftragseingangStrom = (auftragseingangStrom.HasValue ? auftragseingangStrom.Value.ToString(StringDecryptor.Decrypt(1194199758 ^ 1194089058)) : "");
			strAuftragseingangGas = (auftragseingangGas.HasValue ? auftragseingangGas.Value.ToString(StringDecryptor.Decrypt(147669182 ^ -1829253067 ^ -1707556825)) : "");
			strAuftragseingangMSB = (auftragseingangMSB.HasValue ? auftragseingangMSB.Value.ToString(StringDecryptor.Decrypt(unchecked(867844371 - 941115020) ^ -73160149)) : "");
			strAuftragseingangLT = (auftragseingangLT.HasValue ? auftragseingangLT.Value.ToString(StringDecryptor.Decrypt(45055815 << 6 ^ -1411546772)) : "");
		}

		/// <summary>
		/// btnLoeschen starts hidden. User right 1 makes it visible, and then
		/// DbHelper.SetButtonPermission gets the button by ref together with a key and the current
		/// user ID.
		/// </summary>
		private void Berechtigungen()
		{
			DbHelper helper = new DbHelper();
			if (SessionManager.GetIDUserright() == 1)
			{
				btnLoeschen.Visible = true;
			}
			helper.SetButtonPermission(ref btnLoeschen, StringDecryptor.Decrypt(750068392 ^ 749873952), CurrentUser.GetIDUser());
		}

		private void btnSchliessen_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnLoeschen_Click(object sender, System.EventArgs e)
		{
			// Any answer other than No goes ahead; with no current row nothing is deleted and no
			// history is written.
			if (MessageBoxLanneno.ShowQuestionMessage(StringDecryptor.Decrypt(1341592662 >> 2 ^ 335203509)) != DialogResult.No)
			{
				GridViewRowInfo currentRow = gridProdukte.CurrentRow;
				if (currentRow == null)
				{
					return;
				}
				DbHelper helper = new DbHelper();
				string text = "";
				string text2 = "";
				// The delete statement combines the company key with one cell of the selected row,
				// and both values are quote-escaped.
				text = string.Format(StringDecryptor.Decrypt(1952683120 ^ 1952750986), SqlText(strFirmaID), SqlText(currentRow.Cells[StringDecryptor.Decrypt(-1087720601 ^ 2133770477 ^ -1073368808)].Value));
				helper.ExecuteSQL(text);
				// This chain compares a cell to four constants to pick the history text; if none
				// match, text2 stays "" and the history entry is still written.
				if (currentRow.Cells[StringDecryptor.Decrypt(~905709725 ^ -905824784)].Value.ToString() == StringDecryptor.Decrypt(~103432711 ^ -103468390))
				{
					text2 = StringDecryptor.Decrypt(2064226405 ^ 2064552723);
				}
				else if (currentRow.Cells[StringDecryptor.Decrypt(1522935873 << 3 ^ -701464422)].Value.ToString() == StringDecryptor.Decrypt(-1228253398 ^ -1228380316))
				{
					text2 = StringDecryptor.Decrypt(-971771041 ^ -971704093);
				}
				else if (currentRow.Cells[StringDecryptor.Decrypt(-852842979 << 3 ^ 1767174778)].Value.ToString() == StringDecryptor.Decrypt(2063573671 ^ 2063439957))
				{
					text2 = StringDecryptor.Decrypt(-1087720601 ^ 2133770477 ^ -1073514380);
				}
				else if (currentRow.Cells[StringDecryptor.Decrypt(-941472520 ^ -941390230)].Value.ToString() == StringDecryptor.Decrypt(750068392 ^ 750161130))
				{
					text2 = StringDecryptor.Decrypt(-1865452101 ^ -1865909771);
				}
				helper.WriteHistory(24, strFirmaID, text2, "", StringDecryptor.Decrypt(967810959 << 4 ^ -1694927034));
				LoadListe();
			}
		}

		/// <summary>
		/// Product 2 is inserted only if AufschlagSetzen(2, ...) returns true; the same gate
		/// applies to product 1, while products 3 and 4 skip it.
		/// </summary>
		private void btnGas_Click(object sender, System.EventArgs e)
		{
			Pricing.AufschlagService aufschlag = new Pricing.AufschlagService();
			if (aufschlag.AufschlagSetzen(2, strFirmaID))
			{
				Insert(2);
			}
		}

		private void btnMSB_Click(object sender, System.EventArgs e)
		{
			Insert(3);
		}

		private void btnStrom_Click(object sender, System.EventArgs e)
		{
			Pricing.AufschlagService aufschlag = new Pricing.AufschlagService();
			if (aufschlag.AufschlagSetzen(1, strFirmaID))
			{
				Insert(1);
			}
		}

		/// <summary>
		/// LoadListe runs before Berechtigungen, so the Enabled state of btnLoeschen is set from
		/// the row count before permissions decide whether the button is visible.
		/// </summary>
		private void frmProdukt_Load(object sender, System.EventArgs e)
		{
			LoadListe();
			Berechtigungen();
		}

		/// <summary>
		/// Each product ID needs its own order-entry date. An ID outside 1–4 passes every check,
		/// and its history text stays "".
		/// </summary>
		private void Insert(int iProduktID)
		{
			string text = "";
			string text2 = "";
			DbHelper helper = new DbHelper();
			if (iProduktID == 1 && strAuftragseingangStrom == "")
			{
				MessageBoxLanneno.ShowExclamationMessage(StringDecryptor.Decrypt(-1293483445 ^ -1293938965));
				return;
			}
			if (iProduktID == 2 && strAuftragseingangGas == "")
			{
				MessageBoxLanneno.ShowExclamationMessage(StringDecryptor.Decrypt(unchecked(2094382130 + 1232118235) ^ -968797437));
				return;
			}
			if (iProduktID == 3 && strAuftragseingangMSB == "")
			{
				MessageBoxLanneno.ShowExclamationMessage(StringDecryptor.Decrypt(unchecked(1632438737 - -1701779645) ^ -960811018));
				return;
			}
			if (iProduktID == 4 && strAuftragseingangLT == "")
			{
				MessageBoxLanneno.ShowExclamationMessage(StringDecryptor.Decrypt(801937942 ^ 801871860));
				return;
			}
			// The product ID is an int and goes in directly; only the company key needs escaping.
			text = StringDecryptor.Decrypt(1658876317 << 5 ^ 1544109564) + iProduktID + StringDecryptor.Decrypt(-1901846550 ^ 901357267 ^ -1156018929) + SqlText(strFirmaID) + StringDecryptor.Decrypt(-1830444317 ^ -1830318497);
			helper.ExecuteSQL(text);
			if (iProduktID == 1)
			{
				text2 = StringDecryptor.Decrypt(unchecked(-1147584280 - -72898055) ^ -1074358215);
			}
			else if (iProduktID == 2)
			{
				text2 = StringDecryptor.Decrypt(-405444154 ^ 327199559 ^ -195899997);
			}
			else if (iProduktID == 3)
			{
				text2 = StringDecryptor.Decrypt(unchecked(-422431661 - 113715548) ^ -536083043);
			}
			else if (iProduktID == 4)
			{
				text2 = StringDecryptor.Decrypt(1341592662 >> 2 ^ 335202981);
			}
			helper.WriteHistory(24, strFirmaID, text2, "", StringDecryptor.Decrypt(798900912 ^ 798936326));
			LoadListe();
		}

		private void btnLT_Click(object sender, System.EventArgs e)
		{
			Insert(4);
		}

		/// <summary>
		/// Strom and Gas are re-enabled on every reload and then turned off if any row carries
		/// product 1 or 2. For rows with products 1 and 3, Strom is disabled and Gas stays enabled;
		/// MSB and LT are never disabled here.
		/// </summary>
		private void LoadListe()
		{
			string text = "";
			DbHelper helper = new DbHelper();
			text = StringDecryptor.Decrypt(~1759945822 ^ -1759622231) + SqlText(strFirmaID) + StringDecryptor.Decrypt(-1762705775 ^ -1762848211);
			DataTable dataTable = SqlAccessor.GetDataTable(text);
			gridProdukte.DataSource = dataTable;
			btnStrom.Enabled = true;
			btnGas.Enabled = true;
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				if (helper.ToInt(dataTable.Rows[i][StringDecryptor.Decrypt(2063573671 ^ 2063491125)]) == 1)
				{
					btnStrom.Enabled = false;
				}
				if (helper.ToInt(dataTable.Rows[i][StringDecryptor.Decrypt(-1909248522 ^ -1909264540)]) == 2)
				{
					btnGas.Enabled = false;
				}
			}
			// Delete is enabled only when the company has at least one product row.
			btnLoeschen.Enabled = dataTable.Rows.Count != 0;
		}

		/// <summary>
		/// Convert.ToString turns null into "", and single quotes are doubled, so O'Neil becomes
		/// O''Neil inside a quoted SQL literal.
		/// </summary>
		private static string SqlText(object value)
		{
			return Convert.ToString(value).Replace("'", "''");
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
		/// The grid does not allow adding, editing or deleting rows and has clipboard copy turned
		/// off, but it does allow filtering; btnLoeschen is created hidden until Berechtigungen
		/// runs.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			TableViewDefinition val = new TableViewDefinition();
			btnGas = new Button();
			btnStrom = new Button();
			grpProdukte = new GroupBox();
			btnSchliessen = new Button();
			btnLoeschen = new Button();
			btnMSB = new Button();
			btnLT = new Button();
			gridProdukte = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
			grpProdukte.SuspendLayout();
			((ISupportInitialize)gridProdukte).BeginInit();
			((ISupportInitialize)gridProdukte.MasterTemplate).BeginInit();
			SuspendLayout();
			btnGas.Font = new Font(StringDecryptor.Decrypt(~1759457439 ^ -1759491518), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnGas.Location = new Point(12, 407);
			btnGas.Name = StringDecryptor.Decrypt(-1762705775 ^ -1763168387);
			btnGas.Size = new Size(88, 24);
			btnGas.TabIndex = 168;
			btnGas.Text = StringDecryptor.Decrypt(-537963154 ^ -538059984);
			btnGas.UseVisualStyleBackColor = true;
			btnGas.Click += btnGas_Click;
			btnStrom.Font = new Font(StringDecryptor.Decrypt(837374775 ^ 837408277), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnStrom.Location = new Point(12, 377);
			btnStrom.Name = StringDecryptor.Decrypt(2088647615 ^ 2088315459);
			btnStrom.Size = new Size(88, 24);
			btnStrom.TabIndex = 167;
			btnStrom.Text = StringDecryptor.Decrypt(1381290614 ^ 1381391372);
			btnStrom.UseVisualStyleBackColor = true;
			btnStrom.Click += btnStrom_Click;
			grpProdukte.Controls.Add(gridProdukte);
			grpProdukte.Font = new Font(StringDecryptor.Decrypt(unchecked(-(-600921284)) ^ 600953318), 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			grpProdukte.Location = new Point(12, 12);
			grpProdukte.Name = StringDecryptor.Decrypt(unchecked(-649743040 + -1393376220) ^ -2042963762);
			grpProdukte.Size = new Size(439, 359);
			grpProdukte.TabIndex = 166;
			grpProdukte.TabStop = false;
			grpProdukte.Text = StringDecryptor.Decrypt(-1627857668 ^ -1627402516);
			btnSchliessen.Font = new Font(StringDecryptor.Decrypt(1658876317 << 5 ^ 1544468098), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnSchliessen.Location = new Point(248, 407);
			btnSchliessen.Name = StringDecryptor.Decrypt(unchecked(-(-71005075)) ^ 70899447);
			btnSchliessen.Size = new Size(203, 24);
			btnSchliessen.TabIndex = 169;
			btnSchliessen.Text = StringDecryptor.Decrypt(1341592662 >> 2 ^ 335364955);
			btnSchliessen.UseVisualStyleBackColor = true;
			btnSchliessen.Click += btnSchliessen_Click;
			btnLoeschen.Font = new Font(StringDecryptor.Decrypt(unchecked(-(-105211983)) ^ 105246061), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnLoeschen.Location = new Point(248, 377);
			btnLoeschen.Name = StringDecryptor.Decrypt(unchecked(-1702924473 - -155375533) ^ -1547264984);
			btnLoeschen.Size = new Size(203, 24);
			btnLoeschen.TabIndex = 170;
			btnLoeschen.Text = StringDecryptor.Decrypt(-1606869829 ^ -1606873025);
			btnLoeschen.UseVisualStyleBackColor = true;
			btnLoeschen.Visible = false;
			btnLoeschen.Click += btnLoeschen_Click;
			btnMSB.Font = new Font(StringDecryptor.Decrypt(-1924676807 ^ -1924708837), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnMSB.Location = new Point(106, 377);
			btnMSB.Name = StringDecryptor.Decrypt(-180419838 >> 3 ^ -23006642);
			btnMSB.Size = new Size(109, 24);
			btnMSB.TabIndex = 171;
			btnMSB.Text = StringDecryptor.Decrypt(-2066497947 ^ -2066350873);
			btnMSB.UseVisualStyleBackColor = true;
			btnMSB.Click += btnMSB_Click;
			btnLT.Font = new Font(StringDecryptor.Decrypt(-1557102546 ^ -1557134068), 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			btnLT.Location = new Point(106, 407);
			btnLT.Name = StringDecryptor.Decrypt(1792243225 ^ 1792304165);
			btnLT.Size = new Size(109, 24);
			btnLT.TabIndex = 171;
			btnLT.Text = StringDecryptor.Decrypt(unchecked(-1702924473 - -155375533) ^ -1547348842);
			btnLT.UseVisualStyleBackColor = true;
			btnLT.Click += btnLT_Click;
			gridProdukte.AutoLayout = false;
			gridProdukte.IDColumnName = null;
			gridProdukte.Location = new Point(6, 19);
			gridProdukte.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
			gridProdukte.MasterTemplate.AllowAddNewRow = false;
			gridProdukte.MasterTemplate.AllowDeleteRow = false;
			gridProdukte.MasterTemplate.AllowEditRow = false;
			gridProdukte.MasterTemplate.AllowRowResize = false;
			gridProdukte.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
			gridProdukte.MasterTemplate.EnableFiltering = true;
			gridProdukte.MasterTemplate.EnableGrouping = false;
			gridProdukte.MasterTemplate.MultiSelect = true;
			gridProdukte.MasterTemplate.ViewDefinition = val;
			gridProdukte.Name = StringDecryptor.Decrypt(-607679885 ^ -608135153);
			gridProdukte.ShowAssignedColumnsOnly = false;
			gridProdukte.Size = new Size(427, 334);
			gridProdukte.TabIndex = 172;
			gridProdukte.TitleText = StringDecryptor.Decrypt(1792243225 ^ 1792244505);
			AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(462, 441);
			ControlBox = false;
			Controls.Add(btnLT);
			Controls.Add(btnMSB);
			Controls.Add(btnLoeschen);
			Controls.Add(btnSchliessen);
			Controls.Add(btnGas);
			Controls.Add(btnStrom);
			Controls.Add(grpProdukte);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Margin = new Padding(4);
			Name = StringDecryptor.Decrypt(unchecked(246189880 + -1637383713) ^ -1391257441);
			StartPosition = FormStartPosition.CenterScreen;
			Text = StringDecryptor.Decrypt(-1606869829 ^ -1606544077);
			Load += frmProdukt_Load;
			grpProdukte.ResumeLayout(false);
			((ISupportInitialize)gridProdukte.MasterTemplate).EndInit();
			((ISupportInitialize)gridProdukte).EndInit();
			ResumeLayout(false);
		}
	}
}
