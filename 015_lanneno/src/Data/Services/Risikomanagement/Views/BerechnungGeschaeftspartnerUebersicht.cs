/*
 * Holds the inputs for one business partner's risk calculation: its ID, its customer type, its
 * risk ratings and per-site information.
 */
using lanneno.Data.Entities.Risikomanagement;
using System.Collections.Generic;
namespace lanneno.Data.Services.Risikomanagement.Views
{
    public class BerechnungGeschaeftspartnerUebersicht
    {
        public int GeschaeftspartnerID { get; set; }
        public int KundenTyp { get; set; }
        public List<RisikoBewertungGeschaeftspartner> BewertungenGeschaeftspartner { get; set; }
        public List<BerechnungAbnahmestelleInfos> AbnahmestellenInfos { get; set; }
    }
}
