/*
 * Service contract for Provisionsabrechnung operations: cancel (singly or in batch), create, edit,
 * list and total, plus validation. Bearbeiten, Anlegen, Ermitteln and Stornieren each have a
 * parameterless ...Erlaubt check that returns a flag and a message. Validation returns a flag with
 * a list of messages.
 */
using System.Collections.Generic;

namespace lanneno.Provisionen
{
    public interface IProvisionsabrechnungsService
    {
        /// <summary>
        /// Storniert die Provisionsabrechnung.
        /// </summary>
        Provisionsabrechnung ProvisionsabrechnungStornieren(long provisionsabrechnungId);

        IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenStornieren(
            IEnumerable<long> provisionsabrechnungIds);

        Provisionsabrechnung ProvisionsabrechnungAnlegen(Provisionsabrechnung provisionsabrechnung);

        IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenAnlegen(
            IEnumerable<Provisionsabrechnung> provisionsabrechnung);

        Provisionsabrechnung ProvisionsabrechnungBearbeiten(Provisionsabrechnung provisionsabrechnung);

        /// <summary>
        /// Overloaded with the next line: this form takes asID and a nullable id and returns a
        /// decimal, while the parameterless form returns the records.
        /// </summary>
        decimal ProvisionsabrechnungenErmitteln(int asID, long? provisionsabrechnungID);

        IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenErmitteln();

        /// <summary>
        /// Takes the same parameters as the decimal overload above, but provisionsabrechnungID
        /// defaults to null, so callers may pass only asID.
        /// </summary>
        decimal AbrechnungshoeheErmitteln(int asID, long? provisionsabrechnungID = null);

        (bool valid, List<string> messages) ProvisionsabrechnungValidieren(
            Provisionsabrechnung provisionsabrechnung);

        (bool allowed, string message) ProvisionsabrechnungBearbeitenErlaubt();

        (bool allowed, string message) ProvisionsabrechnungAnlegenErlaubt();

        (bool allowed, string message) ProvisionsabrechnungErmittelnErlaubt();

        (bool allowed, string message) ProvisionsabrechnungStornierenErlaubt();
    }
}
