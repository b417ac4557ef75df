/*
 * Loads one communication-partner record by its GUID and copies its columns into the form's text
 * boxes, phone controls, spinners and combo boxes, using the Hilfsfunktionen converters for each
 * cell. When the record is missing, only the seven combo boxes are filled, from fixed values. A
 * shared calendar control writes its picked date into one of three date boxes, chosen by the form
 * field selectedDateField, and hides itself when it loses focus. Dispose releases the designer
 * components before the base form cleans up.
 */
using System;
using System.Data;
using System.Windows.Forms;
using lanneno;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
   public partial class frmRahmenvertragsUser : System.Windows.Forms.Form
   {
      /// <summary>
      /// Fills every field from the partner row selected by the GUID held in userName. Only the
      /// first matching row is used, and when no row exists the drop-downs get fixed defaults
      /// instead and the text fields stay as designed.
      /// </summary>
      private void frmRahmenvertragsUser_Load(object sender, EventArgs e)
      {
         // The query text is built in full a few lines below; the empty start value is never sent.
         string anweisung = "";
         Hilfsfunktionen helfer = new Hilfsfunktionen();
         // Both filters are read once, before the branch, because the row branch and the default
         // branch each pass them to the electricity and gas category combos.
         string stromFilter = StringTable.Get(unchecked(1085605076 - 262013648) ^ 823158436);
         string gasFilter = StringTable.Get(837374775 ^ 837695135);
         // Apostrophes in the GUID are doubled so they stay inside the quoted literal, for example
         // a'b becomes a''b. A null userName is sent as an empty GUID value instead of throwing.
         anweisung = "SELECT * from tbKommunikationspartner where [GUID_Kom] ='" + (userName ?? string.Empty).Replace("'", "''") + "'";
         DataTable dt1 = lanneno.SQL.SqlAccessor.GetDataTable(anweisung);
         // The WHERE clause can match several rows, but only row 0 is read. Every assignment below
         // indexes Rows[0] directly.
         if ((dt1.Rows.Count > 0))
         {
            // ToText turns each cell into the string shown in a text box. Each column is read by
            // its own name, so a renamed column fails at this point.
            txtStamm03.Text = helfer.ToText(dt1.Rows[0]["S_Kosten_WV"]);
            txtStamm05.Text = helfer.ToText(dt1.Rows[0][StringTable.Get(-1865452101 ^ -1865483005)]);
            txtStamm09.Text = helfer.ToText(dt1.Rows[0]["F_Kosten_WV"]);
            txtStamm11.Text = helfer.ToText(dt1.Rows[0]["WVH_WV"]);
            txtStamm13.Text = helfer.ToText(dt1.Rows[0]["S_Kalkulation_WV"]);
            txtStamm15.Text = helfer.ToText(dt1.Rows[0]["G_Kosten_WV"]);
            txtStamm19.Text = helfer.ToText(dt1.Rows[0][StringTable.Get(14722079 ^ 283824933 ^ 268964724)]);
            txtStamm21.Text = helfer.ToText(dt1.Rows[0]["E_Erstellt_WV"]);
            txtStamm23.Text = helfer.ToText(dt1.Rows[0]["G_Kalkulation_WV"]);
            // Each phone control receives two cells: a country-code id converted with
            // ToLongNullableAware, and the number as text. The four controls follow the same
            // pairing.
            telKontakt01.LandesvorwahlID = lanneno.Extensions.ObjectExtensions.ToLongNullableAware(dt1.Rows[0][StringTable.Get(-1243378169 ^ -1243474885)]);
            telKontakt01.Number = helfer.ToText(dt1.Rows[0]["Privat_Nr"]);
            telKontakt03.LandesvorwahlID = lanneno.Extensions.ObjectExtensions.ToLongNullableAware(dt1.Rows[0][StringTable.Get(-558261242 ^ -558106466)]);
            telKontakt03.Number = helfer.ToText(dt1.Rows[0]["Fax_Nr"]);
            telKontakt05.LandesvorwahlID = lanneno.Extensions.ObjectExtensions.ToLongNullableAware(dt1.Rows[0][StringTable.Get(1109765375 << 6 ^ -1989628994)]);
            telKontakt05.Number = helfer.ToText(dt1.Rows[0]["Telefon_Nr"]);
            telKontakt07.LandesvorwahlID = lanneno.Extensions.ObjectExtensions.ToLongNullableAware(dt1.Rows[0][StringTable.Get(-971771041 ^ -971871999)]);
            telKontakt07.Number = helfer.ToText(dt1.Rows[0]["Mobile_Nr"]);
            txtEmail.Text = helfer.ToText(dt1.Rows[0]["EMail"]);
            // txtKontakt11 goes through ToDatum rather than ToText. It is also the box that the
            // calendar fills when selectedDateField is 2.
            txtKontakt11.Text = helfer.ToDatum(dt1.Rows[0][StringTable.Get(-941472520 ^ -941612574)]);
            txtStamm32.Text = helfer.ToDatum(dt1.Rows[0]["HP_Adresse"]);
            txtStamm25.Text = helfer.ToText(dt1.Rows[0][StringTable.Get(-1316657662 ^ -1316487378)]);
            txtBLZ.Text = helfer.ToText(dt1.Rows[0][StringTable.Get(45055815 << 6 ^ -1411532510)]);
            txtIBAN.Text = helfer.ToText(dt1.Rows[0]["IBAN"]);
            txtBIC.Text = helfer.ToText(dt1.Rows[0]["BIC"]);
            txtBankname.Text = helfer.ToText(dt1.Rows[0]["Bankname"]);
            txtKontonr.Text = helfer.ToText(
                  dt1.Rows[0]["Kontonummer"]);
            txtKontoInhaber.Text = helfer.ToText(dt1.Rows[0]["Kontobesitzer"]);
            txtFirmaOrt.Text = helfer.ToText(dt1.Rows[0]["Rahmenvertraege"]);
            txtFirmaPLZ.Text = helfer.ToText(dt1.Rows[0]["PLZ_RV_A_Rahmenvertraege"]);
            txtFirmaStrasse.Text = helfer.ToText(dt1.Rows[0]["RV_A_Strasse_Rahmenvertraege"]);
            txtWerte11.Text = helfer.ToText(dt1.Rows[0]["F_Brief_WV"]);
            // txtStamm29 is the box that the calendar writes to when selectedDateField is 0, so
            // the stored value and a picked date share this field.
            txtStamm29.Text = helfer.ToText(dt1.Rows[0][StringTable.Get(-192580650 + 982695699 ^ 790424759)]);
            txtUStID.Text = helfer.ToText(dt1.Rows[0]["USt_ID"]);
            txtSteuernummer.Text = helfer.ToText(dt1.Rows[0]["Steuernummer"]);
            txtKontakt14.Text = helfer.ToText(dt1.Rows[0]["Email_Adresse"]);
            txtNotiz.Text = helfer.ToText(dt1.Rows[0][StringTable.Get(~1975732551 ^ -1975791180)]);
            txtWerte02.Text = helfer.ToText(dt1.Rows[0][StringTable.Get(-62938002 ^ -63388862)]);
            // The three spinners get nullable decimals through ToDecimalNullableAware and are set
            // through NullableValue, not Value.
            spnWerte15.NullableValue = lanneno.Extensions.ObjectExtensions.ToDecimalNullableAware(dt1.Rows[0][StringTable.Get(-558261242 ^ -557909174)]);
            txtWerte05.Text = helfer.ToText(dt1.Rows[0][StringTable.Get(-247382583 ^ -247047493)]);
            spnWerte17.NullableValue = lanneno.Extensions.ObjectExtensions.ToDecimalNullableAware(dt1.Rows[0][StringTable.Get(-1924676807 ^ -1925143377)]);
            txtWerte08.Text = helfer.ToText(dt1.Rows[0][StringTable.Get(-62938002 ^ -63388720)]);
            spnWerte18.NullableValue = lanneno.Extensions.ObjectExtensions.ToDecimalNullableAware(dt1.Rows[0][StringTable.Get(-2139047181 ^ -2138579685)]);

            // In each FillComboBox call, the first argument is the value read from the row, and
            // the combo is passed by ref so the helper can work on the form's own control. The
            // default branch makes the same call for this combo with a fixed first argument.
            helfer.FillComboBox(
               helfer.ToText(dt1.Rows[0]["BEM_Erstellt_WV"]),
               StringTable.Get(1952683120 ^ 1952590706), StringTable.Get(-2090267018 ^ -2090236160),
               StringTable.Get(837374775 ^ 837498249), "", ref cboStamm01, StringTable.Get(-819934822 - 1201321893 ^ -2021150985),
               "", "");
            helfer.FillComboBox(
               helfer.ToText(dt1.Rows[0]["BEM_FINALBRIEF_WV"]),
               StringTable.Get(-38457366 ^ -38297732), StringTable.Get(-38457366 ^ -38426980),
               StringTable.Get(-1924676807 ^ -1924960187), "", ref cboStamm07, StringTable.Get(2136728135 >> 6 ^ 33546015),
               "", "");
            helfer.FillComboBox(
               helfer.ToText(dt1.Rows[0]["BEM_STROM_WV"]),
               StringTable.Get(-1557102546 ^ -1557132998), StringTable.Get(1292831672 >> 4 ^ 80771533),
               StringTable.Get(-1316657662 ^ -1316552274), "", ref cboStamm17, StringTable.Get(-225773698 ^ -148099336 ^ 94785682),
               "", "");
            helfer.FillComboBox(
               helfer.ToText(dt1.Rows[0]["BEMERKUNG_KALKULATIONSRECHNER"]),
               StringTable.Get(-138002917 >> 6 ^ -2323236),
               StringTable.Get(~1759945822 ^ -1759850565), StringTable.Get(45055815 << 6 ^ -1411627536),
               "", ref cboStamm27, StringTable.Get(1381290614 ^ 1381451346), "", "");
            // Only the two category combos pass a filter in the fifth position: stromFilter here
            // and gasFilter in the next call. The four combos above pass an empty string there.
            helfer.FillComboBox(helfer.ToText(dt1.Rows[0]["SK_KOM"]), StringTable.Get(1085605076 - 262013648 ^ 823625970), StringTable.Get(1109765375 << 6 ^ -1989430000),
               StringTable.Get(-896037957 ^ -454412407 ^ 779957840), stromFilter, ref cboStromkategorie, StringTable.Get(1085605076 - 262013648 ^ 823625970), "", "");
            helfer.FillComboBox(helfer.ToText(dt1.Rows[0]["GK_KOM"]), StringTable.Get(-1242401962 ^ -1242367584), StringTable.Get(-558261242 ^ -558295338),
               StringTable.Get(71005075 ^ 71039473), gasFilter, ref cboGaskategorie, StringTable.Get(-896037957 ^ -454412407 ^ 779957956), "", "");
            // When the tested column holds DBNull, a fixed fallback string replaces the cell
            // value. The column tested and the column read are each looked up through StringTable.
            string auswahl = (dt1.Rows[0][StringTable.Get(-941472520 ^ -941282070)] == DBNull.Value ? StringTable.Get(-422431661 - 113715548 ^ -536115903) : helfer.ToText(dt1.Rows[0][StringTable.Get(~-434665299 ^ 435101504)]));
            // cboWerte13 is the only combo whose two trailing arguments are filled, both here and
            // in the default branch.
            helfer.FillComboBox(auswahl, StringTable.Get(653186460 ^ 653155464), StringTable.Get(-441814047 ^ -441779561),
               StringTable.Get(~-122598561 ^ 122291218), StringTable.Get(1125730375 ^ 1126047867), ref cboWerte13, StringTable.Get(-2066497947 ^ -2066532495),
               StringTable.Get(31808419 ^ 31839253), StringTable.Get(967810959 << 4 ^ -1694592892));
            // Returning here keeps the default FillComboBox calls below from overwriting the
            // combos that were just loaded from the row.
            return;
         }

         // Reached only when the query returned no rows. The same seven combos are filled with
         // fixed first arguments, while every text box, phone control and spinner keeps its
         // designer value.
         helfer.FillComboBox(StringTable.Get(-250732141 + -1232208207 ^ -1482903566), StringTable.Get(14434470 ^ 14548900),
            StringTable.Get(-2090267018 ^ -2090236160), StringTable.Get(-971771041 ^ -971926047), "", ref cboStamm01, StringTable.Get(-247382583 ^ -247430453), "", "");
         helfer.FillComboBox(StringTable.Get(689478744 - -1370604663 ^ 2060119929),
            StringTable.Get(-1704267490 ^ -1704298486), StringTable.Get(-970003067 + 1705893083 ^ 735855382),
            StringTable.Get(1194199758 ^ 1194093922), "", ref cboStamm17, StringTable.Get(797991590 + -1682315139 ^ -884293065), "", "");
         helfer.FillComboBox(StringTable.Get(1381290614 ^ 1381260736), StringTable.Get(-1909248522 ^ -1909351072),
            StringTable.Get(-896037957 ^ -454412407 ^ 779957572), StringTable.Get(837374775 ^ 837673035), "", ref cboStamm07, StringTable.Get(-1627857668 ^ -1627755414),
            "", "");
         helfer.FillComboBox(StringTable.Get(-138002917 >> 6 ^ -2123954), StringTable.Get(-1316657662 ^ -1316556250),
            StringTable.Get(-1293483445 ^ -1293642159), StringTable.Get(1379871909 - 407621626 ^ 972081307), "", ref cboStamm27, StringTable.Get(999572213 ^ 999806673),
            "", "");
         // The electricity category combo still receives stromFilter with no row loaded, so its
         // choices are narrowed the same way in both branches.
         helfer.FillComboBox(StringTable.Get(-971771041 ^ -971801367), StringTable.Get(unchecked(1909846069 - -1751619875) ^ -633535570),
            StringTable.Get(unchecked(1455473089 + 1010079440) ^ -1829383615), StringTable.Get(-1147584280 - -72898055 ^ -1074717555), stromFilter, ref cboStromkategorie, StringTable.Get(1617237723 ^ 1617271853), "",
            "");
         helfer.FillComboBox(StringTable.Get(2136728135 >> 6 ^ 33415231), StringTable.Get(-2097144854 ^ -2097114852), StringTable.Get(1992399969 ^ 1992365745),
            StringTable.Get(-250732141 + -1232208207 ^ -1482905050), gasFilter, ref cboGaskategorie, StringTable.Get(-537963154 ^ -537927784), "", "");
         helfer.FillComboBox(StringTable.Get(~1759457439 ^ -1759493930), StringTable.Get(246189880 + -1637383713 ^ -1391159293),
            StringTable.Get(-405444154 ^ 327199559 ^ -195736585), StringTable.Get(1341592662 >> 2 ^ 335115687), StringTable.Get(-1849448828 ^ -1849372930), ref cboWerte13,
            StringTable.Get(-1704267490 ^ -1704298486), StringTable.Get(1735509972 ^ 1735477346), StringTable.Get(31808419 ^ 31601623));
      }



      /// <summary>
      /// The calendar is shown only while a date is being picked. Losing focus hides it without
      /// changing any date box.
      /// </summary>
      private void datePickerCalendar_Leave(object sender, EventArgs e)
      {
         calStamm38.Visible = false;
      }

      /// <summary>
      /// selectedDateField selects which date box receives the picked date; any value other than 0, 1 or
      /// 2 leaves all boxes unchanged.
      /// </summary>
      private void datePickerCalendar_MouseUp(object sender, MouseEventArgs e)
      {
         // The date is written on mouse-up from SelectionStart, the first day of the selection.
         // ToShortDateString formats it with the current culture's short date pattern. For
         // example, selectedDateField 1 sends the picked day to txtStamm32.
         switch (selectedDateField)
         {
            case 0:
               txtStamm29.Text = calStamm38.SelectionStart.ToShortDateString();
               break;
            case 1:
               txtStamm32.Text = calStamm38.SelectionStart.ToShortDateString();
               break;
            case 2:
               txtKontakt11.Text = calStamm38.SelectionStart.ToShortDateString();
               break;
         }
      }


      /// <summary> 
      /// Verwendete Ressourcen bereinigen.
      /// </summary>
      /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
      protected override void Dispose(bool disposing)
      {
         // Only components is disposed here, and only on explicit disposal; the base class still
         // runs in every case so the form's own handles are released.
         if (disposing && (components != null))
         {
            components.Dispose();
         }

         base.Dispose(disposing);
      }
   }
}
