/*
 * Gathers helpers for the stromAS form, each working on its own input: a measure-point check and a
 * status check for the enpProStrom product, address rows turned into display strings, a query for
 * savings-analysis view rows with optional filters, a parameter table for combo data with an
 * optional cache, and chart tooltips built from hit-tested data points. The methods keep no state
 * between calls. Only GetComboData needs an instance; the other methods are static.
 */
namespace Verwaltung
{
  using lanneno;
  using lanneno.Data.DeliveryPoint;
  using lanneno.Data.Entities.SpaAnalyse.Views;
  using lanneno.Rollen;
  using lanneno.SQL;
  using lanneno.SQL.SQLHelpers;
  using Verwaltung;
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using System.Windows.Forms.DataVisualization.Charting;
  using Verwaltung;

  internal partial class StromASFunktionen
  {
    /// <summary>
    /// Passes the five strings on with the enpProStrom product and returns the result as it comes
    /// back; the last argument is true only when the session role is 1 or 9.
    /// </summary>
    public static string CheckMeasurePoints(string kst, string vst, string znummer, string edm, string vertrag)
    {
      return lanneno.Data.DeliveryPoint.ClsDeliveryPoint.CheckMessurePoints((enumProduct) enumProdukt.enpProStrom, kst, vst, znummer, edm, vertrag, Verwaltung.SitzungsWerte.GetRolle() == 1 || Verwaltung.SitzungsWerte.GetRolle() == 9);
    }

    /// <summary>
    /// Builds one address string per row and always returns a list, which stays empty when the row
    /// collection is null.
    /// </summary>
    public static List<string> GetMesspunktAdressen(frmStromAS form, string _messPunkt, string vertrag, string _NameMesspunkt)
    {
      List<string> item = new List<string>();
      DataRowCollection data = GetMesspunktAdressZeilen(form, _messPunkt, vertrag, _NameMesspunkt);
      if (data != null)
      {
        foreach (DataRow row in data)
        {
          // Joins the four columns with single spaces, for example Strasse "Hauptweg", Hausnummer
          // "3", Postleitzahl "12345" and Ort "Ahof" give "Hauptweg 3 12345 Ahof"; a DBNull column
          // becomes an empty piece, leaving two spaces side by side.
          item.Add(string.Format("{0} {1} {2} {3}", row["Strasse"], row["Hausnummer"], row["Postleitzahl"], row["Ort"]));
        }
        return item;
      }
      return item;
    }

    /// <summary>
    /// Returns false when the drop-down has no selection; otherwise the selected value is unboxed
    /// to int, which throws if it holds another type, and is checked against the given status
    /// identifiers.
    /// </summary>
    public static bool ContainsStatus(frmStromAS form, params enumAsStatusIdentifier[] assi)
    {
      return ((form.AsStatusLannenoRadDropDownList.SelectedValue != null) && lanneno.Data.DeliveryPoint.ClsDeliveryPoint.ContainsStatus((int) form.AsStatusLannenoRadDropDownList.SelectedValue, assi, (enumProduct) enumProdukt.enpProStrom));
    }

    /// <summary>
    /// Reads all view rows for one partner, optionally narrowed to contracts and to past delivery
    /// periods, and maps them to StromSparanalyseView objects.
    /// </summary>
    public static List<StromSparanalyseView> GetStromSparanalyseViews(long PartnerID, bool OnlyPastValues = true, bool OnlyContracts = true)
    {
      string where = "";
      // The single & evaluates HatRolle even when OnlyPastValues is false; the date filter is
      // added only when the user lacks the role and OnlyPastValues is true, keeping rows whose
      // DeliveryFrom lies before the first day of the current month.
      if (!new RollenManager().HatRolle(Rolle.Power_Set_Geschaeftsarten, false) & OnlyPastValues)
      {
        where = " AND DeliveryFrom < " + lanneno.SQL.SQLHelpers.clsConvertor.SqlDateTime2(new DateTime?(DateTimeExtensions.FirstDayOfMonth(DateTime.Now).Date), 3) + " ";
      }
      // DATEDIFF(YEAR) counts calendar-year boundaries crossed, so "< 20" keeps contracts whose
      // start year is at most 19 years before the current year, whatever the day within the year.
      string str2 = OnlyContracts ? " AND DATEDIFF(YEAR, TAnAn_ContractFrom, getdate()) < 20 " : "";
      // The placeholder order differs from the argument order: {1} is the partner ID, {0} the
      // contract filter and {2} the date filter, which gives "... tanan_peid = 42  AND
      // DATEDIFF(...) <20  AND DeliveryFrom < ...".
      return SqlAccessor.GetList<StromSparanalyseView>(string.Format("select * from lanneno_strom_view_spa_analyse_begin where tanan_peid = {1} {0} {2}", str2, PartnerID, where));
    }

