/*
 * Labels a risk category by customer type. ToString casts the ID to the customer type enum and
 * uses its description.
 */
using lanneno.Data.Repositories.Risikomanagement;

namespace lanneno.Data.Services.Risikomanagement.Views
{
    public class RisikoKategorieKombinationen
    {
        public int KundenTypID { get; set; }

        public override string ToString()
        {
            return "Risikokategorie bei " + EnumExtensions.ToDescription((enumKundentyp)KundenTypID) + " ";
        }
    }
}
