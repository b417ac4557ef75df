using System.Collections.Generic;
namespace lanneno.Data.Repositories.Preise.BasisRepositories
{
    using global::lanneno.Data.Entities.Preise.Interfaces;

    /// <summary>
    /// Futures prices, generic over the concrete IFuturePreis type.
    /// </summary>
    public interface IFuturePreisRepository
    {
        /// <summary>
        /// Deletes several price rows in one call, by ID list.
        /// </summary>
        void Delete(List<int> ids);

        /// <summary>
        ///     Lade nach Preisjahr und Preisname absteigend aufsteigend sortiert.
        /// </summary>
        List<TFuturePreis> Get<TFuturePreis>()
            where TFuturePreis : IFuturePreis;

        /// <summary>
        ///   Ermittelt den im Moment aktuellen Futurepreis. Existiert kein Futurepreis für den aktuellen Zeitpunkt,
        ///   so sind die Werte in der Datenbank auf 0. Deswegen wird immer ein Futurepreis-Objekt zurück gegeben, dessen
        ///   ID aber null ist.
        /// </summary>
        TFuturePreis GetAktuell<TFuturePreis>()
            where TFuturePreis : IFuturePreis;

        /// <summary>
        ///   Sucht für einen Spa-Modus den aktuellen EK Spot.
        /// </summary>
        double GetEkSpot(int idSpaModus);

        /// <summary>
        ///   Sucht für einen Spa-Modus den aktuellen EK Termin.
        /// </summary>
        double GetEkTermin(int idSpaModus);

        /// <summary>
        ///   Sucht für einen Spa-Modus den aktuellen EK Termin Dif Spot.
        /// </summary>
        double GetEkTerminDifSpot(int idSpaModus);

        /// <summary>
        ///   Sucht für einen Spa-Modus den aktuellen EK Termin Dif Spot Dynamisch.
        /// </summary>
        double GetEkTerminDifSpotDynamisch(int idSpaModus);

        /// <summary>
        /// Returns one entry per year, the latest one, unlike Get, which returns all rows.
        /// </summary>
        List<TFuturePreis> GetLatestEntryForEachYear<TFuturePreis>()
            where TFuturePreis : IFuturePreis;
    }
}
