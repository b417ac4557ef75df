/*
 * Persistence contract for Provisionsabrechnung records: add, get and update, each both singly and
 * in batches, plus a full listing and a summed Abrechnungshöhe. Records are keyed by long ids.
 */
using System.Collections.Generic;

namespace lanneno.Provisionen
{
    public interface IProvisionsabrechnungsRepository
    {
        Provisionsabrechnung Add(Provisionsabrechnung provisionsabrechnung);

        IEnumerable<Provisionsabrechnung> AddMany(IEnumerable<Provisionsabrechnung> provisionsabrechnungen);

        Provisionsabrechnung Get(long id);

        /// <summary>
        /// Takes the ids as a sequence; the signature fixes no order or count of results relative
        /// to them.
        /// </summary>
        IEnumerable<Provisionsabrechnung> GetMany(IEnumerable<long> ids);

        /// <summary>
        /// Liefert alle Provisionsabrechnungen.
        /// </summary>
        IEnumerable<Provisionsabrechnung> GetAll();

        /// <summary>
        /// Summiert die Abrechnungshöhen anhand der übergebenen Parameter auf.
        /// </summary>
        decimal GetAbrechnungshoeheSummiert(int asID, long? provisionsabrechnungID);

        Provisionsabrechnung Update(Provisionsabrechnung provisionsabrechnung);

        IEnumerable<Provisionsabrechnung> UpdateMany(IEnumerable<Provisionsabrechnung> provisionsabrechnungen);
    }
}
