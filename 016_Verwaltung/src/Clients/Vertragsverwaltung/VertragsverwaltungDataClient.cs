/*
 * Loads and saves contract-management data for a delivery point and product through
 * VerwaltungService, converting to and from JSON.
 */
using lanneno.Data.Entities.Vertragsverwaltung;

namespace Verwaltung.Clients.Vertragsverwaltung
{
    public class VertragsverwaltungDataClient
    {
        public void SaveVertragsverwaltungData(Vertragsverwaltung_Data vertragsverwaltungData)
        {
            ClientServices.Instance.VerwaltungService.SaveVertragsverwaltungData(JsonConverter.SerializeToJson(vertragsverwaltungData, false));
        }

        /// <summary>
        /// asId, produktId and istPrivateKunde are forwarded unchanged; the service builds the
        /// initial data, which is deserialized here.
        /// </summary>
        public Vertragsverwaltung_Data InitVertragsverwaltungData(long asId,int produktId,bool istPrivateKunde)
        {
            string res = ClientServices.Instance.VerwaltungService.InitVertragsverwaltungData(asId, produktId ,istPrivateKunde);
            return JsonConverter.DeserializeToObject<Vertragsverwaltung_Data>(res);
        }
    }
}
