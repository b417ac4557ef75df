/*
 * Lets a user move entries between an available list and an assigned list, in two independent
 * pairs (top and bottom), and then writes the assigned sets to the database. InitForm stores a
 * type number and a user id. The Load handler then uses them in LadeListen to fill all four lists
 * from queries through SqlFunktionen, so InitForm has to run before the form loads. Button clicks
 * and double-clicks only shift items between the two lists of one pair, and nothing reaches the
 * database until the save button. Its handler runs two statements per pair keyed by the user id,
 * then one lookup and one write per assigned entry.
 */
using HiddenStrings;
using System;
using System.Data;
using System.Windows.Forms;

namespace Verwaltung;

public class frmUserAnschreiben : Form
{
	/// <summary>
	/// Type selector set by InitForm. LadeListen tells 1 and 2 apart, while btnSpeichern_Click only
	/// checks for 1 and uses its second set of query texts for every other value, including the
	/// default 0 if InitForm was never called.
	/// </summary>
	private int idTyp;

	/// <summary>
	/// User id set by InitForm and appended as text to every query this form builds.
	/// </summary>
	private long idUser;

	private System.ComponentModel.IContainer components;

	private Button btnAlleEntfernenUnten;

	private Button btnAlleEntfernenOben;

	private Button btnAlleHinzufuegenUnten;

	private Button btnAlleHinzufuegenOben;

	private Label lblVerfuegbarUnten;

	private ListBox lstVerfuegbarUnten;

	private Button btnEntfernenUnten;

	private Button btnHinzufuegenUnten;

	private Label lblZugeordnetUnten;

	private ListBox lstZugeordnetUnten;

	private Label lblVerfuegbarOben;

	private ListBox lstVerfuegbarOben;

	private Button btnEntfernenOben;

	private Button btnHinzufuegenOben;

	private Button btnSchliessen;

	private Label lblZugeordnetOben;

	private ListBox lstZugeordnetOben;

	private Button btnSpeichern;

	/// <summary>
	/// Only builds the controls; the lists stay empty until InitForm has stored the ids and the
	/// form's Load event has run.
	/// </summary>
	public frmUserAnschreiben()
	{
		ObfuscatorRuntime.Initialize();
		InitializeComponent();
	}

	/// <summary>
	/// Only stores the values; the lists are filled later by the Load event, so calling this after
	/// the form has loaded leaves the lists built from the earlier values.
	/// </summary>
	public void InitForm(int iIDTyp, long lIDUser)
	{
		idTyp = iIDTyp;
		idUser = lIDUser;
	}

	/// <summary>
	/// Moves the selected top available items to the top assigned list. All of them are copied
	/// before any is removed, which keeps SelectedItems unchanged while the for loop indexes into
	/// it.
	/// </summary>
	private void btnHinzufuegenOben_Click(object sender, EventArgs e)
	{
		int i;
		for (i = 0; i < lstVerfuegbarOben.SelectedItems.Count; i++)
		{
			lstZugeordnetOben.Items.Add(lstVerfuegbarOben.SelectedItems[i]);
		}
		int num = 0;
		// num stays 0: removing an item also drops it from SelectedItems, so the collection
		// shrinks until it is empty. With A and B selected, A goes first, the count falls to 1,
		// then B goes and the loop ends.
		while (num < lstVerfuegbarOben.SelectedItems.Count)
		{
			lstVerfuegbarOben.Items.Remove(lstVerfuegbarOben.SelectedItems[num]);
		}
	}

	/// <summary>
	/// Same add-then-remove move as btnHinzufuegenOben_Click, for the bottom pair.
	/// </summary>
	private void btnHinzufuegenUnten_Click(object sender, EventArgs e)
	{
		int i;
		for (i = 0; i < lstVerfuegbarUnten.SelectedItems.Count; i++)
		{
			lstZugeordnetUnten.Items.Add(lstVerfuegbarUnten.SelectedItems[i]);
		}
		int num = 0;
		while (num < lstVerfuegbarUnten.SelectedItems.Count)
		{
			lstVerfuegbarUnten.Items.Remove(lstVerfuegbarUnten.SelectedItems[num]);
		}
	}

	private void btnAlleHinzufuegenOben_Click(object sender, EventArgs e)
	{
		// AddRange copies the items over before Clear empties the source; calling Clear first
		// would move nothing.
		lstZugeordnetOben.Items.AddRange(lstVerfuegbarOben.Items);
		lstVerfuegbarOben.Items.Clear();
	}

	private void btnAlleHinzufuegenUnten_Click(object sender, EventArgs e)
	{
		lstZugeordnetUnten.Items.AddRange(lstVerfuegbarUnten.Items);
		lstVerfuegbarUnten.Items.Clear();
	}

	private void btnSchliessen_Click(object sender, EventArgs e)
	{
		Close();
	}

