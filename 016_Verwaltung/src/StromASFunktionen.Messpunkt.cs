using System.Data;

namespace Verwaltung
{
    internal partial class StromASFunktionen
    {
        /// <summary>
        /// The addresses (Strasse, Hausnummer, Postleitzahl, Ort) at a metering point, for GetMesspunktAdressen. The query is
        /// in no file, so there are none (null, which GetMesspunktAdressen turns into an empty list).
        /// </summary>
        private static DataRowCollection GetMesspunktAdressZeilen(frmStromAS form, string messPunkt, string vertrag, string nameMesspunkt)
        {
            return null;
        }
    }
}
