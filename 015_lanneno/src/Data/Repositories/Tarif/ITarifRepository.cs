namespace lanneno.Data.Repositories.Tarif
{
    using System.Collections.Generic;
    using global::lanneno.Data.Entities.Tarife;

    /// <summary>
    /// Tariffs per customer type. Electricity tariffs come back as Tarif, gas tariffs as GasTarif.
    /// </summary>
    public interface ITarifRepository
    {
        List<GasTarif> GetGasTarife(enumKundentyp kundentyp);

        List<Tarif> GetStromTarife(enumKundentyp kundentyp);

        /// <summary>
        ///   Ermittelt den Tarif der die der übergebenen ID entspricht, falls dieser noch gültig ist,
        ///   also weder gelöscht ist, noch die gültig bis Zeit erreicht ist.
        /// </summary>
        TTarif? GetValidTarif<TTarif>(int tarifID) where TTarif : ITarif;

        /// <summary>
        ///   Ermittelt den Tarif der die der übergebenen ID entspricht, falls dieser noch gültig ist,
        ///   also weder gelöscht ist, noch die gültig bis Zeit erreicht ist.
        /// </summary>
        TTarif? GetValidTarif<TTarif>(int tarifID, enumKundentyp kundentyp) where TTarif : ITarif;

        /// <summary>
        /// Checks a tariff ID together with a product ID.
        /// </summary>
        bool IstPrivatTarif(int idTarif, int produktId);
    }
}
