using System;
using System.Collections.Generic;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Documents of a deposit process (frmKautionsprozessWizard). The web service proxy
    /// (MELNORIOWebReference) holds only the completion event of the KautionDokumente call, not the
    /// call itself, so the documents can't be requested here; the method says so instead of
    /// pretending they were written.
    /// </summary>
    public class Kautionsprozess
    {
        public void KautionDokumente(int firmaId, int anzahlProzesse, decimal gesamtSumme, decimal bruttosumme, Dictionary<long, decimal> vorauszahlungen, string benutzerName)
        {
            throw new NotSupportedException("KautionDokumente: the web service call is not available in this build.");
        }
    }
}
