/*
 * Carries the outcome of a commission-statement file import: the statements created and the report
 * log lines.
 */
using System.Collections.Generic;

namespace lanneno.Provisionen
{
    public class ProvisionsabrechnungFileImportResult
    {
        public IEnumerable<Provisionsabrechnung> AngelegteProvisionsabrechnungen { get; set; }
        public IEnumerable<string> ReportLog { get; set; }
    }
}
