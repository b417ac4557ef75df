/*
 * Saves and loads which form elements are visible for a form, per table. The constructor turns the
 * list of ElementeZuordnung values into a dictionary of table names, which every later call reads.
 * ReturnSichtbarTable queries one table when exactly one value was given, and otherwise queries
 * all of them at once. WriteData reads the current state of all tables once, then calls Speichern
 * for each value in list order, and Speichern inserts new IDs into and deletes dropped IDs from
 * that value's table.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Repositories.DSGVO;
using lanneno.Exceptions;

namespace Verwaltung.Formulare.DSGVO.Klassen
{
    public class EingeblendeteElementeWorkflow
    {
        private readonly List<ElementeZuordnung> enumZuordnungen;
        private readonly int formularID;
        /// <summary>
        /// Filled once in the constructor with one table name per value. A value listed twice makes
        /// Dictionary.Add throw, so construction fails.
        /// </summary>
        private readonly Dictionary<ElementeZuordnung, string> zuordnungstabelle;
        public EingeblendeteElementeWorkflow(List<ElementeZuordnung> enumZuordnungen, int formularID)
        {
            this.enumZuordnungen = enumZuordnungen;
            this.formularID = formularID;
            zuordnungstabelle = ErstelleZuordnungsTabelle(enumZuordnungen);
        }
        public List<FormularElement> ReturnSichtbarTable()
        {
            // Exactly one value uses the single-table query. An empty list, or one with several
            // values, goes to the multi-table query with every table name; for an empty list that
            // collection is empty.
            if (enumZuordnungen.Count == 1)
            {
                ElementeZuordnung einzelnerEnum = enumZuordnungen[0];
                switch (einzelnerEnum)
                {
                    case ElementeZuordnung.Mitarbeiter:
                        return FormularElementeRepository.Current.GetSichtbareElemente(formularID, zuordnungstabelle[einzelnerEnum]); //aus Liste Dict ziehen Key-Value
                    case ElementeZuordnung.DsgvoAnbieter:
                        return FormularElementeRepository.Current.GetSichtbareElemente(formularID, zuordnungstabelle[einzelnerEnum]);
                    case ElementeZuordnung.Kunden:
                        return FormularElementeRepository.Current.GetSichtbareElemente(formularID, zuordnungstabelle[einzelnerEnum]);
                    default:
                        throw new UnhandledEnumValueException(einzelnerEnum);
                }
            }
            else
                return FormularElementeRepository.Current.GetSichtbareElementeForMultipleTables(formularID, zuordnungstabelle.Values); //gibt List zurück!
        }
        internal static Dictionary<ElementeZuordnung, string> ErstelleZuordnungsTabelle(List<ElementeZuordnung> enumZuordnungen)
        {
            Dictionary<ElementeZuordnung, string> table = new Dictionary<ElementeZuordnung, string>();
            foreach (ElementeZuordnung zuordnung in enumZuordnungen) //aus Liste Dict erstellen ElementenZuordnung - Tabelle als Values
            {
                switch (zuordnung)
                {
                    case ElementeZuordnung.Mitarbeiter:
                        table.Add(zuordnung, "DSGVOMitarbeiterEmails");
                        break;
                    case ElementeZuordnung.DsgvoAnbieter:
                        table.Add(zuordnung, "DSGVOAnbieter");
                        break;
                    case ElementeZuordnung.Kunden:
                        table.Add(zuordnung, "DSGVOAnbieterEmail");
                        break;
                    default:
                        throw new UnhandledEnumValueException(zuordnung);
                }
            }
            return table;
        }

        public void WriteData(List<FormularElement> formularElemente)
        {
            // This snapshot is taken once, before any insert or delete, so every Speichern call
            // compares against the same state and not against rows an earlier call just wrote.
            List<FormularElement> alteListe = FormularElementeRepository.Current.GetSichtbareElementeForMultipleTables(formularID, zuordnungstabelle.Values);
            foreach (ElementeZuordnung zuordnung in this.enumZuordnungen) //foreach über Zuordnungen
            {
                switch (zuordnung)
                {
                    case ElementeZuordnung.Mitarbeiter:
                        Speichern(formularElemente, zuordnung, alteListe);
                        break;
                    case ElementeZuordnung.DsgvoAnbieter:
                        Speichern(formularElemente, zuordnung, alteListe);
                        break;
                    case ElementeZuordnung.Kunden:
                        Speichern(formularElemente, zuordnung, alteListe);
                        break;
                    default:
                        throw new UnhandledEnumValueException(zuordnung);
                }
            }
        }

        private void Speichern(List<FormularElement> aktuelleListe, ElementeZuordnung zuordnung, List<FormularElement> alteListe)
        {

            // Only this value's table is read. It adds a second check on top of the combined
            // snapshot before an ID is inserted.
            List<FormularElement> aktuelleListeSpeichern = FormularElementeRepository.Current.GetSichtbareElemente(formularID, zuordnungstabelle[zuordnung]); // hole die sichtbaren aus der Datenbank --> zum vergleichen

            // An ID is inserted only if it is missing from both the snapshot and this table. For
            // example, with a snapshot {1,2}, this table {2} and a new list {2,3}, only 3 is
            // inserted.
            List<int> speichern = aktuelleListe.Select(aktuellesElement => new { aktuellesElement, index = alteListe.FindIndex(f => f.ID == aktuellesElement.ID) })
               .Where(a => a.index == -1)
                   .Where(a => aktuelleListeSpeichern.FindIndex(f => f.ID == a.aktuellesElement.ID) == -1)
                   .Select(a => a.aktuellesElement.ID)
                       .ToList();

            FormularElementeRepository.Current.Insert(speichern, zuordnungstabelle[zuordnung]);

            // The delete list comes from the combined snapshot. So an ID that was dropped, such as
            // 1 from {1,2} when the new list is {2,3}, is passed to Delete for every table in
            // turn.
            List<int> loeschen = alteListe.Select(altesElement => new { altesElement, index = aktuelleListe.FindIndex(f => f.ID == altesElement.ID) })
                .Where(a => a.index == -1)
                    .Select(a => a.altesElement.ID)
                        .ToList();

            // "id" is passed to Delete together with the table name and the IDs to remove.
            FormularElementeRepository.Current.Delete(loeschen, zuordnungstabelle[zuordnung], "id");
        }
    }
}
