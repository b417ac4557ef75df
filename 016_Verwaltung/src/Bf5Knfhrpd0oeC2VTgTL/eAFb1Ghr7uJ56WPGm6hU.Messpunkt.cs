using System.Data;
using Verwaltung;

namespace Bf5Knfhrpd0oeC2VTgTL
{
    internal partial class eAFb1Ghr7uJ56WPGm6hU
    {
        /// <summary>
        /// The addresses (Strasse, Hausnummer, Postleitzahl, Ort) at a metering point, for dLmhrZJHvfR. The query is
        /// in no file, so there are none (null, which dLmhrZJHvfR turns into an empty list).
        /// </summary>
        private static DataRowCollection ItNhr2mUuV9(frmStromAS form, string messPunkt, string vertrag, string nameMesspunkt)
        {
            return null;
        }
    }
}