	/// <summary>
	/// Reverse of btnHinzufuegenOben_Click: selected assigned items go back to the available list,
	/// in the same add-then-remove order.
	/// </summary>
	private void btnEntfernenOben_Click(object sender, EventArgs e)
	{
		int i;
		for (i = 0; i < lstZugeordnetOben.SelectedItems.Count; i++)
		{
			lstVerfuegbarOben.Items.Add(lstZugeordnetOben.SelectedItems[i]);
		}
		int num = 0;
		while (num < lstZugeordnetOben.SelectedItems.Count)
		{
			lstZugeordnetOben.Items.Remove(lstZugeordnetOben.SelectedItems[num]);
		}
	}

	private void btnEntfernenUnten_Click(object sender, EventArgs e)
	{
		int i;
		for (i = 0; i < lstZugeordnetUnten.SelectedItems.Count; i++)
		{
			lstVerfuegbarUnten.Items.Add(lstZugeordnetUnten.SelectedItems[i]);
		}
		int num = 0;
		while (num < lstZugeordnetUnten.SelectedItems.Count)
		{
			lstZugeordnetUnten.Items.Remove(lstZugeordnetUnten.SelectedItems[num]);
		}
	}

	/// <summary>
	/// Same AddRange-before-Clear order as btnAlleHinzufuegenOben_Click, in the opposite direction.
	/// </summary>
	private void btnAlleEntfernenOben_Click(object sender, EventArgs e)
	{
		lstVerfuegbarOben.Items.AddRange(lstZugeordnetOben.Items);
		lstZugeordnetOben.Items.Clear();
	}

	private void btnAlleEntfernenUnten_Click(object sender, EventArgs e)
	{
		lstVerfuegbarUnten.Items.AddRange(lstZugeordnetUnten.Items);
		lstZugeordnetUnten.Items.Clear();
	}

