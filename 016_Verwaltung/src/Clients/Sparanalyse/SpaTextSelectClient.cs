/*
 * Implements the spa text client contract for text selections through SpaManager, using JSON for
 * every object passed in or returned. No user id is involved in any of the calls.
 * KombinationVorhanden lets a caller check whether the combination held by a selection already
 * exists before saving it.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse;
using Verwaltung.Clients.Sparanalyse.Interfaces;
using static Verwaltung.Services.ServiceClients;

namespace Verwaltung.Clients.Sparanalyse
{
    public class SpaTextSelectClient: ISparanalyseTextClient<SpaTextSelect>
    {
        public List<SpaTextSelect> AlleDatenErmitteln()
        {
            return JsonConverter.DeserializeToObject<List<SpaTextSelect>>(SpaManager.AlleSpaTextSelectsErmitteln());
        }

        public void Loeschen(ICollection<SpaTextSelect> spaTextSelects)
        {
            SpaManager.SpaTextSelectsLoeschen(JsonConverter.SerializeToJson(spaTextSelects));
        }

        /// <summary>
        /// Returns the selection deserialized from SpaManager's reply, not the instance passed in.
        /// </summary>
        public SpaTextSelect Aktualisieren(SpaTextSelect spaTextSelect)
        {
            return JsonConverter.DeserializeToObject<SpaTextSelect>(SpaManager.SpaTextSelectAktualisieren(
                JsonConverter.SerializeToJson(spaTextSelect)));
        }

        public bool KombinationVorhanden(SpaTextSelect spaTextSelect)
        {
            return SpaManager.SpaTextSelectKombinationVorhanden(JsonConverter.SerializeToJson(spaTextSelect));
        }
    }
}
