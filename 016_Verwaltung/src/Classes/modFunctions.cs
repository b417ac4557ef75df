/*
 * Static helpers for a WinForms administration client, plus a process-wide cache of SQL query
 * results. The two ButtonRight overloads fetch the rights list for a form and hand it to the
 * matching ControlVisibility overload. CheckSepaBankInfoWithMsg turns the numeric codes of
 * CheckSepaBankinfo into messages. GetTheLastDayOfMonth is built on GetFirstDayOfMonth. The
 * remaining helpers check phone numbers, VAT IDs and bank accounts, format amounts and dates, and
 * mask strings. clssqlCache keeps cacheEntry values keyed by their SQL text and drops an entry on
 * lookup once it is older than 15 minutes.
 */
using lanneno;
using lanneno.Data.Views.Bankdaten;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using QRCoder;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.ButtonRights;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Holds only static members, so callers use the class name and no instance state is shared
    /// between calls.
    /// </summary>
    public class modFunctions
    {

        /// <summary>
        /// Überprüft, ob zum Button ein Recht für den aktuellen Benutzer gibt und versteckt den Button, wenn kein Recht vorliegt
        /// </summary>
        /// <param name="ctrl">Buttoninstanz, die überprüft werden soll</param>
        /// <param name="form">Eindeutige Formkennung z.B. Form.Name</param>
        public static void ButtonRight(Control ctrl, string form)
        {
            // Get returns the names granted for the form, and ControlVisibility compares them with
            // ctrl.Name. A control whose name is not listed keeps its current Visible value, so it
            // must start hidden for a missing right to leave it hidden.
            var rights = ButtonRightsManager.Current.Get(form);
            ControlVisibility(ctrl, rights);
        }

        /// <summary>
        /// Überprüft, ob zum Button ein Recht für den aktuellen Benutzer gibt und versteckt das übergebene Steuerelement, wenn kein Recht vorliegt
        /// </summary>
        /// <param name="toolStripItem">Steuerelement, des ToolStripItems, was der Prüfung unterzogen werden soll</param>
        /// <param name="form">Eindeutige Formkennung z.B. Form.Name</param>
        /// <param name="ctrlName">Name des Steuerelements, was auf Gültigkeit überprüft werden soll</param>
        public static void ButtonRight(ToolStripItem toolStripItem, string form, string ctrlName)
        {
            // Here the check uses the ctrlName argument rather than the item's own Name, so the
            // caller decides which name is matched against the form's rights.
            var rights = ButtonRightsManager.Current.Get(form);
            ControlVisibility(toolStripItem, ctrlName, rights);
        }

        /// <summary>
        /// Returns 0 when all checks pass, 1 for a bad BIC, 2 for a bad IBAN, 3 for an empty holder
        /// name and -1 when an exception was caught and logged. The IBAN is checked first, so when
        /// both values are bad the result is 2.
        /// </summary>
        public static int CheckSepaBankinfo(string strBIC, string strIBAN, string strName)
        {
            ILogger<modFunctions> _logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<modFunctions>();

            try
            {
                if (string.IsNullOrWhiteSpace(strIBAN))
                    return 2;

                if (!Regex.IsMatch(strIBAN, "^[a-zA-Z0-9]*$"))
                    return 2;

                // A null BIC makes Regex.IsMatch throw ArgumentNullException, which the catch
                // below turns into -1; an empty BIC already fails this pattern because + needs at
                // least one character.
                if (!Regex.IsMatch(strBIC, @"^[\w\d]+$"))
                    return 1;

                if (strBIC == "")
                    return 1;

                if (strBIC.Length != 11 && strBIC.Length != 8)
                    return 1;

                // Accepts the lengths from IBANLen's country list without looking at the prefix.
                // For example, "DE" followed by 20 digits has 22 characters and passes, and so
                // would any other 22-character alphanumeric string.
                if (
                    strIBAN.Length != 22
                    && strIBAN.Length != 20
                    && strIBAN.Length != 21
                    && strIBAN.Length != 24
                    && strIBAN.Length != 27
                    && strIBAN.Length != 28
                    && strIBAN.Length != 31)
                    return 2;

                if (strIBAN.IndexOf(' ') > 0)
                    return 2;

                // A null name throws here and also ends in -1 through the catch.
                if (strName.Trim() == "")
                    return 3;

                return 0;
            }
            catch (Exception ex)
            {
                // The logger is created on each call, and the exception is logged rather than
                // rethrown, so callers only see the -1 code.
                _logger.LogError(ex, "Fehlermeldung in {Methode}: {Message}", nameof(CheckSepaBankinfo), ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Returns null on success, so callers can test the result for null before showing it.
        /// </summary>
        public static string CheckSepaBankInfoWithMsg(string bic, string iban, string name)
        {
            var check = modFunctions.CheckSepaBankinfo(bic, iban, name);

            switch (check)
            {
                case 0: return null;
                case 1: return "BIC nicht gefunden!";
                case 2: return "IBAN nicht gefunden!";
                case 3: return "Kontoinhaber nicht angegeben!";
                // Also reached for -1, so a null BIC or name, or any other caught exception,
                // surfaces here as an InvalidOperationException rather than as a message string.
                default:
                    throw new InvalidOperationException("Unbekannter Rückgabewert von "
                        + nameof(CheckSepaBankinfo) + ": " + check + ".");
            }
        }

        /// <summary>
        /// Only ever sets Visible to true, on an exact, case-sensitive match of the control's Name.
        /// An empty rights array changes nothing.
        /// </summary>
        public static void ControlVisibility(Control ctrl, string[] rights)
        {
            if (rights.Any(right => ctrl.Name == right))
            {
                ctrl.Visible = true;
            }
        }

        /// <summary>
        /// Same rule as the Control overload; the loop stops at the first matching right.
        /// </summary>
        public static void ControlVisibility(ToolStripItem toolStripItem, string ctrlName, string[] rights)
        {
            for (int i = 0; i < rights.Length; i++)
            {
                if (ctrlName == rights[i])
                {
                    toolStripItem.Visible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// The ref parameter is never reassigned; only the grid's selection changes. Users with the
        /// Buchhaltung role return early and keep multi-row selection. For the three listed
        /// BenutzerID values, a selection of two or more rows is cleared entirely rather than
        /// reduced to one. Every other user is left untouched.
        /// </summary>
        public static void DgSelectRight(ref LannenoRadGridView radGridView)
        {
            // Der Buchhalter kann mehrere selektieren
            if (new RollenManager().HatRolle(Rolle.Buchhaltung))
                return;

            if (SessionService.Instance.Benutzer.BenutzerID == 1
                    || SessionService.Instance.Benutzer.BenutzerID == 13
                    || SessionService.Instance.Benutzer.BenutzerID == 9)
            {
                if (radGridView.SelectedRows.Count > 1)
                    radGridView.ClearSelection();
            }
        }

        public static string FormatBetrag(double dRohbetrag)
        {
            // Uses the current culture for separators. For example, 1234.5 becomes "1.234,50"
            // under a German culture and "1,234.50" under en-US, always rounded to two decimals.
            return string.Format("{0:#,0.00}", dRohbetrag);
        }

        /// <summary>
        /// Walks the control tree recursively. Each level lists the descendants of its children
        /// before the children themselves. With a type given, only controls whose runtime type
        /// equals it exactly are kept, so subclasses are excluded. The sequence is lazy and reads
        /// the Controls collections when it is enumerated.
        /// </summary>
        public static IEnumerable<Control> GetAllControls(Control control, Type type = null)
        {
            var controls = control.Controls.Cast<Control>();

            return (type == null)
                  ? controls.SelectMany(ctrl => GetAllControls(ctrl, type)).Concat(controls) // controls inside controls - recursively
                  : controls.SelectMany(ctrl => GetAllControls(ctrl, type)).Concat(controls)
                                            .Where(c => c.GetType() == type);
        }

        /// <summary>
        /// Keeps the year and month, sets the day to 1 and drops the time of day, so the result is
        /// midnight.
        /// </summary>
        public static DateTime GetFirstDayOfMonth(DateTime givenDate)
        {
            return new DateTime(givenDate.Year, givenDate.Month, 1);
        }

        /// <summary>
        /// Fetches a page from the service and returns the text between "Address: " and
        /// "&lt;/body&gt;". Any failure, including a network error, is logged and yields an empty
        /// string instead of an exception.
        /// </summary>
        public static string GetIPAddress()
        {
            ILogger<modFunctions> _logger = ServiceFactory.LoggerFactory.CreateLogger<modFunctions>();
            try
            {
                WebClient newWebClient = new WebClient();
                string newIP = newWebClient.DownloadString("http://checkip.dyndns.org/");
                newWebClient.Dispose();
                int startCut = newIP.IndexOf("Address: ");
                // If "Address: " is absent, startCut is -1 and the following calls throw, which
                // the catch turns into string.Empty.
                int endCut = newIP.IndexOf("</body>", startCut);
                return newIP.Substring(startCut + "Address: ".Length, endCut - (startCut + "Address: ".Length));
            }
            catch(Exception ex)
            {
                _logger.LogError(ex, "Fehlermeldung in {Methode}: {Message}", nameof(GetIPAddress), ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Builds a month abbreviation followed by the two-digit year, both taken from the current
        /// local time. For example, month 3 of a year ending in 07 yields "Mär07".
        /// </summary>
        public static string GetKreisLaufTime()
        {

            int Month = DateTime.Now.Month;
            int Year = DateTime.Now.Year;

            string answ = "";

            switch (Month)
            {
                case 1:
                    answ = "Jan";
                    break;
                case 2:
                    answ = "Feb";
                    break;
                case 3:
                    answ = "Mär";
                    break;
                case 4:
                    answ = "Apr";
                    break;
                case 5:
                    answ = "Mai";
                    break;
                case 6:
                    answ = "Jun";
                    break;
                case 7:
                    answ = "Jul";
                    break;
                case 8:
                    answ = "Aug";
                    break;
                case 9:
                    answ = "Sep";
                    break;
                case 10:
                    answ = "Okt";
                    break;
                case 11:
                    answ = "Nov";
                    break;
                case 12:
                    answ = "Dez";
                    break;
                default:
                    break;
            }


            // Each listed year appends the same two digits that the default computes with Year %
            // 100 formatted as "00", so every year is handled the same way.
            switch (Year)
            {
                case 2010:
                    answ = answ + "10";
                    break;
                case 2011:
                    answ = answ + "11";
                    break;
                case 2012:
                    answ = answ + "12";
                    break;
                case 2013:
                    answ = answ + "13";
                    break;
                case 2014:
                    answ = answ + "14";
                    break;
                case 2015:
                    answ = answ + "15";
                    break;
                case 2016:
                    answ = answ + "16";
                    break;
                case 2017:
                    answ = answ + "17";
                    break;
                case 2018:
                    answ = answ + "18";
                    break;
                case 2019:
                    answ = answ + "19";
                    break;
                case 2020:
                    answ = answ + "20";
                    break;
                case 2021:
                    answ = answ + "21";
                    break;
                default:
                    answ = answ + (Year % 100).ToString("00");
                    break;
            }


            return answ;

        }

        /// <summary>
        /// Returns a relative path of the form Dokumente/year/MM/dd built from today's local date.
        /// For example, day 5 of month 3 gives the parts "03" and "05"; Path.Combine inserts the
        /// platform's separator.
        /// </summary>
        public static string GetPath()
        {
            return Path.Combine("Dokumente",
                         DateTime.Now.Year.ToString(),
                         DateTime.Now.Month.ToString().PadLeft(2, '0'),
                         DateTime.Now.Day.ToString().PadLeft(2, '0'));
        }

        /// <summary>
        /// Moves to the first day of the next month and steps back one day. For example, any day in
        /// a 30-day month gives the 30th, and a February in a leap year gives the 29th, always at
        /// midnight.
        /// </summary>
        public static DateTime GetTheLastDayOfMonth(DateTime givenDate)
        {
            DateTime d = GetFirstDayOfMonth(givenDate);
            d = d.AddMonths(1);

            return d.Subtract(new TimeSpan(1, 0, 0, 0, 0));

        }

        public static bool IBANLen(string strIBAN)
        {

            // Strings shorter than two characters cannot carry a country prefix and are rejected
            // before Substring, which would otherwise throw.
            if (strIBAN.Length < 2)
            {
                return false;
            }



            // Only the listed prefixes are accepted, and any other country returns false. FR
            // expects 27 characters.
            switch (strIBAN.Substring(0, 2).ToUpper())
            {
                case "DE":

                    if (strIBAN.Length == 22)
                    {
                        return true;
                    }

                    break;
                case "LU":

                    if (strIBAN.Length == 20)
                    {
                        return true;
                    }

                    break;
                case "AT":
                    if (strIBAN.Length == 20)
                    {
                        return true;
                    }
                    break;
                case "CH":
                    if (strIBAN.Length == 21)
                    {
                        return true;
                    }
                    break;
                case "ES":
                    if (strIBAN.Length == 24)
                    {
                        return true;
                    }
                    break;
                case "CZ":
                    if (strIBAN.Length == 28)
                    {
                        return true;
                    }
                    break;
                case "MT":
                    if (strIBAN.Length == 31)
                    {
                        return true;
                    }
                    break;
                case "FR":
                    if (strIBAN.Length == 27)
                    {
                        return true;
                    }
                    break;
            }
            return false;
        }

        /// <summary>
        /// Appends "00" to "23" to the hour combo and "00" to "59" to the minute combo. An entry is
        /// selected when its two-digit text equals the given string. Input without a leading zero,
        /// such as "7", selects nothing. SelectedIndex = i assumes both combos started empty,
        /// because the items are appended to whatever they already hold.
        /// </summary>
        public static void initHourMin(string strHour, string strMin, ref LannenoComboBox pcboHBis, ref LannenoComboBox pcboMBis)
        {

            // Uhrzeit aufbauen
            int i = 0;
            string strI;
            while (i < 24)
            {
                strI = i.ToString();
                if (i < 10)
                {
                    strI = "0" + i.ToString();
                }
                pcboHBis.Items.Add(strI);

                if (strHour == strI)
                {
                    pcboHBis.SelectedIndex = i;
                }
                i++;
            }

            i = 0;
            while (i < 60)
            {
                strI = i.ToString();
                if (i < 10)
                {
                    strI = "0" + i.ToString();
                }
                pcboMBis.Items.Add(strI);

                if (strMin == strI)
                {
                    pcboMBis.SelectedIndex = i;
                }
                i++;
            }
        }

        public static bool isNumeric(string val, NumberStyles NumberStyle)
        {

            // Parses with the current culture, so whether "1,5" counts as numeric depends on that
            // culture and on the NumberStyles passed in.
            return double.TryParse(val, NumberStyle, CultureInfo.CurrentCulture, out _);

        }

        /// <summary>
        /// Removes the characters - / ( ) + and spaces, then requires at least five remaining
        /// characters, all digits. For example, "+49 (0) 123-45" becomes "49012345" and is valid,
        /// while "12-34" leaves four digits and is not.
        /// </summary>
        public static bool IsPhoneNumber(string number)
        {
            bool isValid = true;
            if (string.IsNullOrEmpty(number))
            {
                isValid = false;
            }
            else
            {
                // Grundbereinigung der Nummer
                string strbereinigteNummer = number.Replace("-", "")
                    .Replace("/", "")
                    .Replace("(", "")
                    .Replace(")", "")
                    .Replace("+", "")
                    .Replace(" ", "");
                // Wenn Nummer weniger als 5 Zeichen
                if (strbereinigteNummer.Length < 5)
                {
                    isValid = false;
                }

                Regex reg = new Regex("^[0-9]*$", RegexOptions.IgnorePatternWhitespace);
                if (!reg.IsMatch(strbereinigteNummer.ToLower()))
                {
                    isValid = false;
                }
            }

            return isValid;
        }

        /// <summary>
        /// The input is upper-cased and tested against each country pattern in turn; the first
        /// match makes it valid, and null or empty input is invalid. For example, "de123456789"
        /// becomes "DE123456789" and matches the German pattern.
        /// </summary>
        public static bool IsUstId(string UstId)
        {
            bool isValid = false;
            if (string.IsNullOrEmpty(UstId))
            {
                isValid = false;
            }
            else
            {
                List<string> regexPatterns = new List<string> {@"^(ATU){1}([0-9a-zA-Z]){8}", //Österreich
               @"^(BE){1}(0|1)([0-9a-zA-Z]){9}$", // Belgien
               @"^(CY){1}([0-9a-zA-Z]){9}$", // Zypern
               @"^(DE){1}([0-9a-zA-Z]){9}$", //Deutschland
               @"^(DK){1}([0-9a-zA-Z]){8}$", // Dänemark
               @"^(ES){1}([0-9a-zA-Z]){9}$", //Spanien
               @"^(EE){1}([0-9a-zA-Z]){9}$", // Estland
               @"^(FI){1}([0-9a-zA-Z]){8}$", // Finnland
               @"^(FR){1}([0-9a-zA-Z]){2}(\s){0,1}([0-9a-zA-Z]){9}$", //Frankreich
               @"^(GB){1}([0-9a-zA-Z]){9}$", //Großbritanien
               @"^(GB){1}([0-9a-zA-Z]){12}$", // Großbritanien
               @"^(GB){1}(GD){1}([0-9a-zA-Z]){6}$", // Großbritanien
               @"^(GB){1}(HA){1}([0-9a-zA-Z]){6}$", // Großbritanien
               @"^(EL){1}([0-9a-zA-Z]){9}$", // Griechenland
               @"^(GR){1}([0-9a-zA-Z]){9}$", // Griechenland
               @"^(HU){1}([0-9a-zA-Z]){8}$", // Ungarn
               @"^(IE){1}([0-9a-zA-Z]){8,9}$", // Irland
               @"^(IT){1}([0-9a-zA-Z]){8}(\s){0,1}([0-9a-zA-Z]){3}$", //Italien
               @"^(LU){1}([0-9a-zA-Z]){8}$", // Luxemburg
               @"^(LT){1}([0-9a-zA-Z]){9,12}$", // Litauen
               @"^(LV){1}([0-9a-zA-Z]){11}$", // Lettland
               @"^(MT){1}([0-9a-zA-Z]){8}$", // Malta
               @"^(NL){1}([0-9a-zA-Z]){12}$", // Niederlande
               @"^(PL){1}([0-9a-zA-Z]){10}$", // Polen
               @"^(PT){1}([0-9a-zA-Z]){9}$", // Portugal
               @"^(SE){1}([0-9a-zA-Z]){12}$", // Schweden
               @"^(SI){1}([0-9a-zA-Z]){8}$", // Slowenien
               @"^(SK){1}([0-9a-zA-Z]){10}$" // Slowakei

                };
                foreach (var item in regexPatterns)
                {
                    Regex reg = new Regex(item);
                    if (reg.IsMatch(UstId.ToUpper()))
                    {
                        isValid = true;
                        break;
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// The account is always validated as a German one. An empty message list returns true.
        /// When there are messages, users with the Buchhaltung role are asked whether to accept the
        /// data anyway: No returns false and Yes returns true. All other users see a warning and
        /// get false.
        /// </summary>
        public static bool CheckBankverbindung(string bankleitzahl, string kontonummer)
        {
            bool isValid = true;
            var bc = new BankController();
            var Kontoview = new BankleitzahlKontonummerView()
            {
                Bankleitzahl = bankleitzahl.ToInt(),
                Kontonummer = kontonummer.Trim(),
                Laenderkennzeichen = "DE"
            };

            List<string> msg = bc.KontoValidierung(Kontoview);
            if (msg.Any())
            {
                string str = "ACHTUNG!\r\n" + string.Join("\r\n", msg);
                if (new RollenManager().HatRolle(Rolle.Buchhaltung))
                {
                    if (MessageBoxLanneno.ShowQuestionMessage(str + "\r\nDaten trotzdem übernehmen?") == DialogResult.No)
                        return false;
                }
                else
                {
                    MessageBoxLanneno.ShowWarningMessage(str);
                    isValid = false;
                }
            }
            return isValid;
        }

        /// <summary>
        /// Mask string character wise. Default is leave last 4 chars in clear. "abcdefghijk" will be "XXXXXXXhijk".
        /// </summary>
        /// <param name="sourceString">string to mask</param>
        /// <param name="charsVisible">number of trailing chars in clear</param>
        /// <param name="xOutChar">alternate string for masked chars</param>
        /// <param name="charsStartVisible">number of leading chars in clear</param>
        public static string xOutString(string sourceString, int charsVisible = 4, string xOutChar = "X", int charsStartVisible = 0)
        {
            // visible is the index where the clear tail begins. For example, "abcdefghijk" with
            // the defaults gives 11 - 4 = 7, so indexes 0 to 6 are masked; with charsStartVisible
            // 2 the result is "abXXXXXhijk". When the string is shorter than charsVisible, visible
            // is negative and nothing is masked.
            int visible = sourceString.Length - charsVisible;

            StringBuilder builder = new StringBuilder(sourceString.Length);
            int counter = 0;
            string tmpStr = sourceString;
            foreach (var c in tmpStr)
            {
                // xOutChar is appended once for each masked character, so a replacement longer
                // than one character makes the result longer than the source.
                if (counter < visible && counter >= charsStartVisible)
                    builder.Append(xOutChar);
                else
                    builder.Append(c);
                counter++;
            }
            return builder.ToString();
        }

    }

    public static class clssqlCache
    {
        /// <summary>
        /// Shared by every caller in the process and not limited in size; entries leave the list
        /// only when a lookup finds them expired.
        /// </summary>
        public static List<cacheEntry> cacheList = new List<cacheEntry>();

        /// <summary>
        /// Matches on the exact SQL text and uses the first entry found. A hit returns a copy of
        /// the table, so callers can change the copy without altering the cached data. A miss
        /// returns null, and so does an entry older than 15 minutes, which is removed at that
        /// point.
        /// </summary>
        public static DataTable getDataTable(string strSql)
        {
            foreach (cacheEntry entry in cacheList)
            {
                if (entry.strSql == strSql)
                {
                    if (DateTime.Now.Subtract(entry.creationTime).TotalMinutes > 15)
                    {
                        // Cache ist abgelaufen.
                        cacheList.Remove(entry);
                        // Returning right after Remove ends the foreach; continuing to enumerate
                        // the list after changing it would throw InvalidOperationException.
                        return null;
                    }

                    return entry.table.Copy();
                }
            }
            return null;
        }

        /// <summary>
        /// Inserts a Table-Definion in the static Cache with the given CommandText sqlCommand
        /// </summary>
        public static void insertDataTable(string strSql, DataTable table)
        {
            // Stores the table reference without checking for an existing entry with the same SQL,
            // and getDataTable stops at the first entry it finds for that text.
            cacheList.Add(new cacheEntry(strSql, table));
        }
    }

    /// <summary>
    /// A value type, so copies taken out of cacheList are independent of the stored element. A
    /// default instance has DateTime.MinValue as its creationTime and would count as expired.
    /// </summary>
    public struct cacheEntry
    {
        public string strSql;
        public DataTable table;
        public DateTime creationTime;

        public cacheEntry(string strSql, DataTable table)
        {
            this.strSql = strSql;
            this.table = table;
            // The 15-minute lifetime in getDataTable is measured from this moment, the time the
            // entry was built.
            creationTime = DateTime.Now;
        }
    }
}
