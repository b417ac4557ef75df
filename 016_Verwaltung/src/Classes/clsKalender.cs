using System;
using System.Globalization;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Kalkulation Class
    /// </summary>
    public class clsKalender
    {
        /// <summary>
        /// Addiert (bzw. subtrahiert bei negativen Zahlen) Tage zu einem Datum hinzu.
        /// </summary>
        public string AddDaysToDatum(string strDatum, long lAnzTage)
        {
            // Returns "" for an unparseable date or a month outside 1 to 12. The day is not
            // range-checked, so 40.1.2021 is normalised forward.
            short uTag = 0;
            short uMonat = 0;
            short uJahr = 0;

            bool istGueltigDatum = DatumStringToNum(strDatum, ref uTag, ref uMonat, ref uJahr);
            if (istGueltigDatum == false || uMonat < 1 || uMonat > 12)
            {
                return "";
            }

            short uAnzTageImMonat;
            // Example: 30.1.2021 plus 3 gives 33, which exceeds January's 31, so the result is
            // 2.2.2021. Minus 30 gives 0, so it borrows December 2020's 31 days: 31.12.2020.
            long lTmpAnzTage = uTag + lAnzTage;

            // Subtrahiere Tage, bis lTmpAnzTage größer als 0 ist.

            while (lTmpAnzTage <= 0)
            {
                uMonat = Convert.ToInt16(uMonat - 1);
                if (uMonat == 0)
                {
                    uMonat = 12;
                    uJahr = Convert.ToInt16(uJahr - 1);
                }
                uAnzTageImMonat = getAnzahlTageImMonat(uMonat, uJahr);
                lTmpAnzTage = lTmpAnzTage + uAnzTageImMonat;
            }

            uAnzTageImMonat = getAnzahlTageImMonat(uMonat, uJahr);

            while (lTmpAnzTage > uAnzTageImMonat)
            {
                uMonat = Convert.ToInt16(uMonat + 1);
                if (uMonat == 13)
                {
                    uMonat = 1;
                    uJahr = Convert.ToInt16(uJahr + 1);
                }
                // Subtracts the previous month's length, then loads the length of the month just
                // entered for the next comparison.
                lTmpAnzTage = Convert.ToInt64(lTmpAnzTage - uAnzTageImMonat);
                uAnzTageImMonat = getAnzahlTageImMonat(uMonat, uJahr);
            }
            // Output is not zero-padded, e.g. 2.2.2021, which DatumStringToNum accepts again.
            return lTmpAnzTage + "." + uMonat + "." + uJahr;
        }

        /// <summary>
        /// Wandelt String in drei Short-Werte um (Tag, Monat, Jahr).
        /// </summary>
        /// <param name="strDatum">Zeichenkette des Datums [TT.MM.JJJJ]</param>
        /// <param name="nTag">Tageskomponente des Datums</param>
        /// <param name="nMonat">Monatskomponente des Datums</param>
        /// <param name="nJahr">Jahreskomponente des Datums</param>
        /// <returns>True bei Datum gültig / False bei ungültigem Datum </returns>

        public bool DatumStringToNum(string strDatum, ref short nTag, ref short nMonat, ref short nJahr)
        {
            nTag = 0;
            nMonat = 0;
            nJahr = 0;

            // Throws on null. Accepted forms are D.M.Y with one or two digits for day and month,
            // e.g. 1.2.21 or 01.02.2021.
            int nLen = strDatum.Length;
            if (nLen < 6)
            {
                return false;  // in JJ.M. mindestens enthalten
            }

            short nPosMonat = 0;
            short nPosJahr = 0;
            if (strDatum[1] == '.')  // einstellig, mit '.' belegt
            {
                nPosMonat = 2;
                if (strDatum[0] >= '0' && strDatum[0] <= '9')
                {
                    nTag = Convert.ToInt16(CharUnicodeInfo.GetNumericValue(strDatum, 0));
                }
                else
                {
                    return false;
                }
            }
            else if (strDatum[2] == '.')
            {
                nPosMonat = 3;
                if (strDatum[0] >= '0' && strDatum[0] <= '9' &&
                    strDatum[1] >= '0' && strDatum[1] <= '9')
                {
                    nTag = Convert.ToInt16((10 * CharUnicodeInfo.GetNumericValue(strDatum, 0)) + CharUnicodeInfo.GetNumericValue(strDatum, 1));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // Safe to index: the length is at least 6 and nPosMonat is at most 3.
            if (strDatum[nPosMonat + 1] == '.')  // einstellig, mit '.' belegt
            {
               nPosJahr = Convert.ToInt16(nPosMonat + 2);
                if (strDatum[nPosMonat] >= '0' && strDatum[nPosMonat] <= '9')
                {
                    nMonat = Convert.ToInt16(CharUnicodeInfo.GetNumericValue(strDatum, nPosMonat));
                }
                else
                {
                    return false;
                }
            }
            else if (strDatum[nPosMonat + 2] == '.')  // 2-stellig, mit '.' blegt
            {
                nPosJahr = Convert.ToInt16(nPosMonat + 3);
                if (strDatum[nPosMonat] >= '0' && strDatum[nPosMonat] <= '9' &&
                    strDatum[nPosMonat + 1] >= '0' && strDatum[nPosMonat + 1] <= '9')
                {
                    nMonat = Convert.ToInt16((10 * CharUnicodeInfo.GetNumericValue(strDatum, nPosMonat)) + CharUnicodeInfo.GetNumericValue(strDatum, nPosMonat + 1));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false; // GG.M. or DD.MM.
            }

            if (nLen <= nPosJahr)
            {
                return false; // e.g. TT.MM.
            }

            // Prüfung noch die ausstehenden Strings auf Zahlen
            int i = nPosJahr;
            while (i < nLen)
            {
                if (strDatum[i] >= '0' && strDatum[i] <= '9')
                    i++;
                else
                    return false;
            }

            // Any number of year digits is accepted; a value above 32767 makes Convert.ToInt16
            // throw instead of returning false.
            nJahr = Convert.ToInt16(strDatum.Substring(nPosJahr));
            // Two-digit years are taken as 2000 to 2099; e.g. 21 becomes 2021, and 99 becomes
            // 2099, not 1999.
            if (nJahr < 100)
            {
                nJahr = Convert.ToInt16(nJahr + 2000);
            }
            return true;
        }

        /// <summary>
        /// Gibt die Anzahl der Tage in diesem Monat zurück (unter Berücksichtigung von Schaltjahren).
        /// </summary>
        /// <param name="uMonat">Monatsangabe</param>
        /// <param name="uJahr">Jahresangabe</param>
        /// <returns> 28 bis 31 / -1 bei falscher Eingabe </returns>
        public short getAnzahlTageImMonat(short uMonat, short uJahr)
        {
            // Index 0 is a placeholder so the month number can index the table directly; February
            // is handled separately above.
            short[] Monatstabelle = { 0, 31, 28, 31, 30, 31, 30, 31, 31, 30, 31, 30, 31 };
            short uTag;
            if (uMonat == 2)
            {
                if (istEinSchaltjahr(uJahr) == true)
                {
                    uTag = 29;
                }
                else
                {
                    uTag = 28;
                }
                return uTag;
            }
            if (uMonat >= 1 && uMonat <= 12)
            {
                uTag = Monatstabelle[uMonat];
            }
            else
            {
                return -1;
            }
            return uTag;
        }

        /// <summary>
        /// Berechnet die Anzahl der Tage zwischen zwei Tagen (grobe Berechnung - unabhängig von Abweichungen im Kalender etc.)
        /// Rückggabe von -1 ist ein Datumsabgleich-Fehler.
        /// </summary>
        /// <param name="uStartTag">Startdatum Tag</param>
        /// <param name="uStartMonat">Startdatum Monat</param>
        /// <param name="uStartJahr">Startdatum Jahr</param>
        /// <param name="uEndeTag">Enddatum Tag</param>
        /// <param name="uEndeMonat">Enddatum Monat</param>
        /// <param name="uEndeJahr">Enddatum Jahr</param>
        /// <returns> Anzahl der Tage (>=0) / -1 bei Datumsfehler </returns>
        public long getDayDifference(short uStartTag, short uStartMonat, short uStartJahr, short uEndeTag, short uEndeMonat, short uEndeJahr)
        {
            // Both dates count, so the same day gives 1; an end date before the start in the same
            // year gives 0 or a negative value, not -1.
            if (uStartJahr == uEndeJahr)
            {
                return (getTagDesJahres(uEndeTag, uEndeMonat, uEndeJahr) - getTagDesJahres(uStartTag, uStartMonat, uStartJahr)) + 1;
            }
            else
            {
                if (uStartJahr > uEndeJahr)
                {
                    // Datum Falsch
                    return -1;
                }
                else
                {
                    // Remaining days of the start year including the start day, plus the end day
                    // of the year, plus each full year in between. Example: 31.12.2020 to 1.1.2021
                    // gives 366 - 366 + 1 + 1 = 2.
                    long summe = (istEinSchaltjahr(uStartJahr) == true ? 366 : 365) - getTagDesJahres(uStartTag, uStartMonat, uStartJahr) + 1;
                    summe = summe + getTagDesJahres(uEndeTag, uEndeMonat, uEndeJahr);
                    for (Int16 i = Convert.ToInt16(Convert.ToInt32(uEndeJahr) - 1); i > uStartJahr; i--)
                    {
                        summe = summe + (istEinSchaltjahr(i) == true ? 366 : 365);
                    }
                    return summe;
                }
            }
        }

        /// <summary>
        /// Berechnet die Anzahl der Tage zwischen zwei Tagen (grobe Berechnung - unabhängig von Abweichungen im Kalender etc.)
        /// Rückggabe von -1 ist ein Datumsabgleich-Fehler.
        /// </summary>
        /// <param name="dtBegin">Startdatum</param>
        /// <param name="dtEnde">Enddatum </param>
        /// <returns> Anzahl der Tage (>=0) / -1 bei Datumsfehler </returns>
        public long getDayDifference(System.DateTime dtBegin, System.DateTime dtEnde)
        {
            // Same calculation as the short overload; only the date parts of the DateTime values
            // are used.
            short uStartTag = Convert.ToInt16(dtBegin.Day);
            short uStartMonat = Convert.ToInt16(dtBegin.Month);
            short uStartJahr = Convert.ToInt16(dtBegin.Year);
            short uEndeTag = Convert.ToInt16(dtEnde.Day);
            short uEndeMonat = Convert.ToInt16(dtEnde.Month);
            short uEndeJahr = Convert.ToInt16(dtEnde.Year);

            if (uStartJahr == uEndeJahr)
            {
                return (getTagDesJahres(uEndeTag, uEndeMonat, uEndeJahr) - getTagDesJahres(uStartTag, uStartMonat, uStartJahr)) + 1;
            }
            else
            {
                if (uStartJahr > uEndeJahr)
                {
                    // Datum Falsch
                    return -1;
                }
                else
                {
                    long summe = (istEinSchaltjahr(uStartJahr) == true ? 366 : 365) - getTagDesJahres(uStartTag, uStartMonat, uStartJahr) + 1;
                    summe = summe + getTagDesJahres(uEndeTag, uEndeMonat, uEndeJahr);
                    for (Int16 i = Convert.ToInt16(Convert.ToInt32(uEndeJahr) - 1); i > uStartJahr; i--)
                    {
                        summe = summe + (istEinSchaltjahr(i) == true ? 366 : 365);
                    }
                    return summe;
                }
            }
        }

        /// <summary>
        /// Get first day in the month
        /// </summary>
        public DateTime GetFirstDayOfMonth(DateTime givenDate)
        {
            return new DateTime(givenDate.Year, givenDate.Month, 1);
        }

        public Int16 GetJahr(string strDatum)
        {
            short uTag = 0;
            short uMonat = 0;
            short uJahr = 0;

            bool istGueltigDatum = DatumStringToNum(strDatum, ref uTag, ref uMonat, ref uJahr);
            if (istGueltigDatum == false)
            {
                // 0 marks an unparseable date; a parsed year is never 0, since two-digit years get
                // 2000 added.
                return 0;
            }
            else
            {
                return uJahr;
            }
        }

        public Int16 GetMonat(string strDatum)
        {
            short uTag = 0;
            short uMonat = 0;
            short uJahr = 0;

            bool istGueltigDatum = DatumStringToNum(strDatum, ref uTag, ref uMonat, ref uJahr);
            if (istGueltigDatum == false)
            {
                return 0;
            }
            else
            {
                return uMonat;
            }
        }

        /// <summary>
        /// Bestimmt die Anzahl der Tage eines Jahres, die von Jahresbeginn bis vorgegebenen Datum verstrichen sind.
        /// Rückgabe von -1 ist ein Datumsfehler
        /// </summary>
        /// <param name="uTag">Tag des gesuchten Datums</param>
        /// <param name="uMonat">Monat des gesuchten Datums</param>
        /// <param name="uJahr">Jahr des gesuchten Datums</param>
        /// <returns>jahrestag</returns>
        public Int16 getTagDesJahres(short uTag, short uMonat, short uJahr)
        {
            short uTagDesJahres;
            short nAktMonat;

            // Negative months are not rejected here; the loop below then adds nothing and the day
            // is returned as is.
            if (uMonat == 0 || uMonat > 12)
            {
                //Datumsfehler!
                return -1;
            }

            nAktMonat = uMonat;
            // Example: 1.3.2020 gives 1 + 29 + 31 = 61, because 2020 is a leap year.
            uTagDesJahres = uTag;
            while (nAktMonat > 1)
            {
                nAktMonat = Convert.ToInt16(nAktMonat - 1);
                uTagDesJahres = Convert.ToInt16(uTagDesJahres + getAnzahlTageImMonat(nAktMonat, uJahr));
            }
            return uTagDesJahres;
        }

        /// <summary>
        /// Get last day in the month for selected date
        /// </summary>
        public DateTime GetTheLastDayOfMonth(DateTime givenDate)
        {
            DateTime firstDayInTheMonth = GetFirstDayOfMonth(givenDate);
            DateTime firstDayInTheMonthNext = firstDayInTheMonth.AddMonths(1);
            // Subtracting one day from the first of the next month handles 28, 29, 30 and 31 day
            // months and the year change in December.
            DateTime output = firstDayInTheMonthNext.Subtract(new TimeSpan(1, 0, 0, 0)); // 1 day
            return output;
        }

        /// <summary>
        /// Prüft, ob dieses Datum tatsächlich existiert.
        /// </summary>
        public bool istDatumGueltig(short uTag, short uMonat, short uJahr)
        {
            if (uTag < 1 || uTag > 31)
            {
                return false;
            }
            if (uMonat < 1 || uMonat > 12)
            {
                return false;
            }
            // Years outside 1870 to 3000 count as invalid even when the day and month exist.
            if (uJahr < 1870 || uJahr > 3000)
            {
                return false;
            }
            Int16 nTageImMonat = getAnzahlTageImMonat(uMonat, uJahr);
            if (uTag > nTageImMonat)
            {
                return false;
            }
            return true;
        }

        public bool istDatumGueltigStr(string strDatum)
        {
            short uTag = 0;
            short uMonat = 0;
            short uJahr = 0;

            bool istGueltigDatum = DatumStringToNum(strDatum, ref uTag, ref uMonat, ref uJahr);
            if (istGueltigDatum == false)
                return false;

            return (istDatumGueltig(uTag, uMonat, uJahr));
        }

        /// <summary>
        /// Prüft, ob das Datum den Jahres ein Schaltjahr ist.
        /// </summary>
        public bool istEinSchaltjahr(short uJahr)
        {
            // Gregorian rule: 2000 is a leap year, 1900 is not, 2024 is.
            if ((uJahr % 400) == 0)
            {
                return true;
            }
            if ((uJahr % 100) == 0)
            {
                return false;
            }
            if ((uJahr % 4) == 0)
            {
                return true;
            }
            return false;
        }
    }
}
