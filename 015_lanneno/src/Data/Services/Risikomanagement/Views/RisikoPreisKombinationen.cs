/*
 * Describes one combination of profile, customer type and product for risk prices.
 * GetSingleCombination filters a price list to the active entries of a given combination. ToString
 * builds a label from three enum descriptions.
 */
using lanneno.Data.Entities.Risikomanagement;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Services.Risikomanagement.Views
{
    public class RisikoPreisKombinationen
    {
        public int Profil { get; set; }

        public int KundenTyp { get; set; }

        public int Produkt { get; set; }

        public IEnumerable<RisikoPreis> GetSingleCombination(IEnumerable<RisikoPreis> alleRisikoPreise, int kundenTyp, int profil, int produkt)
        {
            // The filter uses the parameters, not this object's properties. The result is lazy, so
            // filtering happens only when it is enumerated.
            return alleRisikoPreise.Where(preis => preis.KundenTypID == kundenTyp
                                && preis.ProfilID == profil
                                && preis.ProduktID == produkt
                                && !(preis).Inaktiv);
        }

        public override string ToString()
        {
            // Profil is cast to the billing-cycle enum to get its description.
            return "Verlustrisikoaufschlag für " + EnumExtensions.ToDescription((enumProduct) Produkt) + " bei " + EnumExtensions.ToDescription((enumKundentyp) KundenTyp) + " bei " + EnumExtensions.ToDescription((enumRechnungsturnus) Profil) + " ";
        }
    }
}
