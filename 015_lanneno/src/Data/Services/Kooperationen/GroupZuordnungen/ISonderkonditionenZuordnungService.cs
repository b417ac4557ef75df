/*
 * Reads and writes the long IDs assigned to one Sonderkondition and produkt pair.
 * GetSonderkonditionenGroupZuordnung returns them, SonderkonditionsvertragGroupZuordnen takes a
 * new set for the same pair, and GetSonderkonditionProdukte lists the ProduktEntity rows of a
 * Sonderkondition.
 */
using lanneno.Data.Entities.Produkt;
using System.Collections.Generic;

namespace lanneno.Data.Services.Kooperationen.GroupZuordnungen
{
    public interface ISonderkonditionenZuordnungService
    {
        List<long> GetSonderkonditionenGroupZuordnung(int sonderkonditionID, int produktID);

        List<ProduktEntity> GetSonderkonditionProdukte(int sonderkonditionID);

        void SonderkonditionsvertragGroupZuordnen(IEnumerable<long> aktuelleZuordnungsListe, 
                                                  int sonderkonditionID, 
                                                  int produktID);
    }
}
