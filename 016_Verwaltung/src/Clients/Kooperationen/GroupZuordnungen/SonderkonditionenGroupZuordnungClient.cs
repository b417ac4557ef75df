/*
 * Reads and writes the assignment of users and groups to special-condition contracts per product
 * through the REST API client. Each method builds a SonderkonditionenZuordnungsRequest with only
 * the fields that call needs and copies the result into a list. ZuweisendeIDs carries the ids to
 * assign on write calls. The two user-contract queries put the single user id into that same
 * field.
 */
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Produkt;
using lanneno.Services;
using Lanneno.Api.Model.Requests.Sonderkonditionen;
using System.Collections.Generic;
using System.Linq;

namespace Verwaltung.Clients.Kooperationen.GroupZuordnungen
{
    public class SonderkonditionenGroupZuordnungClient
    {
        /// <summary>
        /// Ermittlung von User welche dem Sonderkonditionsvertrag und Produkt zugewiesen sind
        /// </summary>
        /// <param name="sonderkonditionID">Sonderkondition Schlüssel</param>
        /// <param name="produktID">Produkt Schlüssel</param>
        /// <returns>UserIDs welche zugewiesen sind</returns>
        public List<long> GetSonderkonditionenZugewieseneUsern(int sonderkonditionID, int produktID)
        {
            // Only contract and product are set; ZuweisendeIDs stays unset for this read.
            var request = new SonderkonditionenZuordnungsRequest()
            {
                SonderkonditionID = sonderkonditionID,
                ProduktID = produktID
            };

            // The response's ZugewieseneIDs are copied into a new list of user ids.
            return LannenoApplication.Instance.MelnorioClient.Kooperationsvertraege_GetSonderkonditionenZugewieseneUsern(request).ZugewieseneIDs.ToList();
        }

        /// <summary>
        /// Ordnet dem Sonderkonditionsvertrag und Produkt User zu.
        /// </summary>
        /// <param name="userIds">UserIDs welche zugewiesen werden sollen.</param>
        /// <param name="sonderkonditionID">Sonderkondition Schlüssel</param>
        /// <param name="produktID">Produkt Schlüssel</param>
        public void SonderkonditionsvertragUserZuordnen(IEnumerable<long> userIds, int sonderkonditionID, int produktID)
        {
            // The user ids go out unchanged, with no deduplication or empty check on this side.
            var request = new SonderkonditionenZuordnungsRequest()
            {
                SonderkonditionID = sonderkonditionID,
                ProduktID = produktID,
                ZuweisendeIDs = userIds
            };

            LannenoApplication.Instance.MelnorioClient.Kooperationsvertraege_SonderkonditionsvertragUserZuordnen(request);
        }

        /// <summary>
        /// Ermittlung von Gruppen welche dem Sonderkonditionsvertrag und Produkt zugewiesen sind.
        /// </summary>
        /// <param name="sonderkonditionID">Sonderkondition Schlüssel</param>
        /// <param name="produktID">Produkt Schlüssel</param>
        /// <returns>List of GroupIDs welche zugewiesen sind.</returns>
        public List<long> GetSonderkonditionenGroupZuordnung(int sonderkonditionID, int produktID)
        {
            // Uses the same request shape as the user query, but a different endpoint that returns
            // group ids.
            var request = new SonderkonditionenZuordnungsRequest()
            {
                SonderkonditionID = sonderkonditionID,
                ProduktID = produktID
            };

            return LannenoApplication.Instance.MelnorioClient.Kooperationsvertraege_GetSonderkonditionenGroupZuordnung(request).ZugewieseneIDs.ToList();
        }

        /// <summary>
        /// This is the group counterpart of SonderkonditionsvertragUserZuordnen, and groupIds are
        /// sent unchanged.
        /// </summary>
        public void SonderkonditionsvertragGroupZuordnen(IEnumerable<long> groupIds, int sonderkonditionID, int produktID)
        {
            var request = new SonderkonditionenZuordnungsRequest()
            {
                SonderkonditionID = sonderkonditionID,
                ProduktID = produktID,
                ZuweisendeIDs = groupIds
            };

            LannenoApplication.Instance.MelnorioClient.Kooperationsvertraege_SonderkonditionsvertragGroupZuordnen(request);
        }

        public List<ProduktEntity> GetSonderkonditionProdukte(int sonderkonditionID)
        {
            // Only SonderkonditionID is set; ProduktID keeps its default value.
            var request = new SonderkonditionenZuordnungsRequest()
            {
                SonderkonditionID = sonderkonditionID
            };

            return LannenoApplication.Instance.MelnorioClient.Kooperationsvertraege_GetSonderkonditionProdukte(request).SonderkonditionProdukte.ToList();
        }

        public List<Sonderkondition> GetZugewieseneSonderkonditionsvertraege(long userID, int produktID)
        {
            // Wraps the user id in a one-item list in ZuweisendeIDs, the field that holds ids to
            // assign elsewhere. No SonderkonditionID is set, so the query runs by user and
            // product.
            var request = new SonderkonditionenZuordnungsRequest()
            {
                ProduktID = produktID,
                ZuweisendeIDs = new List<long>() { userID }
            };

            return LannenoApplication.Instance.MelnorioClient.Kooperationsvertraege_GetZugewieseneSonderkonditionsvertraege(request).Sonderkondition.ToList();
        }

        public List<Sonderkondition> GetVerfuegbareVertraege(long userID, int produktID)
        {
            // Builds the same request as GetZugewieseneSonderkonditionsvertraege; only the
            // endpoint differs.
            var request = new SonderkonditionenZuordnungsRequest()
            {
                ProduktID = produktID,
                ZuweisendeIDs = new List<long>() { userID }
            };

            return LannenoApplication.Instance.MelnorioClient.Kooperationsvertraege_GetVerfuegbareVertraege(request).Sonderkondition.ToList();
        }
    }
}
