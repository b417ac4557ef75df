/*
 * Lists, saves, deletes and checks gas levies through SpaManager, passing the objects as JSON. The
 * user id is captured at construction and is sent only with the update call.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.User;
using static Verwaltung.Services.ServiceClients;

namespace Verwaltung.Clients.Sparanalyse
{
    public class GasUmlageClient
    {
        private readonly long _userId;

        public GasUmlageClient() =>
            _userId = UserProviderService.Instance.GetUserId();

        public List<GasUmlage> GasUmlagenErmitteln(int gasUmlageTypID) =>
            JsonConverter.DeserializeToObject<List<GasUmlage>>(SpaManager
                .GasUmlagenErmitteln(gasUmlageTypID));

        /// <summary>
        /// The caller gets the object deserialized from SpaManager's reply, not the instance it
        /// passed in.
        /// </summary>
        public GasUmlage GasUmlageAktualisieren(GasUmlage gasUmlage) =>
            JsonConverter.DeserializeToObject<GasUmlage>(SpaManager.GasUmlageAktualisieren(
                JsonConverter.SerializeToJson(gasUmlage), _userId));

        /// <summary>
        /// The whole list is serialized and sent in one call.
        /// </summary>
        public void GasUmlagenLoeschen(List<GasUmlage> gasUmlagen) =>
            SpaManager.GasUmlagenLoeschen(JsonConverter.SerializeToJson(gasUmlagen));

        public bool GasUmlageVorhanden(GasUmlage gasUmlage) =>
            SpaManager.GasUmlageVorhanden(JsonConverter.SerializeToJson(gasUmlage));
    }
}
