/*
 * Builds a portfolio reference string in the form VpId-type number-month start date.
 */
using System;
using System.Text;
namespace lanneno.Data.Portfolio
{
    public static class PortfolioRef
    {
        public static string createPortfolioRef(string VpId, enumPortfolioTyp PortfolioTyp, DateTime Gültigkeitsmonat)
        {

            // The day is set to 1, so every date in the same month gives the same reference. The
            // date text follows the current culture's short date format.
            string gueltigkeitsMonatStr = new DateTime(Gültigkeitsmonat.Year, Gültigkeitsmonat.Month, 1).ToShortDateString();

            StringBuilder sb = new StringBuilder(VpId);
            sb.Append("-");
            sb.Append((int)PortfolioTyp);
            sb.Append("-");
            sb.Append(gueltigkeitsMonatStr);

            return sb.ToString();
        }
    }
}
