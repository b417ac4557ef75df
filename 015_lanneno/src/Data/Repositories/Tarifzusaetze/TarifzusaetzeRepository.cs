/*
 * Lists tariff add-ons (Tarifzusatz) sorted by Sortierung, either all of them or only those of one
 * product. Access goes through the lazily created Current instance.
 */
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.Tarifzusaetze;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Tarifzusaetze
{
    using lanneno.Data.Entities.Tarifzusaetze;

    public class TarifzusaetzeRepository : ITarifzusaetzeRepository
    {
        private TarifzusaetzeRepository() { }

        private static TarifzusaetzeRepository _Current;
        public static TarifzusaetzeRepository Current  {
            get {
                 // The instance is built on the first read of Current and reused afterwards.
                 if (_Current == null)
                     _Current = new TarifzusaetzeRepository();

                return _Current;
            }
        }

        public List<Tarifzusatz> GetTarifzusaetze()
        {
            return SqlAccessor.GetList<Tarifzusatz>(" order by Sortierung");
        }


        public List<Tarifzusatz> GetTarifzusaetzeEinesProdukts(Produkttyp produkt)
        {
            // The Produkttyp enum is cast to int to compare it with ProduktID.
            return SqlAccessor.GetList<Tarifzusatz>(" where ProduktID = " + (int)produkt + " order by Sortierung");
        }
    }
}
