/*
 * Turns a display granularity and a reference date into a date range, and renders that range as a
 * T-SQL condition for given column names. GetDatumVonBis computes the range, and GetZeitraumString
 * embeds it in the SQL text.
 */
namespace lanneno.Data.Services.Kooperationen
{
    using System;
    using enums.Sonderkonditionen;

    public class ZeitraumSlpVerbraeuche
    {
        private readonly ReportingAnzeige anzeige;
        private readonly DateTime dateIterate;

        public ZeitraumSlpVerbraeuche(ReportingAnzeige anzeige, DateTime dateIterate)
        {
            this.anzeige = anzeige;
            this.dateIterate = dateIterate;
        }

        /// <summary>
        /// The bis column must equal the range start and the von column must not be after the range
        /// end. Both dates are formatted with the current culture, and the column names are
        /// inserted as given.
        /// </summary>
        public string GetZeitraumString(string datumSpalteVon, string datumSpalteBis)
        {
            var datumVonBis = GetDatumVonBis();
            return string.Format(
                "convert(date, {0}) = convert(date, '{1}') and convert(date, {2}) <= convert(date, '{3}')",
                datumSpalteBis,
                datumVonBis.Item1.ToShortDateString(),
                datumSpalteVon,
                datumVonBis.Item2);
        }

        public (DateTime, DateTime) GetDatumVonBis()
        {
            // Every range ends at 23:59 of its last day.
            DateTime retValVon;
            DateTime retValBis;

            switch (anzeige)
            {
                // The Tag range reaches 23:59 of the same day, so it covers one calendar
                // day.
                case ReportingAnzeige.Tag:
                    // Tag and Jahr take dateIterate as is, so any time of day it carries moves the
                    // end by the same amount.
                    retValVon = dateIterate;
                    retValBis = dateIterate;
                    retValBis = retValBis.AddHours(23);
                    retValBis = retValBis.AddMinutes(59);
                    break;
                case ReportingAnzeige.Monat:
                    // Spans the whole calendar month of dateIterate.
                    retValVon = dateIterate.FirstDayOfMonth();
                    retValBis = dateIterate.LastDayOfMonth();
                    retValBis = retValBis.AddHours(23);
                    retValBis = retValBis.AddMinutes(59);
                    break;
                case ReportingAnzeige.Jahr:
                    // One year minus a day from dateIterate. A start on the 1st of a month ends on
                    // the last day of the preceding month, one year later.
                    retValVon = dateIterate;
                    retValBis = dateIterate;
                    retValBis = retValBis.AddYears(1);
                    retValBis = retValBis.AddDays(-1);
                    retValBis = retValBis.AddHours(23);
                    retValBis = retValBis.AddMinutes(59);
                    break;
                case ReportingAnzeige.Quartal:
                    // Three months beginning with dateIterate's month, not snapped to calendar
                    // quarters. A start in the second month of a year ends on the last day of its
                    // fourth month.
                    retValVon = dateIterate.FirstDayOfMonth();
                    retValBis = dateIterate;
                    retValBis = retValBis.AddMonths(+2);
                    retValBis = retValBis.LastDayOfMonth();
                    retValBis = retValBis.AddHours(23);
                    retValBis = retValBis.AddMinutes(59);
                    break;
                default:
                    throw new Exceptions.UnhandledEnumValueException(anzeige);
            }

            return (retValVon, retValBis);
        }
    }
}
