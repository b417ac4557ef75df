/*
 * Builds the product views for one special condition at a given validity date, attaching to each
 * product its stored discount. For a product with exactly one parts-list entry at the top level,
 * it also loads the components and attaches each component's stored discount.
 */
using lanneno.Data.Entities.Kooperationen.Ladetechnik;
using lanneno.Data.Repositories.Kooperationen.Ladetechnik;
using System;
using System.Collections.Generic;

namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Ladetechnik
{
    public class SonderkonditionLadetechnikWorkflow
    {
        public static List<LadeProduktView> SonderkonditionLadetechnikHinzufuegen(int sonderkonditionID, DateTime gueltigAb)
        {
            var produkt = LadeProduktViewRepository.GetLadeProdukteWithStueckliste(sonderkonditionID, gueltigAb);

            var ladeProduktView = new List<LadeProduktView>();

            foreach (var prod in produkt)
            {
                var repoLadeProduktSonderkondition = new ProduktSonderkonditionenLadetechnikRabattRepository();
                // The discount is looked up per product by its LadeRabattID, with a new repository
                // per iteration.
                prod.LadeProduktRabatt = repoLadeProduktSonderkondition.GetSingle<SonderkonditionLadeProduktRabatt>(prod.LadeRabattID);

                var stuecklisteID = lanneno.Data.Repositories.LadeAS.LadeASRepository.GetLadeProduktStuecklisteByProdukt(prod.ID);
                // The component list is loaded only when exactly one parts-list entry exists and
                // it has no parent (IDParent 0); otherwise Stueckliste stays as the repository
                // returned it.
                if(stuecklisteID.Count == 1)
                {
                    if(stuecklisteID[0].IDParent == 0)
                    {
                        prod.Stueckliste = LadeProduktViewRepository.GetStueckliste(stuecklisteID[0].ID, gueltigAb, sonderkonditionID);

                        foreach(var komponente in prod.Stueckliste)
                        {
                            var repoStuecklisteSonderkondition = new StuecklisteSonderkonditionenLadetechnikRabattRepository();
                            komponente.LadeProduktStuecklisteRabatt = repoStuecklisteSonderkondition.GetSingle<SonderkonditionLadeStuecklisteRabatt>(komponente.LadeRabattID);
                        }
                    }
                }

                // Every product is added, whether or not a discount or component list was found.
                ladeProduktView.Add(prod);
            }
            
            return ladeProduktView;
        }
    }
}
