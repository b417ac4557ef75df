/*
 * Answers customer (Firma) queries by long ID: two existence checks, a filtered search that
 * returns KundensucheView rows, and loading one KundeEntity. It also changes the Adressenquelle
 * for a batch of IDs, returning a ResponseItem, and finds which IDs of a set have no customer
 * entry.
 */
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Entities.Kunden.Views;
using lanneno.Data.Models.Allgemein;
using lanneno.Data.Models.Kunde;
using System.Collections.Generic;

namespace lanneno.Data.Services.Kunde
{
    public interface IKundeService
    {
        bool IstKooperationFirmaUndBenutzerZugewiesen(long idFirma, long idUser);

        bool IstFirmaVorhanden(long firmaID);

        List<KundensucheView> SearchKunde(SearchKundeFilter filter);

        KundeEntity GetFirma(long firmaID);

        ResponseItem UpdateAdressenquelle(IEnumerable<long> firmenIDs, int neueAdressenquelleID);

        /// <returns>Liste mit allen IDs aus <paramref name="firmaIDs"/>, zu denen es keinen Kunden-Eintrag gibt.</returns>
        List<long> GetNotExistingFirmaIDs(IEnumerable<long> firmaIDs);
    }
}
