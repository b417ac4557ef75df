/*
 * Declares the data-access contract for LannenoGeschaeftspartner records: lookup by ID, listing,
 * searching, insert, update and delete. Some queries return GeschaeftspartnerView projections
 * instead of entities. Insert and Update both return a LannenoGeschaeftspartner rather than void.
 */
using System.Collections.Generic;
namespace lanneno.Data.Repositories.Geschaeftspartner.Interfaces
{
    using global::lanneno.Data.Entities.AS;
    using global::lanneno.Data.Entities.Geschaeftspartner;
    using global::lanneno.Data.Repositories.Geschaeftspartner.Filter;
    using global::lanneno.Data.Services.Geschaeftspartner.Views;

    public interface IGeschaeftspartnerRepository
    {
        void Delete(int geschaeftspartnerID);

        List<LannenoGeschaeftspartner> Get();

        LannenoGeschaeftspartner Get(int geschaeftspartnerID);

        List<int> GetGeschaeftspartnerIDsMitVertragszuordnungZu(long idFirma);

        List<GeschaeftspartnerView> GetGeschaeftspartnerMitVertragszuordnungZu(long idFirma);

        /// <summary>
        /// This is the only single lookup declared nullable, so callers must handle a null result
        /// here. The plain Get(int) overload declares a non-null result.
        /// </summary>
        LannenoGeschaeftspartner? GetOhneStammdaten(int geschaeftspartnerID);

        List<GeschaeftspartnerView> GetView(IEnumerable<int> geschaeftspartnerIDs);

        List<LannenoGeschaeftspartner> SearchGeschaeftspartner(
            int geschaeftspartnerID,
            string geschaeftspartnerName,
            int? kundenTypID);

        List<GeschaeftspartnerView> SearchGeschaeftspartner(SearchGeschaeftspartnerFilter filter);

        LannenoGeschaeftspartner Insert(LannenoGeschaeftspartner geschaeftspartner);

        LannenoGeschaeftspartner Update(LannenoGeschaeftspartner geschaeftspartner);
    }
}
