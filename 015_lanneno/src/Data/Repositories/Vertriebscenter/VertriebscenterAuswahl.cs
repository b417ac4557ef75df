using lanneno.enums;
using lanneno.enums.Vertriebscenter;

namespace lanneno.Data.Repositories.Vertriebscenter
{
    /// <summary>
    /// Maps products to their unit and to SQL product filters.
    /// </summary>
    public class VertriebscenterAuswahl
    {
        /// <summary>
        /// Single products are counted in pieces; the combined product and any other value count in
        /// kWh.
        /// </summary>
        public static Einheit GetEinheit(enumProduct produkt)
        {
            switch (produkt)
            {
                case enumProduct.Strom:
                case enumProduct.Gas:
                    return Einheit.Stueck;
                case enumProduct.Strom_Gas:
                default:
                    return Einheit.Kwh;
            }
        }
        public static string ProduktWahl(enumProduct produkt)
        {
            switch (produkt)
            {
                // NotSet yields an empty string, which leaves an empty product list in the
                // queries that use it.
                case enumProduct.Invalid:
                    return ""; 
                case enumProduct.Strom_Gas:
                    // "D" formats the enum as its number, giving a comma-separated list of both
                    // product IDs.
                    return enumProduct.Strom.ToString("D") + "," + enumProduct.Gas.ToString("D");
                default:
                    return ((int)produkt).ToString();
            }
        }
    }
}
