/*
 * Manages the surcharges (Aufschlaege) of an Abnahmestelle. The per-product calls pick the Strom
 * or Gas webServiceReference method by product and throw UnhandledEnumValueException for any other
 * value. The second-surcharge methods exchange AbrechnungsaufschlagZweite objects with
 * webServiceReference as JSON. Only InsertUpdateAbschlaege uses the typed _apiClient. The check
 * methods return deserialized result objects that callers can inspect before they insert or
 * delete.
 */
using lanneno;
using lanneno.Abnahmestellen.Aufschlaege;
using lanneno.Data.Entities.Abrechnung;
using lanneno.Data.Entities.Abrechnung.Interfaces;
using lanneno.Data.Models.Aufschlag;
using lanneno.Exceptions;
using lanneno.Mathematics;
using System.Collections.Generic;
using static Verwaltung.Globals;

namespace Verwaltung.Clients.Abnahmestellen
{
    public class AufschlagClient
    {
        /// <summary>
        /// TEntity is not tied to the product. The caller must pick the type that matches Strom or
        /// Gas, because the JSON is deserialized into List&lt;TEntity&gt; whatever it holds.
        /// </summary>
        public List<TEntity> GetAufschlaege<TEntity>(long asid, enumProduct produkt) where TEntity : IAbrechnungsaufschlag
        {
            switch (produkt)
            {
                case enumProduct.Strom:
                    return JsonConverter.DeserializeToObject<List<TEntity>>(webServiceReference.GetStromAufschlaege(asid));
                case enumProduct.Gas:
                    return JsonConverter.DeserializeToObject<List<TEntity>>(webServiceReference.GetGasAufschlaege(asid));
                default:
                    throw new UnhandledEnumValueException(produkt);
            }
        }

        /// <summary>
        /// Unlike the other calls, the product goes over as JSON rather than as its integer value.
        /// The nullable category and annual consumption are passed through as they are.
        /// </summary>
        public AufschlagResultItem AufschlagPruefen(enumProduct produkt, int? kategorieID,
            long? summeJahresVerbrauch, decimal aufschlag)
        {
            return JsonConverter.DeserializeToObject<AufschlagResultItem>(webServiceReference.AufschlagPruefen(
                JsonConverter.SerializeToJson(produkt),
                kategorieID, summeJahresVerbrauch, aufschlag));
        }

        /// <summary>
        /// The entity is serialized whole, and the product only chooses which delete endpoint
        /// receives it.
        /// </summary>
        public void DeleteAufschlag<TEntity>(TEntity aufschlag, enumProduct produkt)
            where TEntity : class, IAbrechnungsaufschlag
        {
            switch (produkt)
            {
                case enumProduct.Strom:
                    webServiceReference.DeleteStromAufschlag(JsonConverter.SerializeToJson(aufschlag));
                    break;
                case enumProduct.Gas:
                    webServiceReference.DeleteGasAufschlag(JsonConverter.SerializeToJson(aufschlag));
                    break;
                default:
                    throw new UnhandledEnumValueException(produkt);
            }
        }

        /// <summary>
        /// A UserId of 0 counts as unset and is filled from GetIDUser before sending, which changes
        /// the caller's object. Any other value is kept.
        /// </summary>
        public void InsertUpdateAbschlaege(UpdateAufschlag updateAufschlag)
        {
            if (updateAufschlag.UserId == 0)
            {
                updateAufschlag.UserId = GetIDUser();
            }

            _apiClient.Aufschlag_InsertUpdateAufschlaege(updateAufschlag);
        }

        public void DeleteZweiterAufschlag(AbrechnungsaufschlagZweite abrechnungsaufschlagZweite, long userID)
        {
            webServiceReference.DeleteZweiterAufschlag(JsonConverter.SerializeToJson(abrechnungsaufschlagZweite), userID);
        }

        public List<AbrechnungsaufschlagZweite> GetZweiteAufschlaege(long asid)
        {
            var data = webServiceReference.GetZweiteAufschlaege(asid);
            return JsonConverter.DeserializeToObject<List<AbrechnungsaufschlagZweite>>(data);
        }

        public void InsertZweiterAufschlag(AbrechnungsaufschlagZweite aufschlag, long userID)
        {
            webServiceReference.InsertZweiterAufschlag(JsonConverter.SerializeToJson(aufschlag), userID);
        }

        /// <summary>
        /// All surcharges are sent together as one JSON array, and the answer is read as a
        /// ZeitraumItemResult.
        /// </summary>
        public ZeitraumItemResult CheckZweiterAufschlag(IEnumerable<AbrechnungsaufschlagZweite> aufschlaege)
        {
            var data = webServiceReference.CheckZweiterAufschlag(JsonConverter.SerializeToJson(aufschlaege));
            return JsonConverter.DeserializeToObject<ZeitraumItemResult>(data);
        }

        /// <summary>
        /// istZuLoeschen is sent with the surcharge, and the corrected list comes back
        /// deserialized.
        /// </summary>
        public List<AbrechnungsaufschlagZweite> AufschlaegeKorrigieren(
            AbrechnungsaufschlagZweite aufschlag, bool istZuLoeschen)
        {
            var data = webServiceReference.AufschlaegeKorrigieren(JsonConverter.SerializeToJson(aufschlag), istZuLoeschen);
            return JsonConverter.DeserializeToObject<List<AbrechnungsaufschlagZweite>>(data);
        }
    }
}
