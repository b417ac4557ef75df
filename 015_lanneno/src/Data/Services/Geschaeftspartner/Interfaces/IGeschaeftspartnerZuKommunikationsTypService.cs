/*
 * Declares deleting, reading by partner ID, and bulk saving a partner's links to communication
 * types.
 */
using System.Collections.Generic;
namespace lanneno.Data.Services.Geschaeftspartner.Interfaces
{
    using lanneno.Data.Entities.Geschaeftspartner;

    public interface IGeschaeftspartnerZuKommunikationsTypService
    {
        /// <summary>
        /// Takes a partner ID, not a link ID.
        /// </summary>
        void Delete(int geschaeftspartnerID);

        List<LannenoGeschaeftspartnerZuKommunikationsTyp> GetByGeschaeftspartnerID(int geschaeftspartnerID);

        void Save(IEnumerable<LannenoGeschaeftspartnerZuKommunikationsTyp> geschaeftspartnerZuKommunikationsTypen);
    }
}
