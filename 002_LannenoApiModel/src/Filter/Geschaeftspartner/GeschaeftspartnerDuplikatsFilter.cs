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
    }
}