    /// <summary>
    /// Fills a fixed table of 35 rows with four strings each (a clause or column expression, a
    /// value, a parameter name and a type name, as the filled rows show) and hands it to
    /// GetcboDaten, which returns the DataSet.
    /// </summary>
    public DataSet GetComboData(string _kundennr = "0", string _stmSource = "", bool useCache = true, int typ = 1)
    {
      SqlFunktionen loader = new SqlFunktionen();
      // 0x23 is 35 rows; each row is created with four null strings, so any slot that is never
      // assigned below stays null.
      string[][] whereparams = new string[0x23][];
      for (int i = 0; i < whereparams.Length; i++)
      {
        whereparams[i] = new string[4];
      }
      whereparams[0][0] = "TKenList = 15";
      whereparams[0][1] = "";
      whereparams[0][2] = "@TKenList";
      whereparams[0][3] = "Int";
      whereparams[1][0] = "TKenList2 = 15";
      whereparams[1][1] = "";
      whereparams[1][2] = "@TKenList2";
      whereparams[1][3] = "Int";
      whereparams[2][0] = "TAnAn_StatusIdentifier  = 8 ";
      whereparams[2][1] = "";
      whereparams[2][2] = "@TAnAn_StatusIdentifier ";
      whereparams[2][3] = "Int";
      whereparams[3][0] = "TBuBu_BankID = 18";
      whereparams[3][1] = "";
      whereparams[3][2] = "@TBuBu_BankID";
      whereparams[3][3] = "Int";
      whereparams[4][0] = "TAnAn_Von < getDate()";
      whereparams[4][1] = "";
      whereparams[4][2] = "@TAnAn_Von_1 ";
      whereparams[4][3] = "DateTime";
      whereparams[5][0] = "";
      // Only typ 2 adds the open-ended contract condition on TAnAn_Bis; any other typ leaves the
      // slot empty.
      if (typ == 2)
      {
        whereparams[5][1] = "TAnAn_Bis> getdate() and TAnAn_Bis is not Null";
      }
      else
      {
        whereparams[5][1] = "";
      }
      whereparams[5][2] = "@TAnAn_Von_2";
      whereparams[5][3] = "DateTime";
      whereparams[6][0] = "TAnAn_Kosten_VSt<> 'KVSt_V'";
      whereparams[6][1] = "";
      whereparams[6][2] = "@TAnAn_Kosten_VSt";
      whereparams[6][3] = "String";
      whereparams[7][0] = "";
      // An empty customer number puts the always-false "11>12" in place of the customer
      // comparison, while any other value, including the default "0", is wrapped in double quotes.
      if (_kundennr != "")
      {
        whereparams[7][1] = "TKun_Nummer= \"" + _kundennr + "\"";
      }
      else
      {
        whereparams[7][1] = "11>12";
      }
      whereparams[7][2] = "";
      whereparams[7][3] = "";
      whereparams[8][0] = "TKun_Nummer =@TKun_Nummer";
      // The default "0" yields "\"0\"" here, and the unquoted "0" only when the customer number is
      // empty.
      if (_kundennr != "")
      {
        whereparams[8][1] = "\"" + _kundennr + "\"";
      }
      else
      {
        whereparams[8][1] = "0";
      }
      whereparams[8][2] = "@TKun_Nummer";
      whereparams[8][3] = "";
      whereparams[9][0] = "TAnAn_StatusIdentifier= 14";
      whereparams[9][1] = "";
      whereparams[9][2] = "@TAnAn_StatusIdentifier";
      whereparams[9][3] = "Int";
      whereparams[10][0] = "TAnAn_StatusIdentifier= 13";
      if (_kundennr != "")
      {
        whereparams[10][1] = "\"" + _kundennr + "\"";
      }
      else
      {
        whereparams[10][1] = "12";
      }
      whereparams[10][2] = "@TAnAn_StatusIdentifier";
      whereparams[10][3] = "Int";
      whereparams[11][0] = "TAnAn_AnlagenArtV = 4 ";
      if (_kundennr != "")
      {
        whereparams[11][1] = "\"" + _kundennr + "\"";
      }
      else
      {
        whereparams[11][1] = "";
      }
      whereparams[11][2] = "@TAnAn_AnlagenArtV";
      whereparams[11][3] = "Int";
      whereparams[12][0] = "TAnAn_StatusIdentifier= 14";
      if (_kundennr != "")
      {
        whereparams[12][1] = "\"" + _kundennr + "\"";
      }
      else
      {
        whereparams[12][1] = "";
      }
      whereparams[12][2] = "@TAnAn_StatusIdentifier";
      whereparams[12][3] = "Int";
      whereparams[13][0] = "TAnAn_StatusIdentifier= 13";
      if (_kundennr != "")
      {
        whereparams[13][1] = "\"" + _kundennr + "\"";
      }
      else
      {
        whereparams[13][1] = "";
      }
      whereparams[13][2] = "@TAnAn_StatusIdentifier";
      whereparams[13][3] = "Int";
      // Unlike row 6, which compares against KVSt_V inside its clause, row 14 uses a parameter
      // placeholder and carries KVSt_V as its value.
      string str2 = "KVSt_V";
      whereparams[14][0] = "TAnAn_Kosten_VSt   = @TAnAn_Kosten_VSt";
      whereparams[14][1] = str2;
      whereparams[14][2] = "@TAnAn_Kosten_VSt";
      whereparams[14][3] = "String";
      whereparams[15][0] = "TKenList3= 17";
      if (_kundennr != "")
      {
        whereparams[15][1] = "\"" + _kundennr + "\"";
      }
      else
      {
        whereparams[15][1] = "";
      }
      whereparams[15][2] = "@TKenList3";
      whereparams[15][3] = "Int";
      // The source string is quoted unconditionally, so an empty _stmSource still becomes "\"\"".
      whereparams[0x10][0] = "TAnAn_StatusIdentifier not in (19)";
      whereparams[0x10][1] = "\"" + _stmSource + "\"";
      whereparams[0x10][2] = "";
      whereparams[0x10][3] = "";
      whereparams[0x11][0] = "TReferentenID=@TReferentenID";
      if (_kundennr != "")
      {
        whereparams[0x11][1] = "\"" + _kundennr + "\"";
      }
      else
      {
        whereparams[0x11][1] = "";
      }
      whereparams[0x11][2] = "@TReferentenID";
      whereparams[0x11][3] = "Int";
      whereparams[0x12][0] = "TStVr_ProduktIdentifier=@TStVr_ProduktIdentifier";
      if (_kundennr != "")
      {
        whereparams[0x12][1] = "\"" + _kundennr + "\"";
      }
      else
      {
        whereparams[0x12][1] = "";
      }
      whereparams[0x12][2] = "@TStVr_ProduktIdentifier";
      whereparams[0x12][3] = "Int";
      whereparams[0x13][0] = "";
      whereparams[0x13][1] = "";
      whereparams[0x13][2] = "";
      whereparams[0x13][3] = "";
      // From row 0x14 onward the first slot holds "column as alias" expressions instead of
      // conditions.
      whereparams[0x14][0] = "TAnAr_Abkuerzung as AnlagenArt";
      whereparams[0x14][1] = "";
      whereparams[0x14][2] = "";
      whereparams[0x14][3] = "";
      whereparams[0x15][0] = "TEAA_BezeichnungIdentifier as EAA";
      if (_kundennr != "")
      {
        whereparams[0x15][1] = "\"" + _kundennr + "\"";
      }
      else
      {
        whereparams[0x15][1] = "";
      }
      whereparams[0x15][2] = "";
      whereparams[0x15][3] = "";
      whereparams[0x16][0] = "TAnAn_EDMKundenNr as KundenEDM";
      if (_kundennr != "")
      {
        whereparams[0x16][1] = "\"" + _kundennr + "\"";
      }
      else
      {
        whereparams[0x16][1] = "";
      }
      whereparams[0x16][2] = "";
      whereparams[0x16][3] = "";
      whereparams[0x17][0] = "TAnAn_EDMZugriffshinweis as Zugriffshinweis";
      whereparams[0x17][1] = "";
      whereparams[0x17][2] = "";
      whereparams[0x17][3] = "";
      whereparams[0x18][0] = "TGpgd_BezeichnungIdentifier as ZoneLage";
      whereparams[0x18][1] = "";
      whereparams[0x18][2] = "";
      whereparams[0x18][3] = "";
      whereparams[0x19][0] = "TGpgd_Nr_ZoneLage as ZoneLageWert";
      if (_kundennr != "")
      {
        whereparams[0x19][1] = "\"" + _kundennr + "\"";
      }
      else
      {
        whereparams[0x19][1] = "";
      }
      whereparams[0x19][2] = "";
      whereparams[0x19][3] = "";
      whereparams[0x1a][0] = "TJude_ZugriffID as ZugriffID";
      whereparams[0x1a][1] = "";
      whereparams[0x1a][2] = "";
      whereparams[0x1a][3] = "";
      whereparams[0x1b][0] = "TEA_ElektrArbeitsprinzip as ElektArbeit";
      whereparams[0x1b][1] = "";
      whereparams[0x1b][2] = "";
      whereparams[0x1b][3] = "";
      whereparams[0x1c][0] = "TESTa_ElektrischeAnschlusstechnikIdentifier as ElektAnschluss";
      whereparams[0x1c][1] = "";
      whereparams[0x1c][2] = "";
      whereparams[0x1c][3] = "";
      whereparams[0x1d][0] = "TSlP_Strassenklasse as Strassenklasse";
      whereparams[0x1d][1] = "";
      whereparams[0x1d][2] = "";
      whereparams[0x1d][3] = "";
      whereparams[0x1e][0] = "TEprofId as ProfilID";
      whereparams[0x1e][1] = "";
      whereparams[0x1e][2] = "";
      whereparams[0x1e][3] = "";
      whereparams[0x1f][0] = "TSP_SperrProfildefinitionID as Sperrprofil";
      whereparams[0x1f][1] = "";
      whereparams[0x1f][2] = "";
      whereparams[0x1f][3] = "";
      whereparams[0x20][0] = "TSSG_MesszentrenID as Messzentrale";
      // This row quotes the customer number even when it is empty, unlike the rows above that test
      // for "".
      whereparams[0x20][1] = "\"" + _kundennr + "\"";
      whereparams[0x20][2] = "";
      whereparams[0x20][3] = "";
      whereparams[0x21][0] = "Tanan_messdienstleistungen as Messdienstleistung";
      whereparams[0x21][1] = "";
      whereparams[0x21][2] = "";
      whereparams[0x21][3] = "";
      whereparams[0x22][0] = "";
      if (_kundennr != "")
      {
        // Format uses only {0}, so the extra argument 1 has no effect on the result.
        whereparams[0x22][1] = string.Format("\"{0}\"", _kundennr, 1);
      }
      else
      {
        whereparams[0x22][1] = "";
      }
      whereparams[0x22][2] = "";
      whereparams[0x22][3] = "";
      // The whereparams array is passed to the cache as the lookup key; on a miss the data are
      // loaded once and stored under that array before being returned.
      if (useCache)
      {
        DataSet dataSet;
        if ((dataSet = clsSQLCache.getDataSet(whereparams)) == null)
        {
          dataSet = loader.GetcboDaten(whereparams);
          clsSQLCache.insertDataSet(whereparams, dataSet);
        }
        return dataSet;
      }
      // Without the cache every call loads again and nothing is stored.
      return loader.GetcboDaten(whereparams);
    }

