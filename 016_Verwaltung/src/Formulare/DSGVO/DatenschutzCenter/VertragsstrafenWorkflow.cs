/*
 * Validates and saves a company's contract penalties together with their Abnahmestellen
 * assignments. CheckVertragsstrafe reports whether a new penalty clashes with existing ones that
 * are still running at the given date. SaveVertragsstrafen inserts entries whose ID is 0 and
 * updates the others. For updated entries it aligns the stored assignment rows with the edited
 * ones. Afterwards it deletes every stored penalty of the company that is missing from the passed
 * list, so that list must hold the company's full set. InsertAbnahmestellenZuordnungen stamps each
 * assignment with its penalty ID before inserting it.
 */
using lanneno.Data.Repositories.DSGVO;
using lanneno.enums;
using lanneno.Data.Entities.DSGVO;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Verwaltung.Formulare.DSGVO.DatenschutzCenter
{
    public class VertragsstrafenWorkflow
    {
        /// <summary>
        /// Returns false on a conflict. Only entries whose VertragsstrafeBis is not before
        /// vertragsstrafeBisAktuell count. For example, an existing entry assigned to stations {5,
        /// 7} blocks abnahmestellen [7] under AlleZukuenftigenAbnahmestellen, but lets [8] pass.
        /// </summary>
        public static bool CheckVertragsstrafe(IEnumerable<DatenschutzVertragsstrafe> bisherigeVertragsstrafen, DateTime vertragsstrafeBisAktuell, MitgliedAbnahmestelleAuswahl auswahl, List<long> abnahmestellen)
        {
            // The sequence is materialised once because it is enumerated several times below.
            var all = bisherigeVertragsstrafen.ToList();
            if(!all.Any())
            {
                //Es gibt noch keine Einträge zum Check
                return true;
            }
            switch (auswahl)
            {
                case MitgliedAbnahmestelleAuswahl.AlleZukuenftigenAbnahmestellen:
                    if (all.Any(s => s.ZuordnungenAbnahmestellen == null && s.VertragsstrafeBis >= vertragsstrafeBisAktuell))
                    {
                        return false;
                    }
                    // An entry with assignments conflicts only if it shares at least one
                    // AbnahmestelleID with the requested list.
                    if (all.Any(strafe => strafe.ZuordnungenAbnahmestellen != null && strafe.VertragsstrafeBis >= vertragsstrafeBisAktuell && strafe.ZuordnungenAbnahmestellen.Any(r => abnahmestellen.Contains(r.AbnahmestelleID))))
                    {
                        return false;
                    }
                    
                    return true;
                case MitgliedAbnahmestelleAuswahl.AlleBestehendenAbnahmestellen:
                    // Here only entries without assignments can conflict; assigned entries are
                    // ignored whatever their stations.
                    return !all.Where(s => s.ZuordnungenAbnahmestellen == null && s.VertragsstrafeBis >= vertragsstrafeBisAktuell).Any();
                default:
                    // Any other choice always passes.
                    return true;
            }
        }

        public static void SaveVertragsstrafen(List<DatenschutzVertragsstrafe> vertragsstrafenList, long idFirma)
        {
            foreach (var vertragsstrafe in vertragsstrafenList)
            {
                // An ID of 0 marks an entry that is not yet stored. Its assignments are inserted
                // after it and use the VertragsstrafeID it holds after Insert.
                if (vertragsstrafe.VertragsstrafeID == 0)
                {
                    //Neue Vertragsstrafe
                    //Speicher erst Vertragsstrafe
                    SqlAccessor.Insert(vertragsstrafe);
                    if (vertragsstrafe.ZuordnungenAbnahmestellen != null)
                    {

                        InsertAbnahmestellenZuordnungen(vertragsstrafe.VertragsstrafeID, vertragsstrafe.ZuordnungenAbnahmestellen);
                    }



                }
                else
                {
                    //bestehende Vertragsstrafe
                    //a) Vertragsstrafe wurde evtl aktualisiert
                    SqlAccessor.Update(vertragsstrafe);
                    // The stored entry is reloaded to compare its assignments with the edited
                    // ones. When the edit has no assignments and none are stored, no branch below
                    // runs.
                    var strafe = DatenschutzVertragsstrafeRepository.Current.Get(vertragsstrafe.VertragsstrafeID);
                    //b) Aktualisierung der Abnahmestellen Zuordnung
                    if (vertragsstrafe.ZuordnungenAbnahmestellen == null && strafe.ZuordnungenAbnahmestellen.Any())
                    {
                        //Alle bestehenden Abnahmestellen Zuordnungen löschen
                        AbnahmestelleDatenschutzZuordnungRepository.Current.Delete(vertragsstrafe.VertragsstrafeID);
                    }
                    else if (vertragsstrafe.ZuordnungenAbnahmestellen != null && !strafe.ZuordnungenAbnahmestellen.Any())
                    {
                        //Neue Abnahmestellenzuordnungen speichern
                        InsertAbnahmestellenZuordnungen(vertragsstrafe.VertragsstrafeID, vertragsstrafe.ZuordnungenAbnahmestellen);
                    }
                    else if (vertragsstrafe.ZuordnungenAbnahmestellen != null && strafe.ZuordnungenAbnahmestellen.Any())
                    {
                        //Merge: zusätzliche Abnahmestellen Zuordnungen hinzufügen
                        InsertAbnahmestellenZuordnungen(vertragsstrafe.VertragsstrafeID, vertragsstrafe.ZuordnungenAbnahmestellen.Where(abnahmestelle => strafe.ZuordnungenAbnahmestellen.All(zuordnung => zuordnung.AbnahmestelleID != abnahmestelle.AbnahmestelleID)));

                        //Überschüssige Zuordnungen löschen
                        List<int> abnahmestellenZuordnungIDs = strafe.ZuordnungenAbnahmestellen
                            .Where(r => vertragsstrafe.ZuordnungenAbnahmestellen.All(z => z.AbnahmestelleID != r.AbnahmestelleID))
                            .Select(r => r.VertragsstrafeZuordnungID).ToList();
                        // For example, stored {1, 2} and edited {2, 3} insert 3 and delete the row
                        // for 1 by its VertragsstrafeZuordnungID; 2 is kept untouched.
                        AbnahmestelleDatenschutzZuordnungRepository.Current.Delete(abnahmestellenZuordnungIDs);

                    }

                }
            }
            //Löschung von Datensätzen, die über die Oberfläche entfernt wurden
            var listIDs = DatenschutzVertragsstrafeRepository.Current.Get(idFirma).Where(list => vertragsstrafenList.All(strafe => strafe.VertragsstrafeID != list.VertragsstrafeID)).Select(s => s.VertragsstrafeID).ToList();
            // Entries inserted earlier in this call are matched by the ID they hold after Insert.
            DatenschutzVertragsstrafeRepository.Current.Delete(listIDs);

            
        }

        /// <summary>
        /// This mutates the caller's assignment objects. A lazy Where passed in from the merge step
        /// is evaluated here, while the stored list is still unchanged.
        /// </summary>
        static void InsertAbnahmestellenZuordnungen(int vertragsstrafeId, IEnumerable<DatenschutzVertragsstrafeZuordnungAbnahmestelle> zuordnungen)
        {
            foreach (var zuordnung in zuordnungen)
            {
                zuordnung.VertragsstrafeID = vertragsstrafeId;
                SqlAccessor.Insert(zuordnung);
            }
        }
    }
}
