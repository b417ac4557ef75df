using lanneno.Data.Entities.Adresse;
using Lanneno.Api.Model.Models.Geschaeftspartner;

namespace Lanneno.Api.Model.Filter.Geschaeftspartner
{
    /// <summary>
    /// What the duplicate search of business partners compares: type, name block and address.
    /// </summary>
    public class GeschaeftspartnerDuplikatsFilter
    {
        public int KundenTypID { get; set; }
        public GewerbekundeStammdaten GewerbekundeStammdaten { get; set; }
        public PrivatkundeStammdaten PrivatkundeStammdaten { get; set; }
        public IAdresse Adresse { get; set; }

        // added: used by 016 GeschaeftspartnerZuordnungHelper. The ID of the record the search starts from: a delivery
        // point ID when Produkt is set, otherwise a company ID.
        public long PrimaryID { get; set; }
        public enumProduct? Produkt { get; set; }
    }
}
