/*
 * Collects the users behind a customer's sales-structure codes. The constructor loads the customer
 * once and copies nine code fields into lsVP. Both public methods walk that list, look each
 * non-empty code up as a user, and return a map from user ID to display text. GetValidUsersOhneAv
 * uses a different repository lookup, GetVpOhneVereinbarungAbgeschlossen. It also drops users for
 * whom IstEigenerKunde returns a value.
 */
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Repositories.User;
using lanneno.Data.Repositories.VPKundenZugriff;
using lanneno.Extensions;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Verwaltung.Classes.DSGVO
{
    public class VertriebspartnerSucheWorkflow
    {

        readonly List<string> lsVP = new List<string> { };
        private readonly KundeEntity kunde;

        public VertriebspartnerSucheWorkflow(long idFirma)
        {
            kunde = KundenRepository.Current.Get(idFirma);

            // The list is fixed at construction, so later changes to the customer are not seen.
            // Null or empty codes stay in the list and are skipped by the loops.
            lsVP = new List<string> { kunde.VDID, kunde.RDID, kunde.VPID, kunde.UVPID, kunde.RAID, kunde.URAID, kunde.TGID, kunde.TG_S, kunde.RL_S };
        }


        /// <summary>
        /// Liefert eine Liste an Vertriebspartnern, deren Infomaterial Vereinbarung zur Auftragsdatenverrechnung noch nicht unterschrieben haben.
        /// </summary>
        /// <returns></returns>
        public Dictionary<long, string> GetValidUsersOhneAv()
        {
            var dictValidUser = new Dictionary<long, string>();

            foreach (string vp in lsVP)
            {
                if (!String.IsNullOrEmpty(vp))
                {
                    UserEntity vpUser = UserRepository.Current.GetVpOhneVereinbarungAbgeschlossen(vp);
                    if (vpUser != null)
                    {

                        // A user is kept only when IstEigenerKunde returns null for that user's
                        // VPID, this customer's ID and the user's group cast to enumUserGroups.
                        if (KundenRepository.IstEigenerKunde(vpUser.VPID, kunde.ID, (enumUserGroups)vpUser.UserGruppe.ToLong()) == null)
                        {
                            // Several code fields can resolve to the same user, for example VPID
                            // and UVPID naming one partner. Only the first is kept, so Add never
                            // meets a duplicate key.
                            if (!dictValidUser.ContainsKey(vpUser.ID))
                            {
                                var displayValue = BuildDisplayValue(vpUser);

                                dictValidUser.Add(vpUser.ID, displayValue);
                            }
                        }
                    }

                }
            }
            return dictValidUser;
        }

        /// <summary>
        /// Liefert eine Liste aller an der Vertriebsstruktur eines Kunden beteiligten Vertriebspartner
        /// </summary>
        /// <returns>Distionary mit den apikonto Usern der Vertriebspartner</returns>
        public Dictionary<long, string> GetAllVpUsers()
        {
            var dictValidUser = new Dictionary<long, string>();

            foreach (string vp in lsVP)
            {
                if (!String.IsNullOrEmpty(vp))
                {
                    UserEntity vpUser = UserRepository.Current.Get(vp);
                    if (vpUser != null)
                    {
                        // Same de-duplication as in GetValidUsersOhneAv. Here every user the
                        // repository finds for a code is kept, with no agreement or own-customer
                        // filter.
                        if (!dictValidUser.ContainsKey(vpUser.ID))
                        {
                            var displayValue = BuildDisplayValue(vpUser);

                            dictValidUser.Add(vpUser.ID, displayValue);
                        }
                    }

                }
            }
            return dictValidUser;
        }

        private string BuildDisplayValue(UserEntity a)
        {
            // Produces text such as "<VPID> - <Vorname> <Nachname>" for lists.
            return $@"{a.VPID} - {a.Vorname} {a.Nachname}";
        }
    }
}
