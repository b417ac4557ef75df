using System;
using System.Globalization;

namespace Verwaltung
{
    /// <summary>
    /// Number helpers of the savings-comparison forms.
    /// </summary>
    public class clsLW
    {
        /// <summary>
        /// The value as a number; an empty value counts as 0.
        /// </summary>
        public double KonvZahl(decimal? value)
        {
            return (double)(value ?? 0m);
        }

        /// <summary>
        /// The amount as text with two decimals in the current culture, e.g. 1.234,50.
        /// </summary>
        public string KonvWaehrung(double value)
        {
            return value.ToString("N2", CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// The firm number as the numeric firm ID the stored comparison data is filed under (the
        /// gas delivery point form passes the firm ID for the same operation).
        /// </summary>
        public long KonvERPNrToMandantNr(string erpNr)
        {
            return Convert.ToInt64(erpNr.Trim());
        }
    }
}
