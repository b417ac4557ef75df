/*
 * Starts risk calculations for business partners, from plain int IDs or from
 * BerechnungGeschaeftspartnerUebersicht rows, each under a long userID and each returning a
 * RisikoBerechnungFehler. CheckData returns string messages grouped under bool keys.
 */
using lanneno.Data.Services.Risikomanagement.Views;
using System.Collections.Generic;

namespace lanneno.Data.Services.Risikomanagement
{
    public interface IRisikoBerechnungService
    {
        RisikoBerechnungFehler BerechnungGeschaeftspartner(IReadOnlyCollection<int> geschaeftspartner, long userID);

        RisikoBerechnungFehler BerechnungStarten(IEnumerable<BerechnungGeschaeftspartnerUebersicht> berechnungGeschaeftspartner, long userID);

        Dictionary<bool, ICollection<string>> CheckData();
    }
}
