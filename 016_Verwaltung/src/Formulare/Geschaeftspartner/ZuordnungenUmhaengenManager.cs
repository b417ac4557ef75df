/*
 * Lets the user pick a new Geschaeftspartner in a modal dialog and then moves assignments over to
 * that partner. The collection overload wraps the assignments under the originating partner ID and
 * hands off to the dictionary overload. That overload shows the form and returns whether it closed
 * with OK, along with the chosen partner ID. AlleZuordnungenUmhaengen is a separate call that
 * takes such an ID and moves the links of every dictionary entry to it.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Formulare.Geschaeftspartner.Controls;

namespace Verwaltung.Formulare.Geschaeftspartner
{
    public class ZuordnungenUmhaengenManager<TEntity, TEntityView, TGeschaeftspartnerClient>
        where TEntity : class, ILannenoGeschaeftspartner
        where TEntityView : class, IGeschaeftspartnerView
        where TGeschaeftspartnerClient : IGeschaeftspartnerClient<TEntity, TEntityView>, new()
    {
        public ZuordnungenUmhaengenManager()
        {
        }

        public (bool Result, int GeschaeftspartnerID) UmhaengenFormularOeffnen(ICollection<TEntity> zuordnungen, GeschaeftspartnerControlBezeichnung bezeichnung, int geschaeftspartnerIDUrsprung)
        {
            Dictionary<int, GeschaeftspartnerZuordnungen> zuordnungenDictionary = new();

            GeschaeftspartnerZuordnungen gpZuordnungen = new();
            gpZuordnungen.SetZuordnung(zuordnungen);

            zuordnungenDictionary.Add(geschaeftspartnerIDUrsprung, gpZuordnungen);
            // The KundenTypID passed on is read from the wrapper after SetZuordnung has been given
            // the collection, so the dialog receives whatever value that call leaves there.
            return UmhaengenFormularOeffnen(zuordnungenDictionary, bezeichnung, gpZuordnungen.KundenTypID);
        }
        
        public (bool Result, int GeschaeftspartnerID) UmhaengenFormularOeffnen(Dictionary<int, GeschaeftspartnerZuordnungen> zuordnungen, GeschaeftspartnerControlBezeichnung bezeichnung, int kundenTypID)
        {
            int geschaeftspartnerIDNeu = 0;
            using (ZuordnungUmhaengenForm<TEntity, TEntityView, TGeschaeftspartnerClient> umhaengenForm
                  = new(zuordnungen, bezeichnung, kundenTypID))
            {
                // ShowDialog blocks until the form closes. Any result other than OK, such as a
                // cancel, returns (false, 0).
                umhaengenForm.ShowDialog();
                if (umhaengenForm.DialogResult != DialogResult.OK)
                {
                    return (false, 0);
                }
                // The selected ID is read inside the using block, before the form is disposed.
                geschaeftspartnerIDNeu = umhaengenForm.AusgewaehlterGeschaeftspartner.GeschaeftspartnerID;
            }
            return (true, geschaeftspartnerIDNeu);
        }

        public void AlleZuordnungenUmhaengen(Dictionary<int, GeschaeftspartnerZuordnungen> zuordnungen, int geschaeftspartnerIDNeu, DateTime gueltigAb)
        {
            // The dictionary keys are ignored here. Every entry's links go to the same new partner
            // with the same gueltigAb date.
            IEnumerable<GeschaeftspartnerZuordnungen> gpZuordnungenEnumerable = zuordnungen.Select(x => x.Value);
            
            foreach (GeschaeftspartnerZuordnungen gpZuordnungen in gpZuordnungenEnumerable)
            {
                // Fresh clients are created for each entry, and each one first moves the
                // GeschaeftspartnerZuAbnahmestelle links, then the GeschaeftspartnerZuFirma links.
                GeschaeftspartnerZuAbnahmestelleClient zuAbnahmestelleClient = new();
                zuAbnahmestelleClient.Umhaengen(gpZuordnungen.GeschaeftspartnerZuAbnahmestelle, geschaeftspartnerIDNeu, gueltigAb);
                GeschaeftspartnerZuFirmaClient zuFirmaClient = new();
                zuFirmaClient.Umhaengen(gpZuordnungen.GeschaeftspartnerZuFirma, geschaeftspartnerIDNeu, gueltigAb);
            }
        }
    }
}