	/// <summary>
	/// Persists both assigned lists for idUser and leaves the list boxes themselves untouched. Each
	/// pair goes through the same sequence: two statements built only from idUser, then, for each
	/// assigned item, a lookup whose row count chooses between two writes.
	/// </summary>
	private void btnSpeichern_Click(object sender, EventArgs e)
	{
		string s;
		string text = "";
		SqlFunktionen db = new SqlFunktionen();
		s = "";
		if (idTyp == 1)
		{
			s = HiddenText.Get(-537963154 ^ -538410450) + idUser.ToString() + HiddenText.Get(1566264572 ^ 1566263168);
		}
		else
		{
			s = HiddenText.Get(unchecked(867844371 - 941115020) ^ -72995473) + idUser.ToString() + HiddenText.Get(2098550782 ^ 2098551938);
		}
		// Both statements for the top pair run before any of its items is looked at.
		db.ExecuteSQL(s);
		if (idTyp == 1)
		{
			s = HiddenText.Get(-1342469201 << 1 ^ 1609617358) + idUser.ToString() + HiddenText.Get(-110112592 ^ -382116640 ^ 274106156);
		}
		else
		{
			s = HiddenText.Get(unchecked(1085605076 - 262013648) ^ 823188246) + idUser.ToString() + HiddenText.Get(~103432711 ^ -103434620);
		}
		db.ExecuteSQL(s);
		for (int i = 0; i < lstZugeordnetOben.Items.Count; i++)
		{
			text = lstZugeordnetOben.Items[i].ToString();
			// Keeps the text before the first occurrence of the HiddenText.Get string. If an item
			// lacks it, IndexOf returns -1 and Substring throws ArgumentOutOfRangeException, so
			// the save stops at that item with the earlier statements already executed.
			text = text.Substring(0, text.IndexOf(HiddenText.Get(1952683120 ^ 1952529606)));
			if (idTyp == 1)
			{
				s = HiddenText.Get(-1316657662 ^ -1316831344) + idUser.ToString() + HiddenText.Get(336098835 ^ 336571497) + text + HiddenText.Get(unchecked(852083081 - 1621755993) ^ -769674676);
			}
			else
			{
				s = HiddenText.Get(1194199758 ^ 1193922662) + idUser.ToString() + HiddenText.Get(unchecked(867844371 - 941115020) ^ -72998659) + text + HiddenText.Get(-(-71005075) ^ 71006447);
			}
			// The row count of the lookup chooses the statement. If no row is found, the text goes
			// through db.EscapeSqlText first; if a row exists, it is inserted as it stands.
			if (db.GetDataTable(s).Rows.Count == 0)
			{
				if (idTyp == 1)
				{
					s = HiddenText.Get(-(558261242) ^ -557955192) + idUser.ToString() + HiddenText.Get(1894340142 ^ 1894537838) + db.EscapeSqlText(text) + HiddenText.Get(-1627857668 ^ -1627455302);
				}
				else
				{
					s = HiddenText.Get(1109765375 << 6 ^ -1989352370) + idUser.ToString() + HiddenText.Get(-2098821518 ^ -2099017166) + db.EscapeSqlText(text) + HiddenText.Get(-1901846550 ^ 901357267 ^ -1155900051);
				}
				db.ExecuteSQL(s);
			}
			else
			{
				// Recomputes, from the same item, the same cut text as above.
				text = lstZugeordnetOben.Items[i].ToString();
				text = text.Substring(0, text.IndexOf(HiddenText.Get(-225773698 ^ -148099336 ^ 94662960)));
				if (idTyp == 1)
				{
					s = HiddenText.Get(-1451290958 ^ -1451699504) + idUser.ToString() + HiddenText.Get(1683024670 ^ 1683435876) + text + HiddenText.Get(-384709833 ^ -384712629);
				}
				else
				{
					s = HiddenText.Get(unchecked(-819934822 - 1201321893) ^ -2021536513) + idUser.ToString() + HiddenText.Get(1125730375 ^ 1126076989) + text + HiddenText.Get(-1714805011 ^ -1714803311);
				}
				db.ExecuteSQL(s);
			}
		}
		// The bottom pair repeats the top pair's sequence with its own query texts.
		if (idTyp == 1)
		{
			s = HiddenText.Get(739459044 ^ 739566166) + idUser.ToString() + HiddenText.Get(-(1006452533) ^ -1006449737);
		}
		else
		{
			s = HiddenText.Get(31808419 ^ 31622605) + idUser.ToString() + HiddenText.Get(-1342469201 << 1 ^ 1610030114);
		}
		db.ExecuteSQL(s);
		if (idTyp == 1)
		{
			s = HiddenText.Get(-1762705775 ^ -1763122757) + idUser.ToString() + HiddenText.Get(2098550782 ^ 2098551938);
		}
		else
		{
			s = HiddenText.Get(1176897525 ^ 1176623157) + idUser.ToString() + HiddenText.Get(798900912 ^ 798902732);
		}
		db.ExecuteSQL(s);
		for (int j = 0; j < lstZugeordnetUnten.Items.Count; j++)
		{
			text = lstZugeordnetUnten.Items[j].ToString();
			// Same cut as for the top items; a missing separator string throws here as well.
			text = text.Substring(0, text.IndexOf(HiddenText.Get(-1901846550 ^ 901357267 ^ -1155585649)));
			if (idTyp == 1)
			{
				s = HiddenText.Get(-537963154 ^ -538397382) + idUser.ToString() + HiddenText.Get(1658876317 << 5 ^ 1544153562) + text + HiddenText.Get(-1293483445 ^ -1293481673);
			}
			else
			{
				s = HiddenText.Get(837374775 ^ 837726823) + idUser.ToString() + HiddenText.Get((-53737618 - 572014427) ^ -625733015) + text + HiddenText.Get(-(1006452533) ^ -1006449737);
			}
			if (db.GetDataTable(s).Rows.Count == 0)
			{
				// Recomputes from the same item, giving the value already cut above.
				text = lstZugeordnetUnten.Items[j].ToString();
				text = text.Substring(0, text.IndexOf(HiddenText.Get(-1423649541 ^ -1423541171)));
				if (idTyp == 1)
				{
					s = HiddenText.Get(1944968659 ^ 1944731545) + idUser.ToString() + HiddenText.Get(-971771041 ^ -971571425) + db.EscapeSqlText(text) + HiddenText.Get(-(1006452533) ^ -1006297971);
				}
				else
				{
					s = HiddenText.Get(~1975732551 ^ -1975823118) + idUser.ToString() + HiddenText.Get(~1759945822 ^ -1759750175) + db.EscapeSqlText(text) + HiddenText.Get(-1420151141 ^ -1419908401);
				}
				db.ExecuteSQL(s);
			}
			else
			{
				text = lstZugeordnetUnten.Items[j].ToString();
				text = text.Substring(0, text.IndexOf(HiddenText.Get(-(558261242) ^ -558156624)));
				if (idTyp == 1)
				{
					s = HiddenText.Get(~1975732551 ^ -1975822930) + idUser.ToString() + HiddenText.Get(-1909248522 ^ -1909131380) + text + HiddenText.Get((689478744 - -1370604663) ^ 2060086195);
				}
				else
				{
					s = HiddenText.Get(147669182 ^ -1829253067 ^ -1707248807) + idUser.ToString() + HiddenText.Get(31808419 ^ 31621593) + text + HiddenText.Get(1566264572 ^ 1566263168);
				}
				db.ExecuteSQL(s);
			}
		}
	}

	/// <summary>
	/// Fills the lists from the database each time the form loads.
	/// </summary>
	private void frmUserAnschreiben_Load(object sender, EventArgs e)
	{
		LadeListen();
	}

