/*
 * Validates invoice periods given as "Rechnung von" and "Rechnung bis" dates and computes their
 * length in days. The checks return German messages or a flag instead of throwing. An empty string
 * or a null message means there is no problem. The lower date limit is read once from
 * configuration in the constructor, and role checks go through RollenManager. StatusHochrechnen
 * exposes three status codes as ints.
 */
using lanneno.enums.AS;
using lanneno.Konfiguration;
using lanneno.Rollen;
using System.Collections.Generic;
using System;

namespace Verwaltung.Classes.Abnahmestellen
{
    public class RechnungsdatumManager
    {
        private readonly DateTime _dateMinimumRechnungVon;
        public static readonly int[] StatusHochrechnen = new[] {
            (int)AbnahmestellenStatus.ZUOEP,
            (int)AbnahmestellenStatus.BEAUF,
            (int)AbnahmestellenStatus.IN_BEH
        };

        private readonly RollenManager _rollenManager;

        public RechnungsdatumManager()
        {
            _rollenManager = new RollenManager();
            _dateMinimumRechnungVon = KonfigurationService.Instance.GetValue<DateTime>("DateMinimumRechnungVon");
        }

        public int GetDateDifference(DateTime? rechnungVon, DateTime? rechnungBis)
        {
            if (rechnungVon.HasValue && rechnungBis.HasValue)
            {
                var span = rechnungBis.Value.Date.Subtract(rechnungVon.Value.Date);

                // Counts whole dates inclusively, ignoring the time: 1 Jan to 31 Jan gives 30 + 1
                // = 31, the same day gives 1, and a bis date before the von date gives zero or
                // less.
                return span.Days + 1;
            }

            return 0;
        }

        public string RechnungBisDatumPruefen(DateTime rechnungBis, double preis)
        {
            // A bis date later than now is rejected first, so the checks below only see past or
            // current moments.
            if (DateTime.Now < rechnungBis)
            {
                return "Der Rechnung-bis-Datum darf nicht in der Zukunft liegen!";
            }

            // Month and year are compared separately. With now in March 2024, a bis date in March
            // 2024 triggers this and a date in February 2024 does not.
            if (DateTime.Now.Month <= rechnungBis.Month && DateTime.Now.Year <= rechnungBis.Year)
            {
                return "Das Rechnung-bis-Datum liegt im laufenden Monat. Bitte pflegen Sie ein abgeschlossenes Datum!";
            }

            if (preis == 0)
            {
                // The message names month and year of the bis date, e.g. 2.2024 for February 2024.
                return $"Das Rechnung-bis-Datum {rechnungBis.Month}.{rechnungBis.Year} liegt im laufenden Monat. Bitte pflegen Sie ein abgeschlossenes Datum!";
            }

            // An empty string means all checks passed.
            return "";
        }

        public (bool, string?) RechnungVonDatumPruefen(DateTime? rechnungVon, int abnahmestellenStatus)
        {
            if (!rechnungVon.HasValue)
            {
                // Without a von date nothing is checked, and the result is allowed with no
                // message.
                return (true, null);
            }

            var rechnungVonDateTime = rechnungVon.Value;
            bool hasRole = true;
            string? message = null;

            // Only the year is compared, so any date in the limit's own year passes. An earlier
            // year matters only in status ZUOEP, where the result then depends on the role, and
            // the warning is set even when the role is held.
            if (rechnungVonDateTime.Year < _dateMinimumRechnungVon.Year && abnahmestellenStatus == (int)AbnahmestellenStatus.ZUOEP)
            {
                hasRole = _rollenManager.HatRolle(Rolle.RechnungsdatumVor25_Bearbeiten, false);
                message = $"Achtung: Das \"Rechnung von\"-Datum liegt vor dem {_dateMinimumRechnungVon.ToShortDateString()}.";
            }

            return (hasRole, message);
        }

        public (List<string>, int) HochrechnenDatumPruefen(DateTime? rechnungVon, DateTime? rechnungBis)
        {
            // This generic error list is prepared up front and reused for the missing-date and
            // reversed-period cases.
            List<string> errorMessages = new() { "Bitte geben Sie einen gültigen Rechnungszeitraum ein!" };
            int datumDifferenz = 0;

            if (!rechnungVon.HasValue || !rechnungBis.HasValue)
            {
                return (errorMessages, datumDifferenz);
            }

            var rechnungBisDate = rechnungBis.Value;

            // A future bis date is allowed only with the Verwaltung_Loeschen role; otherwise a
            // separate single message is returned with difference 0.
            if (DateTime.Now < rechnungBisDate && !_rollenManager.HatRolle(Rolle.Verwaltung_Loeschen, false))
            {
                return (new() { "Benutzer darf das Datum nicht bearbeiten!" }, datumDifferenz);
            }

            var rechnungVonDate = rechnungVon.Value;
            var datumDifferenzSource = GetDateDifference(rechnungVonDate, rechnungBisDate);

            // An inclusive count of 366 becomes 365, so 1 Jan to 31 Dec of a leap year counts as
            // 365; other values pass unchanged.
            datumDifferenz = datumDifferenzSource != 366 ? datumDifferenzSource : 365;

            if (rechnungVonDate > rechnungBisDate || datumDifferenz < 0)
            {
                // Reversed dates return the error list together with the computed difference,
                // which is then zero or less.
                return (errorMessages, datumDifferenz);
            }

            // Success is signalled by a null list, so callers must test for null rather than for
            // an empty list.
            return (null!, datumDifferenz);
        }

    }
}
