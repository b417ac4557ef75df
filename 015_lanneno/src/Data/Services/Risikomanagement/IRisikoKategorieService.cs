/*
 * Maintains RisikoKategorie records. It reads current, historical, inactive or combined ones,
 * finds the neighbouring, existing and future categories of a given one, and corrects or
 * deactivates them. Every method that takes a RisikoKategorieFilter returns an ErrorOr result, and
 * every correcting or deactivating method takes a long userID.
 */
using ErrorOr;
using lanneno.Data.Entities.Risikomanagement;
using lanneno.Data.Repositories.Risikomanagement.Filter;
using lanneno.Data.Services.Risikomanagement.Views;
using System.Collections.Generic;

namespace lanneno.Data.Services.Risikomanagement
{
    public interface IRisikoKategorieService
    {
        /// <summary>
        /// The neighbours come in as an ICollection, which the List returned by
        /// GetAngrenzendeKategorien satisfies, so that result can be passed straight in.
        /// </summary>
        void AngrenzendeKategorienKorrigieren(ICollection<RisikoKategorie> angrenzendeKategorien, RisikoKategorie risikoKategorie, long userID);

        List<RisikoKategorie> Get();

        List<RisikoKategorieKombinationen> GetAllCombinations();

        List<RisikoKategorie> GetAngrenzendeKategorien(RisikoKategorie risikoKategorie);

        List<RisikoKategorie> GetHistory();

        List<RisikoKategorie> GetRisikoKategorienByInaktiv(bool inaktiv);

        RisikoKategorie RisikoKategorieAktualisieren(RisikoKategorie kategorie, long userID);

        /// <summary>
        /// ErrorOr&lt;bool&gt; keeps a failed check apart from a false answer, so check IsError
        /// before reading Value; a false Value is a real no.
        /// </summary>
        ErrorOr<bool> RisikoKategorieExists(RisikoKategorieFilter risikoKategorieFilter);

        void SetInaktiv(IEnumerable<RisikoKategorie> risikoKategorien, long userID);

        ErrorOr<List<RisikoKategorie>> KategorieUeberschneidungenErmitteln(RisikoKategorieFilter risikoKategorieFilter);

        ErrorOr<List<RisikoKategorie>> UeberschneidungenZeitraumErmitteln(RisikoKategorieFilter risikoKategorieFilter);

        List<RisikoKategorie> VorhandeneRisikoKategorieErmitteln(RisikoKategorie risikoKategorie);

        void VorherigeRisikoKategorieKorrigieren(RisikoKategorie risikoKategorie, long userID);

        ErrorOr<List<RisikoKategorie>> ZukuenftigeKategorienErmitteln(RisikoKategorieFilter risikoKategorieFilter);

        void ZukuenftigeKategorienKorrigieren(bool gueltigBisAktualisieren, ICollection<RisikoKategorie> zukuenftigeKategorien, RisikoKategorie risikoKategorie, long userID);
    }
}
