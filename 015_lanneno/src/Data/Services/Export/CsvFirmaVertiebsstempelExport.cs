/*
 * Writes a semicolon-separated CSV of firm records returned by
 * GeaenderteFirmenVertriebsstempelErmitteln for the user ID given at construction. Each DoExport
 * call builds that service from the repositories' Current instances, and nothing is written unless
 * the first flag of the returned tuple is true. Only four columns are projected.
 */
using CsvHelper;
using CsvHelper.Configuration;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Services.Kunde;
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace lanneno.Data.Services.Export
{
    public class CsvFirmaVertiebsstempelExport : IFirmaVertiebsstempelExport
    {
        private readonly long _userID;

        public CsvFirmaVertiebsstempelExport(long userID)
        {
            _userID = userID;
        }

        public void DoExport(string path)
        {
            var firmaVertriebsstempelHistorieStatusService = new FirmaVertriebsstempelHistorieStatusService(FirmaVertriebsstempelHistorieStatusRepository.Current, KundenRepository.Current, FirmaVertriebsstempelHistorieRepository.Current);
            (var startArbeitsvorratErmittelt, var vorratVpUebertragen) = firmaVertriebsstempelHistorieStatusService.GeaenderteFirmenVertriebsstempelErmitteln(_userID);

            if (startArbeitsvorratErmittelt)
            {
                DateTime now = DateTime.Now;

                // path is used as a file name prefix, not as a directory, and the parts are not
                // zero-padded, so at 9:05:07 the name ends in -9-5-7.csv. CreateText replaces any
                // existing file with the same name.
                using (var writer = File.CreateText(string.Format("{0}-Export-VV-Firmen-{1}-{2}-{3}-{4}-{5}-{6}.csv", path, now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second)))
                using (var csv = new CsvWriter(writer))
                {
                    csv.Configuration.Delimiter = ";";
                    csv.Configuration.CultureInfo = CultureInfo.CurrentCulture;
                    csv.WriteRecords(vorratVpUebertragen.Select(s =>new {
                        s.IDFirma,
                        s.Mitgliedsnr,
                        s.ObersteVPID,
                        s.UntersteVPID }));
                }
            }
        }
    }
}
