/*
 * Links long user IDs to Sonderkondition contracts per produktID. It lists the users of a
 * contract, and the contracts assigned to a user or still open to that user. It also assigns a set
 * of users and searches contracts through a SonderkonditionFilter.
 */
using lanneno.Data.Entities.Kooperationen;
using System.Collections.Generic;

namespace lanneno.Data.Services.Kooperationen.UserZuordnungen
{
    public interface IUserMitgliederkategorieService
    {
        List<long> GetSonderkonditionenZugewieseneUsern(int sonderkonditionID, int produktID);

        List<Sonderkondition> GetZugewieseneSonderkonditionsvertraege(long userID, int produktID);

        List<Sonderkondition> GetVerfuegbareVertraege(long userID, int produktID);

        void SonderkonditionsvertragUserZuordnen(IEnumerable<long> userIds, int sonderkonditionID, int produktID);

        List<Sonderkondition> SearchSonderkondition(SonderkonditionFilter sonderkonditionFilter);
    }
}
