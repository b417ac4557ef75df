
namespace Verwaltung.Formulare.Loeschdatum
{
    /// <summary>
    /// Kind of address held in Firma.Adressart; used by the deletion-date queries.
    /// </summary>
    /// <remarks>
    /// Values chosen here (counting from 1): no code gives the numbers stored in the database.
    /// </remarks>
    public enum Adressart
    {
        Postadresse = 1,
        Zustelladresse = 2,
        Rechnungsadresse = 3,
        WirtReport = 4,
        WirtReportLegacy = 5,
        Abnahmestelle = 6,
        Mieter = 7,
        Eigentuemer = 8,
        GVP = 9
    }
}
