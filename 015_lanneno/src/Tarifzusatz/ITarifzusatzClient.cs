/*
 * Declares a client contract for reading and saving Tarifzusatz assignments, keyed either by an
 * Abnahmestelle ID and product ID, or by a Sonderkondition customer ID, product ID and
 * Abrechnungsart ID.
 */
using System.Collections.Generic;
using lanneno.Data.Models.Tarifzusatz;

namespace lanneno.Tarifzusatz
{
    public interface ITarifzusatzClient
    {
        void AbnahmestelleZuordnungenSpeichern(IEnumerable<TarifzusatzZuordnung> tarifzusatzZuordnungen, long asID, int produktID);

        /// <summary>
        /// Here asID is nullable, unlike in the save method.
        /// </summary>
        List<TarifzusatzZuordnung> GetAbnahmestelleZuordnungen(long? asID, int produktID);

        List<TarifzusatzZuordnung> GetSonderkonditionKundeZuordnungen(int? sonderkonditionKundeID, int produktID,
            int abrechnungsartID);

        void SonderkonditionKundeZuordnungenSpeichern(IEnumerable<TarifzusatzZuordnung> tarifzusatzZuordnungen,
            int sonderkonditionKundeID, int produktID, int abrechnungsartID);
    }
}
