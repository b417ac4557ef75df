/*
 * Turns a reporting granularity (day, month, quarter or year) into a sequence of period start
 * dates, a DataTable.Select filter for one period, and a display label for that period.
 * ReportingService calls all three in a loop: GetAnzeigeDateTimeValues yields the periods,
 * GetAnzeigeSelectDateTime builds the row filter for each one, and GetDatumBezeichnung names it.
 * The period generators are lazy iterators, so nothing is computed until the caller enumerates.
 */
using lanneno.Exceptions;
using System;
using System.Collections.Generic;
using lanneno.enums.Sonderkonditionen;

namespace lanneno.Data.Services.Kooperationen
{
    public static class AnzeigeDateTimeWorkflow
    {
        /// <summary>
        /// This method is not itself an iterator, so an unknown enum value throws
        /// UnhandledEnumValueException as soon as it is called, not when the result is first
        /// enumerated.
        /// </summary>
        public static IEnumerable<DateTime> GetAnzeigeDateTimeValues(ReportingAnzeige anzeige, DateTime von, DateTime bis)
        {
            switch (anzeige)
            {
                case ReportingAnzeige.Tag:
                    return GetDaysBetween(von, bis);
                case ReportingAnzeige.Monat:
                    return GetMonthsBetween(von, bis);
                case ReportingAnzeige.Jahr:
                    return GetYearsBetween(von, bis);
                case ReportingAnzeige.Quartal:
                    return GetQuartersBetween(von, bis);
                default:
                    throw new UnhandledEnumValueException(anzeige);
            }
        }

        /// <summary>
        /// The result uses DataTable expression syntax, where dates sit between # signs.
        /// datumSpalte is inserted as given, so it must be a valid column name of the table being
        /// filtered.
        /// </summary>
        public static string GetAnzeigeSelectDateTime(ReportingAnzeige anzeige, string datumSpalte, DateTime dateIterate)
        {
            switch (anzeige)
            {
                case ReportingAnzeige.Tag:
                    // The lower bound is inclusive and the upper bound exclusive, so a row stamped
                    // exactly at midnight of dateIterate falls into dateIterate's period.
                    return $"{datumSpalte} >= #{dateIterate.ToShortDateString()}# and {datumSpalte} < #{dateIterate.AddDays(1)}#";
                case ReportingAnzeige.Monat:
                    return $"{datumSpalte} >= #{dateIterate.FirstDayOfMonth()}# and {datumSpalte} <= #{dateIterate.LastDayOfMonth().ToShortDateString()}#";
                case ReportingAnzeige.Jahr:
                    // The lower bound is inclusive, so this filter covers the whole year when
                    // dateIterate is 1 January, as GetYearsBetween yields.
                    return $"{datumSpalte} >= #{dateIterate.ToShortDateString()}# and Year({datumSpalte})={dateIterate.Year}";
                case ReportingAnzeige.Quartal:
                    return $"{datumSpalte} >= #{dateIterate.FirstDayOfMonth()}# and {datumSpalte} <= #{dateIterate.AddMonths(2).LastDayOfMonth().ToShortDateString()}#";
                default:
                    throw new UnhandledEnumValueException(anzeige);
            }
        }

        /// <summary>
        /// Tag, Monat and Jahr use GetAnzeigeString as a date pattern: 5 March 2024 gives
        /// "05.03.2024" for Tag and "2024" for Jahr. Quartal instead fills the composite format
        /// with the GetQuartal value and the year.
        /// </summary>
        public static string GetDatumBezeichnung(DateTime dateTime, ReportingAnzeige anzeige)
        {
            string anzeigeString = GetAnzeigeString(anzeige);

            if (anzeige != ReportingAnzeige.Quartal)
            {
                return dateTime.ToString(anzeigeString);
            }

            return string.Format(anzeigeString, dateTime.GetQuartal(), dateTime.Year);
        }

        /// <summary>
        /// Both ends are inclusive and the time of day is dropped. For a = 30 Jan 14:00 and b = 1
        /// Feb this yields 30 Jan, 31 Jan and 1 Feb, each at midnight. If a is after b, it yields
        /// nothing.
        /// </summary>
        private static IEnumerable<DateTime> GetDaysBetween(DateTime a, DateTime b)
        {
            for (DateTime i = a.Date; i.Date <= b.Date; i = i.AddDays(1))
                yield return i;
        }

        private static IEnumerable<DateTime> GetMonthsBetween(DateTime a, DateTime b)
        {
            for (DateTime i = a.FirstDayOfMonth(); i.FirstDayOfMonth() <= b.LastDayOfMonth(); i = i.AddMonths(1))
                yield return i;
        }

        private static IEnumerable<DateTime> GetQuartersBetween(DateTime a, DateTime b)
        {
            for (DateTime i = a.GetFirstDateOfQuarter(); i.LastDayOfMonth() <= b.LastDayOfMonth(); i = i.AddMonths(3))
                yield return i;
        }

        /// <summary>
        /// Each value is 1 January of its year. For a = 15 Jun 2021 and b = 1 Feb 2023 this yields
        /// 1 Jan 2021, 1 Jan 2022 and 1 Jan 2023.
        /// </summary>
        private static IEnumerable<DateTime> GetYearsBetween(DateTime a, DateTime b)
        {
            for (DateTime i = new DateTime(a.Year, 1, 1); i.Year <= b.Year; i = i.AddYears(1))
                yield return i;
        }

        /// <summary>
        /// The Quartal entry is a composite format string, not a date pattern. That is why
        /// GetDatumBezeichnung branches on Quartal before formatting.
        /// </summary>
        private static string GetAnzeigeString(ReportingAnzeige anzeige)
        {
            switch (anzeige)
            {
                case ReportingAnzeige.Tag:
                    return "dd.MM.yyyy";
                case ReportingAnzeige.Jahr:
                    return "yyyy";
                case ReportingAnzeige.Quartal:
                    return "{0}. Quartal {1}";
                case ReportingAnzeige.Monat:
                    return "MMM. yyyy";
                default:
                    return "";
            }
        }
    }
}
