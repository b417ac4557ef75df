/*
 * Loads, checks and saves tariff add-on prices, and fetches their table schema. Every call goes
 * through VerwaltungService: prices are serialized to JSON, and the response strings are
 * deserialized into TarifzusatzPreis, ZeitraumItemResult or TableSchema.
 */
using lanneno.Data.Entities.Tarifzusaetze;
using lanneno.Mathematics;
using lanneno.SQL.Entities;
using lanneno.User;
using System.Collections.Generic;

namespace Verwaltung.Clients.Tarif
{
    public class TarifzusatzPreisClient
    {
        /// <summary>
        /// Read once in the constructor, so every save through this instance carries the ID of the
        /// user who was current when it was created.
        /// </summary>
        private readonly long _userID;

        public TarifzusatzPreisClient()
        {
            _userID = UserProviderService.Instance.GetUserId();
        }

        public List<TarifzusatzPreis> GetTarifzusatzPreise()
        {
            string res = ClientServices.Instance.VerwaltungService.GetTarifzusatzPreise();
            return JsonConverter.DeserializeToObject<List<TarifzusatzPreis>>(res);
        }

        /// <summary>
        /// Sends the price as JSON to the service's check call and returns the service's
        /// ZeitraumItemResult for it.
        /// </summary>
        public ZeitraumItemResult CheckTarifzusatzPreis(TarifzusatzPreis preis)
        {
            string res = ClientServices.Instance.VerwaltungService.CheckTarifzusatzPreis(JsonConverter.SerializeToJson(preis, false));
            return JsonConverter.DeserializeToObject<ZeitraumItemResult>(res);
        }

        /// <summary>
        /// The result is a new object deserialized from the response, not the instance that was
        /// passed in.
        /// </summary>
        public TarifzusatzPreis SaveTarifzusatzPreis(TarifzusatzPreis preis)
        {
            string res = ClientServices.Instance.VerwaltungService.SaveTarifzusatzPreis(JsonConverter.SerializeToJson(preis, false), _userID);
            return JsonConverter.DeserializeToObject<TarifzusatzPreis>(res);
        }

        public TableSchema GetTableSchema()
        {
            string res = ClientServices.Instance.VerwaltungService.TarifzusatzPreisTableSchema();
            return JsonConverter.DeserializeToObject<TableSchema>(res);
        }
    }
}
