/*
 * Element type of AbnahmestelleMitgliederportalReturnItem. Most string properties start as
 * string.Empty, so readers need not check them for null, but ZwNummer and Hausnummer start null.
 */
using System;

namespace Lanneno.FirstSale.Api.Model.Models
{
    public class AbnahmestelleMitgliederportal
    {
        public string VertragsId { get; set; } = string.Empty;
        public int VID { get; set; }
        public DateTime Lieferbeginn { get; set; }
        public DateTime Lieferende { get; set; }
        public string Zaehlernummer { get; set; } = string.Empty;
        public string Zaehlwerk { get; set; } = string.Empty;
        public string Strasse { get; set; } = string.Empty;
        public string ZwNummer { get; set; }
        public string Hausnummer { get; set; }
        public int Plz { get; set; }
        public string Gemeinde { get; set; } = string.Empty;
        public string Tarifzeit { get; set; } = string.Empty;
        public string OBIS { get; set; } = string.Empty;
        public string BrancheZaehlwerk { get; set; } = string.Empty;
        /// <summary>
        /// Typed as object, so its runtime type depends on whoever fills it, and a serializer
        /// writes whatever value it holds.
        /// </summary>
        public object Feld1 { get; set; }
        public int LetzterZaehlerstand { get; set; }
    }
}
