/*
 * Fills the filter controls of the list form when it loads. A table of thirteen four-string rows
 * is built, and the matching DataSet is taken from clsSQLCache or loaded through
 * clsDataDetail.GetcboDaten and then stored. Most combo boxes are bound from that one DataSet. The
 * session role from SitzungsWerte.GetRolle decides which rows carry extra text, which cboStatus
 * binding runs, and whether the status boxes are locked. Other lists come from separate
 * FillComboBox or FillDropDownList calls, TarifzusatzClient or MarktrolleRepository, and
 * Berechtigung and FilterZuruecksetzen run only after every list has its data.
 */
using System;
using System.Data;
using System.Linq;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Repositories.Marktrolle;
using lanneno.Extensions;
using lanneno.Konstanten;
using lanneno.SQL.SQLHelpers;
using Verwaltung.Clients.Tarif;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
	public partial class frmASListe : LannenoForm
	{
		/// <summary>
		/// Runs the whole setup in one pass, and the order matters. cacheDataSet must exist before
		/// any BindComboBox call that reads it, Sj4BbeH9XV must be filled before its extra row is
		/// added, and the two calls at the end come after every control has its data source.
		/// </summary>
		private void frmASListe_Load(object a, EventArgs b)
		{
			// This single instance does the loading, every binding and fill call, and the year end
			// lookup in the loop below.
			clsDataDetail clsDataDetail = new clsDataDetail();
			BRHpuP8YBQ();
			// The finished array is the argument for both the cache lookup and the loader, so
			// every slot must be set before the lookup runs.
			string[][] Parameters = new string[13][];
			for (int i = 0; i < Parameters.Length; i++)
			{
				// All thirteen rows get four slots, and every slot is assigned below in every
				// branch, so no slot reaches the lookup as null.
				Parameters[i] = new string[4];
			}
			// Only rows 1 and 6 depend on the role. Every other row is fixed text or empty for all
			// users.
			Parameters[0][0] = HiddenStrings.HiddenText.Get(2098550782 ^ 2098585436);
			Parameters[0][1] = HiddenStrings.HiddenText.Get(1176897525 ^ 1176932145);
			Parameters[0][2] = HiddenStrings.HiddenText.Get(-1830444317 ^ -1830475249);
			Parameters[0][3] = HiddenStrings.HiddenText.Get(336098835 ^ 336133895);
			Parameters[1][0] = HiddenStrings.HiddenText.Get(unchecked(-(-568817187)) ^ 568852243);
			// The second slot of row 1 is empty for roles 1, 13, 9, 24 and 25, and a fixed string
			// for any other role. For example, role 24 gets "" here, while role 12 gets the
			// string.
			if (Verwaltung.SitzungsWerte.GetRolle() == 1 || Verwaltung.SitzungsWerte.GetRolle() == 13 || Verwaltung.SitzungsWerte.GetRolle() == 9 || Verwaltung.SitzungsWerte.GetRolle() == 24 || Verwaltung.SitzungsWerte.GetRolle() == 25)
			{
				Parameters[1][1] = "";
			}
			else
			{
				Parameters[1][1] = HiddenStrings.HiddenText.Get(unchecked(243779243 - -1557094154) ^ 1800908017);
			}
			Parameters[1][2] = HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195736585);
			Parameters[1][3] = HiddenStrings.HiddenText.Get(-1901846550 ^ 901357267 ^ -1155725267);
			Parameters[2][0] = HiddenStrings.HiddenText.Get(1109765375 << 6 ^ -1989429570);
			Parameters[2][1] = HiddenStrings.HiddenText.Get(1683024670 ^ 1682989742);
			Parameters[2][2] = HiddenStrings.HiddenText.Get(2098550782 ^ 2098585128);
			Parameters[2][3] = HiddenStrings.HiddenText.Get(unchecked(-(-600921284)) ^ 600956216);
			Parameters[3][0] = HiddenStrings.HiddenText.Get(-2066497947 ^ -2066533267);
			Parameters[3][1] = "";
			Parameters[3][2] = HiddenStrings.HiddenText.Get(-1420151141 ^ -1420115987);
			Parameters[3][3] = HiddenStrings.HiddenText.Get(14434470 ^ 14469554);
			Parameters[4][0] = HiddenStrings.HiddenText.Get(-1293483445 ^ -1293449131);
			Parameters[4][1] = "";
			Parameters[4][2] = HiddenStrings.HiddenText.Get(unchecked(-1537909838 + -181464569) ^ -1719343921);
			Parameters[4][3] = HiddenStrings.HiddenText.Get(-405444154 ^ 327199559 ^ -195736683);
			Parameters[5][0] = HiddenStrings.HiddenText.Get(unchecked(-2143233985 + 1679735500) ^ -463529665);
			Parameters[5][1] = "";
			Parameters[5][2] = HiddenStrings.HiddenText.Get(-852842979 << 3 ^ 1767225758);
			Parameters[5][3] = HiddenStrings.HiddenText.Get(-607679885 ^ -607714457);
			Parameters[6][0] = HiddenStrings.HiddenText.Get(~523308686 ^ -523338989);
			// The second slot of row 6 is empty only for roles 1, 13 and 9. Role 24 gets just
			// nhIhMQRskJd() between the two wrapping strings. Any other role, including 25, gets
			// jQOhMAaWstr(), a separator and nhIhMQRskJd().
			if (Verwaltung.SitzungsWerte.GetRolle() != 1 && Verwaltung.SitzungsWerte.GetRolle() != 13 && Verwaltung.SitzungsWerte.GetRolle() != 9)
			{
				// Starting empty means role 24, which skips the next step, ends up with only the
				// second session value.
				string prefix = "";
				if (Verwaltung.SitzungsWerte.GetRolle() != 24)
				{
					prefix = Verwaltung.SitzungsWerte.jQOhMAaWstr() + HiddenStrings.HiddenText.Get(unchecked(-649743040 + -1393376220) ^ -2043085414);
				}
				prefix += Verwaltung.SitzungsWerte.nhIhMQRskJd();
				Parameters[6][1] = HiddenStrings.HiddenText.Get(-180419838 >> 3 ^ -22582546) + prefix + HiddenStrings.HiddenText.Get(1522935873 << 3 ^ -701380414);
			}
			else
			{
				Parameters[6][1] = "";
			}
			Parameters[6][2] = HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 80771691);
			Parameters[6][3] = HiddenStrings.HiddenText.Get(unchecked(797991590 + -1682315139) ^ -884293163);
			Parameters[7][0] = HiddenStrings.HiddenText.Get(1566264572 ^ 1566296046);
			Parameters[7][1] = "";
			Parameters[7][2] = HiddenStrings.HiddenText.Get(-1830444317 ^ -1830474859);
			Parameters[7][3] = HiddenStrings.HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1408168988);
			Parameters[8][0] = HiddenStrings.HiddenText.Get(1683024670 ^ 1682989122);
			Parameters[8][1] = "";
			Parameters[8][2] = HiddenStrings.HiddenText.Get(~-256361088 ^ 256330505);
			Parameters[8][3] = HiddenStrings.HiddenText.Get(-2066497947 ^ -2066532495);
			Parameters[9][0] = HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1610062884);
			Parameters[9][1] = "";
			Parameters[9][2] = HiddenStrings.HiddenText.Get(-1986749407 ^ -1986783913);
			Parameters[9][3] = HiddenStrings.HiddenText.Get(-1924676807 ^ -1924707795);
			Parameters[10][0] = HiddenStrings.HiddenText.Get(45055815 << 6 ^ -1411425706);
			Parameters[10][1] = "";
			Parameters[10][2] = HiddenStrings.HiddenText.Get(801937942 ^ 801903016);
			Parameters[10][3] = HiddenStrings.HiddenText.Get(-1901846550 ^ 901357267 ^ -1155724567);
			Parameters[11][0] = HiddenStrings.HiddenText.Get(-109315852 ^ -109350140);
			Parameters[11][1] = HiddenStrings.HiddenText.Get(unchecked(243779243 - -1557094154) ^ 1800906899);
			Parameters[11][2] = HiddenStrings.HiddenText.Get(unchecked(-970003067 + 1705893083) ^ 735855858);
			Parameters[11][3] = HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960713620);
			Parameters[12][0] = HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694926876);
			Parameters[12][1] = "";
			Parameters[12][2] = HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2123820);
			Parameters[12][3] = HiddenStrings.HiddenText.Get(1194199758 ^ 1194231280);
			DataSet cacheDataSet;
			// A null result is taken as a cache miss. In that case the DataSet is loaded and
			// inserted under Parameters, and either way cacheDataSet feeds every BindComboBox call
			// below.
			if ((cacheDataSet = clsSQLCache.getDataSet(Parameters)) == null)
			{
				cacheDataSet = clsDataDetail.GetcboDaten(Parameters);
				clsSQLCache.insertDataSet(Parameters, cacheDataSet);
			}
			// For types 12 and 23, cboStatus is filled only here, and the general call below is
			// skipped. After that it is locked, so the user cannot change the
			// status filter.
			if (Verwaltung.SitzungsWerte.GetRolle() == 12 || Verwaltung.SitzungsWerte.GetRolle() == 23)
			{
				unchecked
				{
					clsDataDetail.BindComboBox(HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2123878), HiddenStrings.HiddenText.Get(-(558261242) ^ -558295790), HiddenStrings.HiddenText.Get(1763631792 - -536826639 ^ -1994474295), HiddenStrings.HiddenText.Get(-1537909838 + -181464569 ^ -1719343845), HiddenStrings.HiddenText.Get(-(-105211983) ^ 105244455), ref cboStatus, HiddenStrings.HiddenText.Get(14722079 ^ 283824933 ^ 269154486), cacheDataSet, "", "");
				}
				cboStatus.Enabled = false;
				// cboASStatus is not filled by this method, but it is disabled together with
				// cboStatus, so neither status filter can be changed for these roles.
				cboASStatus.Enabled = false;
			}
			else if (Verwaltung.SitzungsWerte.GetRolle() == 10)
			{
				unchecked
				{
					// Role 10 binds cboStatus with its own set of arguments from the same
					// cacheDataSet. It then locks both status boxes the same way as roles 12 and
					// 23.
					clsDataDetail.BindComboBox(HiddenStrings.HiddenText.Get(~-1309064381 ^ 1309029152), HiddenStrings.HiddenText.Get(999572213 ^ 999607265), HiddenStrings.HiddenText.Get(-1243378169 ^ -1243412623), HiddenStrings.HiddenText.Get(1763631792 - -536826639 ^ -1994474211), HiddenStrings.HiddenText.Get(-422431661 - 113715548 ^ -536115809), ref cboStatus, HiddenStrings.HiddenText.Get(-1924676807 ^ -1924707147), cacheDataSet, "", "");
				}
				cboStatus.Enabled = false;
				cboASStatus.Enabled = false;
			}
			// This runs for every client type other than 12, 23 and 10, so the restricted
			// lists from the branches above are kept.
			else
			unchecked
			{
				clsDataDetail.BindComboBox(HiddenStrings.HiddenText.Get(1792243225 ^ 1792276923), HiddenStrings.HiddenText.Get(-607679885 ^ -607714457), HiddenStrings.HiddenText.Get(-1147584280 - -72898055 ^ -1074716775), HiddenStrings.HiddenText.Get(1763631792 - -536826639 ^ -1994474211), HiddenStrings.HiddenText.Get(-1056074804 ^ -1056105308), ref cboStatus, HiddenStrings.HiddenText.Get(-1773337807 + 187918662 ^ -1585388549), cacheDataSet, "", "");
			}
			P7MBrBgxFg.DataSource = Xfyp60i1AO();
			TarifzusatzClient tarifzusatzClient = new TarifzusatzClient();
			// Each tariff addition becomes a TarifzusatzZuordnung that keeps its ID and uses
			// Beschreibung as the label. ToList produces one list, which is kept in eCXpPiA6Sv and
			// used as the data source, so the field and the control refer to the same list.
			eCXpPiA6Sv = tarifzusatzClient.GetTarifzusaetze().Select((tz) => new TarifzusatzZuordnung
			{
				TarifzusatzID = tz.TarifzusatzID,
				TarifzusatzBezeichnung = tz.Beschreibung
			}).ToList();
			xLV2p3gZj7.DataSource = eCXpPiA6Sv;
			unchecked
			{
				// These bindings pass an empty fifth argument where the status bindings pass a
				// value, and they read only from cacheDataSet loaded above.
				clsDataDetail.BindComboBox(HiddenStrings.HiddenText.Get(739459044 ^ 739487816), HiddenStrings.HiddenText.Get(852083081 - 1621755993 ^ -769707996), HiddenStrings.HiddenText.Get(~1759945822 ^ -1759915305), HiddenStrings.HiddenText.Get(-(-568817187) ^ 568851499), "", ref itTB8np9l6, HiddenStrings.HiddenText.Get(-1865452101 ^ -1865417553), cacheDataSet, "", "");
			}
			clsDataDetail.BindComboBox(HiddenStrings.HiddenText.Get(unchecked(-970003067 + 1705893083) ^ 735856086), HiddenStrings.HiddenText.Get(2135622901 ^ 2135657953), HiddenStrings.HiddenText.Get(1341592662 >> 2 ^ 335367267), HiddenStrings.HiddenText.Get(-1557102546 ^ -1557132752), "", ref cboBranche, HiddenStrings.HiddenText.Get(1617237723 ^ 1617272783), cacheDataSet, "", "");
			unchecked
			{
				clsDataDetail.BindComboBox(HiddenStrings.HiddenText.Get(243779243 - -1557094154 ^ 1800907267), HiddenStrings.HiddenText.Get(-138002917 >> 6 ^ -2125332), HiddenStrings.HiddenText.Get(2098550782 ^ 2098585224), HiddenStrings.HiddenText.Get(-(-71005075) ^ 71039399), "", ref cboVerteilzentrum, HiddenStrings.HiddenText.Get(-1909248522 ^ -1909218078), cacheDataSet, "", "");
			}
			unchecked
			{
				clsDataDetail.BindComboBox(HiddenStrings.HiddenText.Get(-422431661 - 113715548 ^ -536115893), HiddenStrings.HiddenText.Get(1968994023 << 4 ^ 1439164260), HiddenStrings.HiddenText.Get(867844371 - 941115020 ^ -73305103), HiddenStrings.HiddenText.Get(689478744 - -1370604663 ^ 2060119005), "", ref cboVertragsart, HiddenStrings.HiddenText.Get(~103432711 ^ -103467890), cacheDataSet, "", "");
			}
			unchecked
			{
				clsDataDetail.BindComboBox(HiddenStrings.HiddenText.Get(1085605076 - 262013648 ^ 823627186), HiddenStrings.HiddenText.Get(-970003067 + 1705893083 ^ 735855476), HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94785776), HiddenStrings.HiddenText.Get(867844371 - 941115020 ^ -73305603), "", ref tuKBqHgt0I, HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 80771533), cacheDataSet, "", "");
			}
			// The year list is cleared first, so a second load does not add the years twice.
			JdwBwSNYoV.Items.Clear();
			DateTime dateTime = LannenoKonstanten.MinLannenoDate;
			// num limits the loop to about 1001 years. This stops it from running forever if the
			// end date is far off or not valid. If GetJahreslisteEnde returns a date on or before
			// MinLannenoDate, the list stays empty.
			int num = 0;
			// GetJahreslisteEnde is called again on every pass. For example, if it returns a date
			// exactly three years after MinLannenoDate, the start year and the next two are added,
			// and the fourth pass fails the check.
			while (dateTime < clsDataDetail.GetJahreslisteEnde())
			{
				// Only the year is added. The step is one year per pass, starting from the year of
				// MinLannenoDate and ending at the last year before the end date.
				JdwBwSNYoV.Items.Add(dateTime.Year);
				dateTime = dateTime.AddYears(1);
				if (num++ >= 1000)
				{
					break;
				}
			}
			// The text is extended by role, but the split differs from row 6. Roles 1, 13, 9 and
			// 24 all get the same fixed suffix, and every other role, 25 included, gets
			// jQOhMAaWstr() and nhIhMQRskJd() between fixed strings.
			string text = HiddenStrings.HiddenText.Get(unchecked(852083081 - 1621755993) ^ -769706252);
			if (Verwaltung.SitzungsWerte.GetRolle() != 1 && Verwaltung.SitzungsWerte.GetRolle() != 13 && Verwaltung.SitzungsWerte.GetRolle() != 9 && Verwaltung.SitzungsWerte.GetRolle() != 24)
			{
				text = text + HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960712056) + Verwaltung.SitzungsWerte.jQOhMAaWstr() + HiddenStrings.HiddenText.Get(1683024670 ^ 1682996060) + Verwaltung.SitzungsWerte.nhIhMQRskJd() + HiddenStrings.HiddenText.Get(14434470 ^ 14471384);
			}
			else
			{
				text += HiddenStrings.HiddenText.Get(~905709725 ^ -905746460);
			}
			unchecked
			{
				// This is the only list call that receives the role-dependent text built above,
				// and it takes neither cacheDataSet nor a ref control.
				clsDataDetail.FillDropDownList(-1, HiddenStrings.HiddenText.Get(-225773698 ^ -148099336 ^ 94786416), HiddenStrings.HiddenText.Get(1109765375 << 6 ^ -1989430000), HiddenStrings.HiddenText.Get(-1702924473 - -155375533 ^ -1547514730), text, HiddenStrings.HiddenText.Get(-(-568817187) ^ 568851669), lyfBcYV98C, "", "");
			}
			unchecked
			{
				// The FillComboBox calls do not receive cacheDataSet, so their lists are loaded
				// apart from the shared cache.
				clsDataDetail.FillComboBox(HiddenStrings.HiddenText.Get(-1684691351 ^ -1684723233), HiddenStrings.HiddenText.Get(1944168357 ^ 1944137393), HiddenStrings.HiddenText.Get(1085605076 - 262013648 ^ 823626610), HiddenStrings.HiddenText.Get(-192580650 + 982695699 ^ 790143807), HiddenStrings.HiddenText.Get(-1704267490 ^ -1704299554), ref Sj4BbeH9XV, HiddenStrings.HiddenText.Get(1944968659 ^ 1944933541), HiddenStrings.HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073415108), HiddenStrings.HiddenText.Get(-1986749407 ^ -1986785841));
			}
			unchecked
			{
				clsDataDetail.FillComboBox(HiddenStrings.HiddenText.Get(-(-105211983) ^ 105244659), HiddenStrings.HiddenText.Get(-192580650 + 982695699 ^ 790150141), HiddenStrings.HiddenText.Get(-1762705775 ^ -1762674713), HiddenStrings.HiddenText.Get(2094382130 + 1232118235 ^ -968436399), "", ref mdUBsjd5Dw, HiddenStrings.HiddenText.Get(1894340142 ^ 1894375226), "", "");
			}
			clsDataDetail.FillComboBox(HiddenStrings.HiddenText.Get(14722079 ^ 283824933 ^ 269154438), HiddenStrings.HiddenText.Get(1566264572 ^ 1566295852), HiddenStrings.HiddenText.Get(1204585264 ^ 1204553870), HiddenStrings.HiddenText.Get(-1420151141 ^ -1420116723), "", ref cboGasNetzbetreiber, HiddenStrings.HiddenText.Get(-646614715 ^ -646579563), "", "");
			// These two return to BindComboBox with cacheDataSet, so their rows depend on what the
			// Parameters table loaded or the cache returned.
			clsDataDetail.BindComboBox(HiddenStrings.HiddenText.Get(-1451290958 ^ -1451261682), HiddenStrings.HiddenText.Get(-749648984 >> 3 ^ -93668977), HiddenStrings.HiddenText.Get(-384709833 ^ -384744895), HiddenStrings.HiddenText.Get(147669182 ^ -1829253067 ^ -1707474275), HiddenStrings.HiddenText.Get(-109315852 ^ -109352262), ref cboGasVorversorger, HiddenStrings.HiddenText.Get(1176897525 ^ 1176933903), cacheDataSet, "", "");
			clsDataDetail.BindComboBox(HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1694927028), HiddenStrings.HiddenText.Get(-2066497947 ^ -2066534497), HiddenStrings.HiddenText.Get(-62938002 ^ -62968552), HiddenStrings.HiddenText.Get(-1342469201 << 1 ^ 1610057032), HiddenStrings.HiddenText.Get(1894340142 ^ 1894368342), ref cboNetzbetreiber, HiddenStrings.HiddenText.Get(unchecked(-(-512803964)) ^ 512775558), cacheDataSet, "", "");
			// The two supplier boxes get separate lists, one per enumProduct value, read from
			// MarktrolleRepository rather than from cacheDataSet.
			RDtBTXPymo.SetDataSourceAndResetSelectedValue(MarktrolleRepository.GetMarktVersorger(enumProduct.Strom));
			GasNachversorgerComboBox.SetDataSourceAndResetSelectedValue(MarktrolleRepository.GetMarktVersorger(enumProduct.Gas));
			unchecked
			{
				clsDataDetail.FillComboBox(HiddenStrings.HiddenText.Get(-27016850 - 1381121662 ^ -1408168628), HiddenStrings.HiddenText.Get(1763631792 - -536826639 ^ -1994474879), HiddenStrings.HiddenText.Get(2135622901 ^ 2135657433), HiddenStrings.HiddenText.Get(14722079 ^ 283824933 ^ 269154350), "", ref cboPostleitzahl, HiddenStrings.HiddenText.Get(1109902479 ^ 1109871537), "", "");
			}
			// This cast needs Sj4BbeH9XV to have been bound to a DataTable by the FillComboBox call
			// above. If it were bound another way, the cast would fail.
			DataRow dataRow = ((DataTable)Sj4BbeH9XV.DataSource).NewRow();
			// Both values are set by position, so they rely on the column order of the table built
			// by the FillComboBox call. Rows.Add then appends this row after the loaded rows.
			dataRow[0] = 10;
			dataRow[1] = HiddenStrings.HiddenText.Get(unchecked(1379871909 - 407621626) ^ 972279305);
			((DataTable)Sj4BbeH9XV.DataSource).Rows.Add(dataRow);
			// These two run only after every list is bound and the extra row exists, so they act
			// on controls whose data sources are all set.
			Berechtigung();
			FilterZuruecksetzen();
		}
	}
}
