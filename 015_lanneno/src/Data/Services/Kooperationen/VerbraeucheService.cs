/*
 * Estimates total forecast consumption over a period from rows carrying Kundennummer,
 * Lieferbeginn, Lieferende and Menge. GetSummePrognoseVerbraeuche walks the rows in order,
 * collects consecutive rows with the same customer number into a group, and passes each group to
 * CalculateVerbraeuche. That method prorates each row's Menge by days/365 within the period. Rows
 * of one customer must be adjacent to land in the same group, and the decimal total is rounded to
 * a long only at the end.
 */
namespace lanneno.Data.Services.Kooperationen
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Extensions;

    public class VerbraeucheService
    {
        public static long GetSummePrognoseVerbraeuche(DataRow[] prognoseDaten, DateTime von, DateTime bis)
        {
            var retVal = 0.0M;
            // The first row seeds the comparison, so an empty array throws here.
            var vorherigeKundennummer = prognoseDaten[0]["Kundennummer"].ToLong();
            var matchedKundennummern = new List<DataRow>();

            int count = 0;
            foreach (var kundennummer in prognoseDaten)
            {
                ++count;
                var aktuelleKundennummer = kundennummer["Kundennummer"].ToLong();
                if (aktuelleKundennummer == vorherigeKundennummer)
                {
                    matchedKundennummern.Add(kundennummer);
                    // A matching row that is not the last one just extends the group. A matching
                    // last row falls through so its group is still summed.
                    if (prognoseDaten.Length != count)
                        continue;
                }
                retVal += CalculateVerbraeuche(matchedKundennummern, von, bis);

                matchedKundennummern.Clear();
                // When the customer number changes, the finished group is summed and the current
                // row starts a new group. For A, A, B, the group [A, A] is summed at B, then [B]
                // is summed by the check below because B is the last row.
                matchedKundennummern.Add(kundennummer);
                if (aktuelleKundennummer != vorherigeKundennummer && count == prognoseDaten.Length && prognoseDaten.Length > 1)
                {
                    retVal += CalculateVerbraeuche(matchedKundennummern, von, bis);
                }
                vorherigeKundennummer = kundennummer["Kundennummer"].ToInt();
            }
            return Convert.ToInt64(retVal);
        }

        /// <summary>
        /// With a single row, the full von..bis window is used. With several rows, the window
        /// starts at the first row's Lieferbeginn when that is not before von, and each row ends at
        /// its Lieferende when that is not after bis.
        /// </summary>
        private static decimal CalculateVerbraeuche(List<DataRow> igMatchedKundennummern, DateTime von, DateTime bis)
        {
            var retVal = 0.0M;
            bool istMehrereGefundeneKundennummern = igMatchedKundennummern.Count > 1;
            DateTime letzterLieferbeginn = von;
            if (istMehrereGefundeneKundennummern)
            {
                if (igMatchedKundennummern[0]["Lieferbeginn"].ToDateTime() >= von)
                {
                    letzterLieferbeginn = igMatchedKundennummern[0]["Lieferbeginn"].ToDateTime();
                }
            }

            foreach (var kundennummer in igMatchedKundennummern)
            {
                var lieferende = bis;
                if (istMehrereGefundeneKundennummern)
                {
                    if (kundennummer["Lieferende"].ToDateTime() <= bis)
                    {
                        lieferende = kundennummer["Lieferende"].ToDateTime();
                    }
                }

                var menge = kundennummer["Menge"].ToDecimal();
                // Whole days, counting both ends. For a single row with von on 1 January and bis
                // on 31 December of a 365-day year, this gives 365, and a Menge of 3650 yields
                // 3650.
                var days = Math.Round((lieferende.Date.AddDays(1) - letzterLieferbeginn.Date).TotalDays, 0);

                // A row lying wholly before the running start is skipped.
                if (days < 0) continue;
                if (days == 0) days = 1;

                var tmpVerbraeuche = (menge / 365) * days.ToDecimal();
                retVal += Math.Round(tmpVerbraeuche, 2);
                // The next row starts the day after this row's Lieferende, taken unclipped, so
                // rows are treated as back to back.
                letzterLieferbeginn = kundennummer["Lieferende"].ToDateTime().AddDays(1);
            }

            return retVal;
        }
    }
}