	/// <summary>
	/// A double-click moves the whole current selection, not only the item under the pointer,
	/// exactly like btnHinzufuegenOben_Click.
	/// </summary>
	private void lstVerfuegbarOben_MouseDoubleClick(object sender, MouseEventArgs e)
	{
		int i;
		for (i = 0; i < lstVerfuegbarOben.SelectedItems.Count; i++)
		{
			lstZugeordnetOben.Items.Add(lstVerfuegbarOben.SelectedItems[i]);
		}
		int num = 0;
		while (num < lstVerfuegbarOben.SelectedItems.Count)
		{
			lstVerfuegbarOben.Items.Remove(lstVerfuegbarOben.SelectedItems[num]);
		}
	}

	/// <summary>
	/// Same as btnEntfernenOben_Click.
	/// </summary>
	private void lstZugeordnetOben_MouseDoubleClick(object sender, MouseEventArgs e)
	{
		int i;
		for (i = 0; i < lstZugeordnetOben.SelectedItems.Count; i++)
		{
			lstVerfuegbarOben.Items.Add(lstZugeordnetOben.SelectedItems[i]);
		}
		int num = 0;
		while (num < lstZugeordnetOben.SelectedItems.Count)
		{
			lstZugeordnetOben.Items.Remove(lstZugeordnetOben.SelectedItems[num]);
		}
	}

	/// <summary>
	/// Same as btnHinzufuegenUnten_Click.
	/// </summary>
	private void lstVerfuegbarUnten_MouseDoubleClick(object sender, MouseEventArgs e)
	{
		int i;
		for (i = 0; i < lstVerfuegbarUnten.SelectedItems.Count; i++)
		{
			lstZugeordnetUnten.Items.Add(lstVerfuegbarUnten.SelectedItems[i]);
		}
		int num = 0;
		while (num < lstVerfuegbarUnten.SelectedItems.Count)
		{
			lstVerfuegbarUnten.Items.Remove(lstVerfuegbarUnten.SelectedItems[num]);
		}
	}

	/// <summary>
	/// Same as btnEntfernenUnten_Click.
	/// </summary>
	private void lstZugeordnetUnten_MouseDoubleClick(object sender, MouseEventArgs e)
	{
		int i;
		for (i = 0; i < lstZugeordnetUnten.SelectedItems.Count; i++)
		{
			lstVerfuegbarUnten.Items.Add(lstZugeordnetUnten.SelectedItems[i]);
		}
		int num = 0;
		while (num < lstZugeordnetUnten.SelectedItems.Count)
		{
			lstZugeordnetUnten.Items.Remove(lstZugeordnetUnten.SelectedItems[num]);
		}
	}

