/*
 * Implements the handling-fee client contract for spa analysis billing fees by routing each
 * operation through SpaManager with JSON. Saving and deleting also send the user id captured at
 * construction. CheckEntity lets a caller check an entry before saving or deleting it and returns
 * the server's result as a ZeitraumItemResult.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Mathematics;
using lanneno.User;
using Verwaltung.Clients.Bearbeitungspauschalen.Interfaces;
using static Verwaltung.Services.ServiceClients;

namespace Verwaltung.Clients.Sparanalyse
{
    public class SpaAnalyseAbrechnungsGebClient : IBearbeitungspauschaleClient<SpaAnalyseAbrechnungsGeb>
    {
        private readonly long _userId;

        public SpaAnalyseAbrechnungsGebClient() =>
            _userId = UserProviderService.Instance.GetUserId();

        public List<SpaAnalyseAbrechnungsGeb> DatenErmitteln() =>
            JsonConverter.DeserializeToObject<List<SpaAnalyseAbrechnungsGeb>>(SpaManager
                .GetSpaAnalyseAbrechnungsGebuehren());

        /// <summary>
        /// The saved fee is whatever SpaManager returns, deserialized, so callers should use the
        /// returned instance.
        /// </summary>
        public SpaAnalyseAbrechnungsGeb Aktualisieren(SpaAnalyseAbrechnungsGeb spaAnalyseAbrechnungsGeb) =>
            JsonConverter.DeserializeToObject<SpaAnalyseAbrechnungsGeb>(SpaManager
                .SaveSpaAnalyseAbrechnungsGebuehr(JsonConverter.SerializeToJson(spaAnalyseAbrechnungsGeb),
                    _userId));

        /// <summary>
        /// istZuLoeschen defaults to false, so a call without it checks the entry for saving;
        /// passing true requests the check for deletion.
        /// </summary>
        public ZeitraumItemResult CheckEntity(SpaAnalyseAbrechnungsGeb spaAnalyseAbrechnungsGeb,
            bool istZuLoeschen = false) =>
            JsonConverter.DeserializeToObject<ZeitraumItemResult>(SpaManager
                .CheckSpaAnalyseAbrechnungsGebuehr(JsonConverter.SerializeToJson(spaAnalyseAbrechnungsGeb),
                    istZuLoeschen));

        /// <summary>
        /// Sends the whole serialized entry together with the user id, not just a key.
        /// </summary>
        public void Delete(SpaAnalyseAbrechnungsGeb spaAnalyseAbrechnungsGeb) =>
            SpaManager.DeleteSpaAnalyseAbrechnungsGebuehr(JsonConverter.SerializeToJson(spaAnalyseAbrechnungsGeb),
                _userId);
    }
}
