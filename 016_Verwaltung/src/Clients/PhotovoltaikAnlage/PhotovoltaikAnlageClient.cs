/*
 * Loads and saves photovoltaic system info as JSON through the web proxy, and stamps each save
 * with the user id read when the client is constructed.
 */
using lanneno.Operations;
using lanneno.Data.Entities.PVAnlage;
using System.Net.Http;

namespace Verwaltung.Clients.PhotovoltaikAnlage
{
    public class PhotovoltaikAnlageClient
    {
        readonly long _userId;

        #region Konstruktoren
        public PhotovoltaikAnlageClient()
        {
            SystemStartup.Perform();
            // This is read only once, so every later save from this instance sends this id.
            _userId = lanneno.User.UserProviderService.Instance.GetUserId();
        }

        #endregion

        #region Methoden

        public PVAnlageInfo GetPhotovoltaikAnlage(long refId, int refType)
        {
            return JsonConverter.DeserializeToObject<PVAnlageInfo>(LANNENOProxy.CurrentProxy.Web.GetPhotovoltaikAnlage(refId, refType));
        }

        public PVAnlageInfo SavePhotovoltaikAnlage(PVAnlageInfo pVAnlageInfo)
        {
            // Uses Newtonsoft directly with NullValueHandling.Ignore, so null properties are left
            // out of the JSON instead of being sent as null. The service reply is deserialized and
            // returned as the saved object.
            return JsonConverter.DeserializeToObject<PVAnlageInfo>(LANNENOProxy.CurrentProxy.Web.SavePhotovoltaikAnlage(Newtonsoft.Json.JsonConvert.SerializeObject(pVAnlageInfo, new Newtonsoft.Json.JsonSerializerSettings()
            {
                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
            }), _userId));
        }

        #endregion
    }
}