	/// <summary>
	/// Fills all four list boxes with one query each, clearing each box first so that a reload does
	/// not duplicate entries. text2 goes into the two top queries and text into the two bottom
	/// ones, and all four also include idUser. Each row becomes one string joined from two columns
	/// plus fixed text, and btnSpeichern_Click later cuts that string apart.
	/// </summary>
	private void LadeListen()
	{
		string sql = "";
		string text2 = "";
		string text = "";
		DataTable dataTable = null;
		SqlFunktionen db = new SqlFunktionen();
		// Only 1 and 2 set the two fragments; any other value leaves both empty in the queries
		// below.
		if (idTyp == 1)
		{
			text2 = HiddenText.Get(-1684691351 ^ -1684913433);
			text = HiddenText.Get(-896037957 ^ -454412407 ^ 779770070);
		}
		else if (idTyp == 2)
		{
			text2 = HiddenText.Get(1992399969 ^ 1992718639);
			text = HiddenText.Get(unchecked(-819934822 - 1201321893) ^ -2021526445);
		}
		lstVerfuegbarOben.Items.Clear();
		sql = HiddenText.Get((-1537909838 + -181464569) ^ -1719432277) + idUser.ToString() + HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829440767) + text2 + HiddenText.Get(-1714805011 ^ -1714770905);
		dataTable = db.GetDataTable(sql);
		for (int i = 0; i < dataTable.Rows.Count; i++)
		{
			// Convert.ToString turns a DBNull column value into an empty string, so a null column
			// does not throw here.
			lstVerfuegbarOben.Items.Add(System.Convert.ToString(dataTable.Rows[i][HiddenText.Get(-247382583 ^ -247352129)]) + HiddenText.Get(1292831672 >> 4 ^ 80893965) + System.Convert.ToString(dataTable.Rows[i][HiddenText.Get(999572213 ^ 999607265)]) + HiddenText.Get((-970003067 + 1705893083) ^ 735854762));
		}
		lstZugeordnetOben.Items.Clear();
		sql = HiddenText.Get(2088647615 ^ 2088361169) + idUser.ToString() + HiddenText.Get(801937942 ^ 801773556) + text2 + HiddenText.Get(-(-71005075) ^ 71080813);
		dataTable = db.GetDataTable(sql);
		for (int j = 0; j < dataTable.Rows.Count; j++)
		{
			lstZugeordnetOben.Items.Add(System.Convert.ToString(dataTable.Rows[j][HiddenText.Get(2135622901 ^ 2135657859)]) + HiddenText.Get(2088647615 ^ 2088538889) + System.Convert.ToString(dataTable.Rows[j][HiddenText.Get(14434470 ^ 14469554)]) + HiddenText.Get(-941472520 ^ -941437390));
		}
		lstVerfuegbarUnten.Items.Clear();
		sql = HiddenText.Get(1109902479 ^ 1109405161) + idUser.ToString() + HiddenText.Get((-649743040 + -1393376220) ^ -2043030796) + text + HiddenText.Get(~1759945822 ^ -1759915669);
		dataTable = db.GetDataTable(sql);
		for (int i2 = 0; i2 < dataTable.Rows.Count; i2++)
		{
			lstVerfuegbarUnten.Items.Add(System.Convert.ToString(dataTable.Rows[i2][HiddenText.Get(-2098821518 ^ -2098852092)]) + HiddenText.Get(-2072176621 ^ -2072006491) + System.Convert.ToString(dataTable.Rows[i2][HiddenText.Get(-109315852 ^ -109350432)]) + HiddenText.Get(-(-568817187) ^ 568851689));
		}
		lstZugeordnetUnten.Items.Clear();
		sql = HiddenText.Get(~103432711 ^ -103655634) + idUser.ToString() + HiddenText.Get(1566264572 ^ 1566425374) + text + HiddenText.Get(2098550782 ^ 2098380544);
		dataTable = db.GetDataTable(sql);
		for (int k = 0; k < dataTable.Rows.Count; k++)
		{
			lstZugeordnetUnten.Items.Add(System.Convert.ToString(dataTable.Rows[k][HiddenText.Get(~905709725 ^ -905740780)]) + HiddenText.Get(-971771041 ^ -971940887) + System.Convert.ToString(dataTable.Rows[k][HiddenText.Get(-1242401962 ^ -1242367422)]) + HiddenText.Get(-837716897 << 3 ^ 1888167986));
		}
	}

	/// <summary>
	/// components is never assigned in InitializeComponent, so the null-conditional call skips it;
	/// the base form then disposes the controls it holds.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			components?.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Lays out the two list pairs, one above the other, with the move buttons between each pair,
	/// and hooks up every handler. ControlBox is false, so the form can only be closed through its
	/// buttons. Both Schliessen and Speichern carry DialogResult.Cancel, so when the form is shown
	/// modally either button closes it after its Click handler runs.
	/// </summary>
	private void InitializeComponent()
	{
		btnAlleEntfernenUnten = new System.Windows.Forms.Button();
		btnAlleEntfernenOben = new System.Windows.Forms.Button();
		btnAlleHinzufuegenUnten = new System.Windows.Forms.Button();
		btnAlleHinzufuegenOben = new System.Windows.Forms.Button();
		lblVerfuegbarUnten = new System.Windows.Forms.Label();
		lstVerfuegbarUnten = new System.Windows.Forms.ListBox();
		btnEntfernenUnten = new System.Windows.Forms.Button();
		btnHinzufuegenUnten = new System.Windows.Forms.Button();
		lblZugeordnetUnten = new System.Windows.Forms.Label();
		lstZugeordnetUnten = new System.Windows.Forms.ListBox();
		lblVerfuegbarOben = new System.Windows.Forms.Label();
		lstVerfuegbarOben = new System.Windows.Forms.ListBox();
		btnEntfernenOben = new System.Windows.Forms.Button();
		btnHinzufuegenOben = new System.Windows.Forms.Button();
		btnSchliessen = new System.Windows.Forms.Button();
		lblZugeordnetOben = new System.Windows.Forms.Label();
		lstZugeordnetOben = new System.Windows.Forms.ListBox();
		btnSpeichern = new System.Windows.Forms.Button();
		SuspendLayout();
		btnAlleEntfernenUnten.Font = new System.Drawing.Font(HiddenText.Get(-1451290958 ^ -1451258992), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnAlleEntfernenUnten.Location = new System.Drawing.Point(355, 531);
		btnAlleEntfernenUnten.Name = HiddenText.Get(336098835 ^ 336566961);
		btnAlleEntfernenUnten.Size = new System.Drawing.Size(272, 24);
		btnAlleEntfernenUnten.TabIndex = 100;
		btnAlleEntfernenUnten.Text = HiddenText.Get(2064226405 ^ 2064133303);
		btnAlleEntfernenUnten.UseVisualStyleBackColor = true;
		btnAlleEntfernenUnten.Click += btnAlleEntfernenUnten_Click;
		btnAlleEntfernenOben.Font = new System.Drawing.Font(HiddenText.Get((797991590 + -1682315139) ^ -884290047), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnAlleEntfernenOben.Location = new System.Drawing.Point(355, 257);
		btnAlleEntfernenOben.Name = HiddenText.Get(1292831672 >> 4 ^ 81206277);
		btnAlleEntfernenOben.Size = new System.Drawing.Size(272, 24);
		btnAlleEntfernenOben.TabIndex = 99;
		btnAlleEntfernenOben.Text = HiddenText.Get(~103432711 ^ -103544534);
		btnAlleEntfernenOben.UseVisualStyleBackColor = true;
		btnAlleEntfernenOben.Click += btnAlleEntfernenOben_Click;
		btnAlleHinzufuegenUnten.Font = new System.Drawing.Font(HiddenText.Get(-1820329661 ^ -2096154982 ^ 275794683), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnAlleHinzufuegenUnten.Location = new System.Drawing.Point(15, 531);
		btnAlleHinzufuegenUnten.Name = HiddenText.Get(1341592662 >> 2 ^ 335161807);
		btnAlleHinzufuegenUnten.Size = new System.Drawing.Size(270, 24);
		btnAlleHinzufuegenUnten.TabIndex = 98;
		btnAlleHinzufuegenUnten.Text = HiddenText.Get(-1243378169 ^ -1243464927);
		btnAlleHinzufuegenUnten.UseVisualStyleBackColor = true;
		btnAlleHinzufuegenUnten.Click += btnAlleHinzufuegenUnten_Click;
		btnAlleHinzufuegenOben.Font = new System.Drawing.Font(HiddenText.Get(-(-600921284) ^ 600953318), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnAlleHinzufuegenOben.Location = new System.Drawing.Point(15, 256);
		btnAlleHinzufuegenOben.Name = HiddenText.Get(~1975732551 ^ -1975821760);
		btnAlleHinzufuegenOben.Size = new System.Drawing.Size(270, 24);
		btnAlleHinzufuegenOben.TabIndex = 97;
		btnAlleHinzufuegenOben.Text = HiddenText.Get(1204585264 ^ 1204631062);
		btnAlleHinzufuegenOben.UseVisualStyleBackColor = true;
		btnAlleHinzufuegenOben.Click += btnAlleHinzufuegenOben_Click;
		lblVerfuegbarUnten.AutoSize = true;
		lblVerfuegbarUnten.Font = new System.Drawing.Font(HiddenText.Get((-1147584280 - -72898055) ^ -1074719795), 8.25f, System.Drawing.FontStyle.Bold);
		lblVerfuegbarUnten.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lblVerfuegbarUnten.Location = new System.Drawing.Point(12, 283);
		lblVerfuegbarUnten.Name = HiddenText.Get(~-326355389 ^ 326254982);
		lblVerfuegbarUnten.Size = new System.Drawing.Size(137, 14);
		lblVerfuegbarUnten.TabIndex = 95;
		lblVerfuegbarUnten.Text = HiddenText.Get(-1557102546 ^ -1556648648);
		lstVerfuegbarUnten.Font = new System.Drawing.Font(HiddenText.Get(-100767714 ^ -100733636), 8.25f, System.Drawing.FontStyle.Bold);
		lstVerfuegbarUnten.FormattingEnabled = true;
		lstVerfuegbarUnten.ItemHeight = 14;
		lstVerfuegbarUnten.Location = new System.Drawing.Point(15, 311);
		lstVerfuegbarUnten.Name = HiddenText.Get(-(1006452533) ^ -1006293619);
		lstVerfuegbarUnten.ScrollAlwaysVisible = true;
		lstVerfuegbarUnten.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
		lstVerfuegbarUnten.Size = new System.Drawing.Size(270, 214);
		lstVerfuegbarUnten.TabIndex = 94;
		lstVerfuegbarUnten.MouseDoubleClick += lstVerfuegbarUnten_MouseDoubleClick;
		btnEntfernenUnten.Font = new System.Drawing.Font(HiddenText.Get(~-326355389 ^ 326323358), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnEntfernenUnten.Location = new System.Drawing.Point(288, 422);
		btnEntfernenUnten.Name = HiddenText.Get((-53737618 - 572014427) ^ -625579539);
		btnEntfernenUnten.Size = new System.Drawing.Size(61, 24);
		btnEntfernenUnten.TabIndex = 93;
		btnEntfernenUnten.Text = HiddenText.Get(-1293483445 ^ -1293502793);
		btnEntfernenUnten.UseVisualStyleBackColor = true;
		btnEntfernenUnten.Click += btnEntfernenUnten_Click;
		btnHinzufuegenUnten.Font = new System.Drawing.Font(HiddenText.Get(-1557102546 ^ -1557134068), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnHinzufuegenUnten.Location = new System.Drawing.Point(288, 392);
		btnHinzufuegenUnten.Name = HiddenText.Get((-422431661 - 113715548) ^ -535910171);
		btnHinzufuegenUnten.Size = new System.Drawing.Size(61, 24);
		btnHinzufuegenUnten.TabIndex = 92;
		btnHinzufuegenUnten.Text = HiddenText.Get(-2072176621 ^ -2072204103);
		btnHinzufuegenUnten.UseVisualStyleBackColor = true;
		btnHinzufuegenUnten.Click += btnHinzufuegenUnten_Click;
		lblZugeordnetUnten.AutoSize = true;
		lblZugeordnetUnten.Font = new System.Drawing.Font(HiddenText.Get(-2066497947 ^ -2066531513), 8.25f, System.Drawing.FontStyle.Bold);
		lblZugeordnetUnten.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lblZugeordnetUnten.Location = new System.Drawing.Point(405, 283);
		lblZugeordnetUnten.Name = HiddenText.Get(~-605820740 ^ 605921049);
		lblZugeordnetUnten.Size = new System.Drawing.Size(213, 14);
		lblZugeordnetUnten.TabIndex = 91;
		lblZugeordnetUnten.Text = HiddenText.Get(-1909248522 ^ -1909145488);
		lstZugeordnetUnten.Font = new System.Drawing.Font(HiddenText.Get(-1762705775 ^ -1762673741), 8.25f, System.Drawing.FontStyle.Bold);
		lstZugeordnetUnten.FormattingEnabled = true;
		lstZugeordnetUnten.ItemHeight = 14;
		lstZugeordnetUnten.Location = new System.Drawing.Point(355, 311);
		lstZugeordnetUnten.Name = HiddenText.Get(336098835 ^ 336567261);
		lstZugeordnetUnten.ScrollAlwaysVisible = true;
		lstZugeordnetUnten.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
		lstZugeordnetUnten.Size = new System.Drawing.Size(272, 214);
		lstZugeordnetUnten.TabIndex = 90;
		lstZugeordnetUnten.MouseDoubleClick += lstZugeordnetUnten_MouseDoubleClick;
		lblVerfuegbarOben.AutoSize = true;
		lblVerfuegbarOben.Font = new System.Drawing.Font(HiddenText.Get(1992399969 ^ 1992366403), 8.25f, System.Drawing.FontStyle.Bold);
		lblVerfuegbarOben.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lblVerfuegbarOben.Location = new System.Drawing.Point(12, 9);
		lblVerfuegbarOben.Name = HiddenText.Get(-1830444317 ^ -1830541895);
		lblVerfuegbarOben.Size = new System.Drawing.Size(118, 14);
		lblVerfuegbarOben.TabIndex = 89;
		lblVerfuegbarOben.Text = HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829587323);
		lstVerfuegbarOben.Font = new System.Drawing.Font(HiddenText.Get((-1702924473 - -155375533) ^ -1547516970), 8.25f, System.Drawing.FontStyle.Bold);
		lstVerfuegbarOben.FormattingEnabled = true;
		lstVerfuegbarOben.ItemHeight = 14;
		lstVerfuegbarOben.Location = new System.Drawing.Point(15, 37);
		lstVerfuegbarOben.Name = HiddenText.Get(-247382583 ^ -247016459);
		lstVerfuegbarOben.ScrollAlwaysVisible = true;
		lstVerfuegbarOben.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
		lstVerfuegbarOben.Size = new System.Drawing.Size(270, 214);
		lstVerfuegbarOben.TabIndex = 88;
		lstVerfuegbarOben.MouseDoubleClick += lstVerfuegbarOben_MouseDoubleClick;
		btnEntfernenOben.Font = new System.Drawing.Font(HiddenText.Get(~1975732551 ^ -1975766118), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnEntfernenOben.Location = new System.Drawing.Point(288, 148);
		btnEntfernenOben.Name = HiddenText.Get(~-256361088 ^ 255863821);
		btnEntfernenOben.Size = new System.Drawing.Size(61, 24);
		btnEntfernenOben.TabIndex = 87;
		btnEntfernenOben.Text = HiddenText.Get(147669182 ^ -1829253067 ^ -1707400073);
		btnEntfernenOben.UseVisualStyleBackColor = true;
		btnEntfernenOben.Click += btnEntfernenOben_Click;
		btnHinzufuegenOben.Font = new System.Drawing.Font(HiddenText.Get(750068392 ^ 750102410), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
		btnHinzufuegenOben.Location = new System.Drawing.Point(288, 118);
		btnHinzufuegenOben.Name = HiddenText.Get(1894340142 ^ 1894693032);
		btnHinzufuegenOben.Size = new System.Drawing.Size(61, 24);
		btnHinzufuegenOben.TabIndex = 86;
		btnHinzufuegenOben.Text = HiddenText.Get(31808419 ^ 31780617);
		btnHinzufuegenOben.UseVisualStyleBackColor = true;
		btnHinzufuegenOben.Click += btnHinzufuegenOben_Click;
		btnSchliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		btnSchliessen.Font = new System.Drawing.Font(HiddenText.Get(-2072176621 ^ -2072142543), 8.25f, System.Drawing.FontStyle.Bold);
		btnSchliessen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		btnSchliessen.Location = new System.Drawing.Point(355, 561);
		btnSchliessen.Name = HiddenText.Get(-607679885 ^ -607999571);
		btnSchliessen.Size = new System.Drawing.Size(272, 27);
		btnSchliessen.TabIndex = 85;
		btnSchliessen.Text = HiddenText.Get((-649743040 + -1393376220) ^ -2043085014);
		btnSchliessen.UseVisualStyleBackColor = true;
		btnSchliessen.Click += btnSchliessen_Click;
		lblZugeordnetOben.AutoSize = true;
		lblZugeordnetOben.Font = new System.Drawing.Font(HiddenText.Get(2064226405 ^ 2064194887), 8.25f, System.Drawing.FontStyle.Bold);
		lblZugeordnetOben.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		lblZugeordnetOben.Location = new System.Drawing.Point(405, 9);
		lblZugeordnetOben.Name = HiddenText.Get(-1293483445 ^ -1293514013);
		lblZugeordnetOben.Size = new System.Drawing.Size(154, 14);
		lblZugeordnetOben.TabIndex = 83;
		lblZugeordnetOben.Text = HiddenText.Get(739459044 ^ 739561848);
		lstZugeordnetOben.Font = new System.Drawing.Font(HiddenText.Get(-1762705775 ^ -1762673741), 8.25f, System.Drawing.FontStyle.Bold);
		lstZugeordnetOben.FormattingEnabled = true;
		lstZugeordnetOben.ItemHeight = 14;
		lstZugeordnetOben.Location = new System.Drawing.Point(355, 37);
		lstZugeordnetOben.Name = HiddenText.Get(-100767714 ^ -101087536);
		lstZugeordnetOben.ScrollAlwaysVisible = true;
		lstZugeordnetOben.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
		lstZugeordnetOben.Size = new System.Drawing.Size(272, 214);
		lstZugeordnetOben.TabIndex = 82;
		lstZugeordnetOben.MouseDoubleClick += lstZugeordnetOben_MouseDoubleClick;
		btnSpeichern.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		btnSpeichern.Font = new System.Drawing.Font(HiddenText.Get((-2143233985 + 1679735500) ^ -463530455), 8.25f, System.Drawing.FontStyle.Bold);
		btnSpeichern.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		btnSpeichern.Location = new System.Drawing.Point(15, 561);
		btnSpeichern.Name = HiddenText.Get(1176897525 ^ 1176806135);
		btnSpeichern.Size = new System.Drawing.Size(270, 27);
		btnSpeichern.TabIndex = 101;
		btnSpeichern.Text = HiddenText.Get(-2066497947 ^ -2066585379);
		btnSpeichern.UseVisualStyleBackColor = true;
		btnSpeichern.Click += btnSpeichern_Click;
		AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
		AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		ClientSize = new System.Drawing.Size(639, 597);
		ControlBox = false;
		Controls.Add(btnSpeichern);
		Controls.Add(btnAlleEntfernenUnten);
		Controls.Add(btnAlleEntfernenOben);
		Controls.Add(btnAlleHinzufuegenUnten);
		Controls.Add(btnAlleHinzufuegenOben);
		Controls.Add(lblVerfuegbarUnten);
		Controls.Add(lstVerfuegbarUnten);
		Controls.Add(btnEntfernenUnten);
		Controls.Add(btnHinzufuegenUnten);
		Controls.Add(lblZugeordnetUnten);
		Controls.Add(lstZugeordnetUnten);
		Controls.Add(lblVerfuegbarOben);
		Controls.Add(lstVerfuegbarOben);
		Controls.Add(btnEntfernenOben);
		Controls.Add(btnHinzufuegenOben);
		Controls.Add(btnSchliessen);
		Controls.Add(lblZugeordnetOben);
		Controls.Add(lstZugeordnetOben);
		FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		Name = HiddenText.Get(-247382583 ^ -247016765);
		Text = HiddenText.Get(-1684691351 ^ -1684911773);
		Load += frmUserAnschreiben_Load;
		ResumeLayout(false);
		PerformLayout();
	}
}