    /// <summary>
    /// Clears earlier tips, hit-tests the mouse point for data points only, and shows a title from
    /// titleFormat with the X value followed by one line per Y value; the tip appears at the mouse
    /// point shifted by offset.
    /// </summary>
    public static void ShowChartToolTip(ToolTip toolTip, Chart chart, Point e, string titleFormat = null, string[] valueText = null, Point offset = new Point(), Point tooltipLocation = new Point())
    {
      toolTip.RemoveAll();
      HitTestResult[] resultArray = chart.HitTest(e.X, e.Y, false, new ChartElementType[] { ChartElementType.DataPoint });
      // Both strings live outside the loop, so when several points are hit the title is replaced
      // by the last one while the value lines keep accumulating.
      string text = "";
      string text2 = "";
      foreach (HitTestResult result in resultArray)
      {
        if (result.ChartElementType == ChartElementType.DataPoint)
        {
          DataPoint selectedDataPoint = result.Object as DataPoint;
          if (selectedDataPoint != null)
          {
            if (!string.IsNullOrEmpty(titleFormat))
            {
              object[] args = new object[] { selectedDataPoint.XValue.ToString() };
              text = string.Format(titleFormat, args);
              if (valueText != null)
              {
                // The line break follows the title whenever valueText is non-null, even when it
                // has no entries and no values are added.
                text = text + Environment.NewLine;
              }
            }
            if ((valueText != null) && (valueText.Length > 0))
            {
              for (int i = 0; i < selectedDataPoint.YValues.Length; i++)
              {
                object[] objArray2;
                // Y values beyond the end of valueText reuse valueText[0]; for example, valueText
                // {"Wert {0}"} with YValues {1, 2} gives "Wert 1", a line break, then "Wert 2".
                if (i < valueText.Length)
                {
                  objArray2 = new object[] { selectedDataPoint.YValues[i].ToString() };
                  text2 = text2 + string.Format(valueText[i], objArray2);
                }
                else
                {
                  objArray2 = new object[] { selectedDataPoint.YValues[i].ToString() };
                  text2 = text2 + string.Format(valueText[0], objArray2);
                }
                // Line breaks go between values only, so no break trails the last one.
                if (i < (selectedDataPoint.YValues.Length - 1))
                {
                  text2 = text2 + Environment.NewLine;
                }
              }
            }
            // When both parts are empty nothing is shown, and the tooltip stays cleared by
            // RemoveAll.
            if (!string.IsNullOrEmpty(text) || !string.IsNullOrEmpty(text2))
            {
              toolTip.Show(text + text2, chart, (e.X + offset.X), (e.Y + offset.Y));
            }
          }
        }
      }
    }
  }
}
