/*
 * Synchronises the discounts of charging-technology products and their parts-list components for
 * one special-condition entry with the stored rows. ProduktRabatteVerwalten loads the stored
 * product and component discounts once, then for each view inserts, updates or marks for deletion
 * by matching discount IDs, and SaveStuecklisteRabatte applies the same rules to each product's
 * components. Deletions are collected and removed in one batch per level after the loop.
 * SetProduktRabatt prepares the in-memory discount object that these checks later read, and
 * SonderkonditionLoeschen removes stored entries missing from a kept list.
 */
using lanneno.Data.Entities.Kooperationen.Interfaces;
using lanneno.Data.Entities.Kooperationen.Ladetechnik;
using lanneno.Data.Repositories.Kooperationen.Ladetechnik;
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Ladetechnik
{
    public class LadetechnikRabattWorkflow
    {
        /// <summary>
        /// Only a positive discount produces a row; a view with 0 or less inserts nothing.
        /// </summary>
        public static void InsertProduktRabatt<ProduktRabatt>(int sonderkonditionenLadetechnikID, ILadetechnikProduktView view) where ProduktRabatt : ISonderkonditionLadetechnikRabatt, new()
        {
            if (view.Rabatt > 0)
            {
                var ladeProduktRabatt = new ProduktRabatt
                {
                    LadeProduktID = view.ID,
                    SonderkonditionenLadetechnikID = sonderkonditionenLadetechnikID,
                    Rabatt = view.Rabatt
                };

                SqlAccessor.Insert(ladeProduktRabatt);
            }
        }

        public static void ProduktRabatteVerwalten(List<LadeProduktView> aktuelleRabatte, int sonderkonditionenLadetechnikID)
        {
            var repoLadeProduktRabatt = new ProduktSonderkonditionenLadetechnikRabattRepository();
            var ladeProduktRabatte = repoLadeProduktRabatt.Get<SonderkonditionLadeProduktRabatt>(sonderkonditionenLadetechnikID);

            var repoStuecklisteRabatt = new StuecklisteSonderkonditionenLadetechnikRabattRepository();
            var stuecklistenRabatte = repoStuecklisteRabatt.Get<SonderkonditionLadeStuecklisteRabatt>(sonderkonditionenLadetechnikID);

            var loeschenListe = new List<int>();

            foreach (var rabatt in aktuelleRabatte)
            {
                if (rabatt.LadeProduktRabatt != null)
                {
                    // A discount whose ID is not among the loaded rows counts as new and is
                    // inserted from the view's own ID and Rabatt values rather than from the
                    // attached object.
                    if (ladeProduktRabatte.Where(a => a.SonderkonditionenLadetechnikRabattID == rabatt.LadeProduktRabatt.SonderkonditionenLadetechnikRabattID).Count() == 0)
                    {
                        InsertProduktRabatt<SonderkonditionLadeProduktRabatt>(sonderkonditionenLadetechnikID, rabatt);
                    }
                    else if(rabatt.Rabatt == new decimal(0, 0, 0, false, 2))                    
                    {
                        // A stored discount now set to 0.00 is removed instead of updated; decimal
                        // comparison ignores scale, so a plain 0 matches too.
                        loeschenListe.Add(rabatt.LadeProduktRabatt.SonderkonditionenLadetechnikRabattID);
                    }
                    else
                    {
                        // Any other stored discount is written back from the attached object as it
                        // stands.
                        SqlAccessor.Update(rabatt.LadeProduktRabatt);
                    }
                }

                #region Stückliste

                if (rabatt.Stueckliste != null)
                {
                    // Components are saved per product, each call loading nothing new and deleting
                    // its own batch.
                    SaveStuecklisteRabatte(rabatt.Stueckliste, stuecklistenRabatte, sonderkonditionenLadetechnikID);
                }

                #endregion
            }

            repoLadeProduktRabatt.DeleteMultiple(loeschenListe);
        }

        /// <summary>
        /// Creates an object only when none exists and the discount is positive; an existing one is
        /// always overwritten. Example: null with 5 gives a new object with Rabatt 5, an existing
        /// one with 0 gets Rabatt 0 and is later deleted, and null with 0 stays null.
        /// </summary>
        public static LadetechnikRabatt SetProduktRabatt<LadetechnikRabatt>(LadetechnikRabatt ladetechnikRabatt, decimal rabatt, long produktID) where LadetechnikRabatt : ISonderkonditionLadetechnikRabatt, new()
        {
            if (rabatt > 0 && ladetechnikRabatt == null)
            {
                ladetechnikRabatt = new LadetechnikRabatt
                {
                    LadeProduktID = produktID,
                    Rabatt = rabatt
                };
            }
            else if (ladetechnikRabatt != null)
            {
                ladetechnikRabatt.Rabatt = rabatt;
            }

            return ladetechnikRabatt;
        }     

        public static void SonderkonditionLoeschen(int sonderkonditionID, List<SonderkonditionLadetechnik> sonderkonditionLadetechnik)
        {
            // Deletes each stored entry of the condition whose ID does not appear in the given
            // list.
            foreach(var skrLadeART in SonderkonditionenLadetechnikRepository.Get(sonderkonditionID))
            {
                var anzahl = sonderkonditionLadetechnik.Where(a => a.SonderkonditionenLadetechnikID == skrLadeART.SonderkonditionenLadetechnikID).Count();

                if (anzahl == 0)
                {
                    SonderkonditionenLadetechnikRepository.Delete(skrLadeART.SonderkonditionenLadetechnikID);
                }
            }

        }

        /// <summary>
        /// Uses the component discounts already loaded by the caller, so matching here needs no
        /// further query.
        /// </summary>
        private static void SaveStuecklisteRabatte(List<LadeProduktStuecklisteView> stueckliste, List<SonderkonditionLadeStuecklisteRabatt> stuecklistenRabatte, int sonderkonditionenLadetechnikID)
        {
            var loeschenListe = new List<int>();

            foreach (var stuecklisteKomponente in stueckliste)
            {
                if (stuecklisteKomponente.LadeProduktStuecklisteRabatt != null)
                {
                    if (stuecklistenRabatte.Where(a => a.SonderkonditionenLadetechnikRabattID == stuecklisteKomponente.LadeProduktStuecklisteRabatt.SonderkonditionenLadetechnikRabattID).Count() == 0)
                    {
                        InsertProduktRabatt<SonderkonditionLadeStuecklisteRabatt>(sonderkonditionenLadetechnikID, stuecklisteKomponente);
                    }
                    else if(stuecklisteKomponente.Rabatt == new decimal(0, 0, 0, false, 2))
                    {
                        loeschenListe.Add(stuecklisteKomponente.LadeProduktStuecklisteRabatt.SonderkonditionenLadetechnikRabattID);
                    }
                    else
                    {
                        SqlAccessor.Update(stuecklisteKomponente.LadeProduktStuecklisteRabatt);
                    }
                }
            }

            // Deletions are run only after all components have been checked.
            var repoStuecklisteRabatt = new StuecklisteSonderkonditionenLadetechnikRabattRepository();
            repoStuecklisteRabatt.DeleteMultiple(loeschenListe);

        }

    }
}
