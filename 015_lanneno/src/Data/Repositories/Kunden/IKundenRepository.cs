using System.Collections.Generic;
namespace lanneno.Data.Repositories.Kunden
{
    using lanneno.Data.Entities.Kunden;
    using lanneno.Data.Entities.Kunden.Views;
    using lanneno.Data.Entities.Partner;
    using lanneno.Data.Models.Kunde;
    using Lanneno.Company.Api.Client;
    using Lanneno.Company.Api.Model.Models;

    /// <summary>
    /// Customer access keyed by long company IDs.
    /// </summary>
    public interface IKundenRepository
    {
        List<KundeEntity> Get(IEnumerable<long> firmaIDs);

        KundeEntity Get(long idFirma);

        List<FirmaVertriebsstempelHistorie> GetAktuelleVertriebsstempel();
        /// <summary>
        /// The phone number may be null, and the result is null when no company matches.
        /// </summary>
        long? GetFirmaID(long laenderkennzeichenIDVorwahl, string? telNr);
        int GetIDKundenTyp(long firmaID);

        /// <remarks>
        ///     Wichtig: Auch beendete Kundenstempel liefern!
        /// </remarks>
        PartnerAsEntity? GetKundenstempel(long? idFirma);

        KundensucheView? GetKundensucheView(long firmaId);

        /// <summary>
        ///     Gibt alle Firmen zurück, die die angegebenen IDs NICHT in der Datenbank repräsentieren.
        /// </summary>
        List<long> GetNotExistingFirmaIDs(IEnumerable<long> firmaIDs);

        bool IstKooperationFirmaUndBenutzerZugewiesen(long idFirma, long idUser);

        List<KundensucheView> SearchKunde(SearchKundeFilter filter);

        /// <summary>
        /// Removes unqualified prospects, with a day count and the acting user as parameters.
        /// </summary>
        void UnqualifizierteInteressentenLoeschen(int tage, int idUser);

        /// <summary>
        ///     Gibt Firma mit aktualisierten Daten in Datenbank zurück.
        /// </summary>
        KundeEntity Update(KundeEntity kunde);

        /// <summary>
        /// Sets one address source for all the given company IDs in a single call.
        /// </summary>
        void UpdateAdressenquelle(IEnumerable<long> firmenIDs, int neueAdressenquelleID);
    }
}
