/*
 * Manages risk prices through the same lifecycle as risk categories. It lists current and
 * historical prices, checks for overlaps and existing prices, saves and deactivates them, and
 * corrects the adjacent, previous and future prices around the reference price in the public
 * RisikoPreis field. Every call goes through the JSON web service. The queries pass product,
 * customer type, profile, consumption range and validity period as separate arguments instead of a
 * request object.
 */
using lanneno.Operations;
using lanneno.Data.Entities.Risikomanagement;
using ErrorOr;
using FluentValidation;
using System;
using System.Collections.Generic;

namespace Verwaltung.Clients.Risikomanagement
{
    public class RisikoPreisClient : IRisikoKonfigurationClient<RisikoPreis>
    {
        /// <summary>
        /// This is the reference price that GetAngrenzendePreise, VorhandenenePreiseErmitteln and
        /// the three Korrigieren calls serialize. The parameterless constructor leaves it null.
        /// </summary>
        public RisikoPreis RisikoPreis;

        /// <summary>
        /// Only the constructor taking a price sets this; otherwise RisikoPreisAktualisieren,
        /// SetInaktiv and the Korrigieren calls send 0.
        /// </summary>
        long _userId;

        #region Konstruktoren

        public RisikoPreisClient()
        {
            SystemStartup.Perform();
        }

        /// <summary>
        /// Unlike in RisikoKategorieClient, this constructor does not chain to the parameterless
        /// one, so it calls SystemStartup.Perform itself.
        /// </summary>
        public RisikoPreisClient(RisikoPreis risikoPreis)
        {
            SystemStartup.Perform();
            this.RisikoPreis = risikoPreis;
            _userId = lanneno.User.UserProviderService.Instance.GetUserId();
        }

        #endregion Konstruktoren

        #region Methoden

        public List<RisikoPreis> Get()
        {
            return JsonConverter.DeserializeToObject<List<RisikoPreis>>(LANNENOProxy.CurrentProxy.Web.AlleRisikoPreiseErmitteln());
        }

        public List<RisikoPreis> GetHistory()
        {
            return JsonConverter.DeserializeToObject<List<RisikoPreis>>(LANNENOProxy.CurrentProxy.Web.AlleHistorischenRisikoPreiseErmitteln());
        }

        /// <summary>
        /// Here primaryKey comes before gueltigVon and gueltigBis and is forwarded in that order.
        /// verbrauchVon and verbrauchBis are long, while the ids are int.
        /// </summary>
        public List<RisikoPreis> UeberschneidungenVerbrauchErmitteln(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, int primaryKey, DateTime gueltigVon, DateTime gueltigBis)
        {
            return JsonConverter.DeserializeToObject<List<RisikoPreis>>(LANNENOProxy.CurrentProxy.Web.RisikoPreisUeberschneidungenVerbrauchErmitteln(produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, primaryKey, gueltigVon, gueltigBis));
        }

        public List<RisikoPreis> UeberschneidungenZeitraumErmitteln(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, int primaryKey, DateTime gueltigVon, DateTime gueltigBis)
        {
            return JsonConverter.DeserializeToObject<List<RisikoPreis>>(LANNENOProxy.CurrentProxy.Web.RisikoPreisUeberschneidungenZeitraumErmitteln(produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, primaryKey, gueltigVon, gueltigBis));
        }

        /// <summary>
        /// Returns the saved price deserialized from the service reply, not the instance passed in.
        /// </summary>
        public RisikoPreis RisikoPreisAktualisieren(RisikoPreis risikoPreis)
        {
            return JsonConverter.DeserializeToObject<RisikoPreis>(LANNENOProxy.CurrentProxy.Web.RisikoPreisAktualisieren(JsonConverter.SerializeToJson<RisikoPreis>(risikoPreis, false), _userId));
        }

        public void SetInaktiv(List<RisikoPreis> risikoPreise)
        {
            LANNENOProxy.CurrentProxy.Web.RisikoPreisInaktivSetzen(JsonConverter.SerializeToJson(risikoPreise, false), _userId);
        }

        /// <summary>
        /// The argument order differs from the overlap queries: preisNetto is added, and primaryKey
        /// moves to the end after the validity dates. Since several arguments share the type int or
        /// DateTime, swapping them by position still compiles.
        /// </summary>
        public bool RisikoPreisExists(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, decimal preisNetto, DateTime gueltigVon, DateTime gueltigBis, int primaryKey)
        {
            return LANNENOProxy.CurrentProxy.Web.RisikoPreisExists(produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, preisNetto, gueltigVon, gueltigBis, primaryKey);
        }

        /// <summary>
        /// The arguments are forwarded in this method's own parameter order, with primaryKey last
        /// as in RisikoPreisExists and not before the dates as in the overlap queries.
        /// </summary>
        public List<RisikoPreis> GetRisikoPreisZukuenftigePreise(int produktID, int kundenTypID, int profilID, long verbrauchVon, long verbrauchBis, DateTime gueltigVon, DateTime gueltigBis, int primaryKey)
        {
            return JsonConverter.DeserializeToObject<List<RisikoPreis>>(LANNENOProxy.CurrentProxy.Web.RisikoPreisZukuenftigePreise(produktID, kundenTypID, profilID, verbrauchVon, verbrauchBis, gueltigVon, gueltigBis, primaryKey));
        }

        public List<RisikoPreis> GetAngrenzendePreise()
        {
            return JsonConverter.DeserializeToObject<List<RisikoPreis>>(LANNENOProxy.CurrentProxy.Web.RisikoPreisAngrenzendePreiseErmitteln(JsonConverter.SerializeToJson<RisikoPreis>(RisikoPreis, false)));
        }

        public void AngrenzendePreiseKorrigieren(List<RisikoPreis> angrenzendePreise)
        {
            LANNENOProxy.CurrentProxy.Web.RisikoPreisAngrenzendePreiseKorrigieren(JsonConverter.SerializeToJson<RisikoPreis>(RisikoPreis, false), _userId, JsonConverter.SerializeToJson<List<RisikoPreis>>(angrenzendePreise, false));
        }

        public void VorherigeRisikoPreiseKorrigieren()
        {
            LANNENOProxy.CurrentProxy.Web.RisikoPreisVorherigePreiseKorrigieren(JsonConverter.SerializeToJson(RisikoPreis, false), _userId);
        }

        /// <summary>
        /// gueltigBisAktualisieren is passed through between the user id and the serialized list of
        /// future prices.
        /// </summary>
        public void ZukuenftigePreiseKorrigieren(bool gueltigBisAktualisieren, List<RisikoPreis> zukuenftigePreise)
        {
            LANNENOProxy.CurrentProxy.Web.RisikoPreisZukuenftigePreiseKorrigieren(JsonConverter.SerializeToJson(RisikoPreis, false), _userId, gueltigBisAktualisieren, JsonConverter.SerializeToJson<List<RisikoPreis>>(zukuenftigePreise, false));
        }

        public List<RisikoPreis> VorhandenenePreiseErmitteln()
        {
            return JsonConverter.DeserializeToObject<List<RisikoPreis>>(LANNENOProxy.CurrentProxy.Web.RisikoPreisVorhandenePreiseErmitteln(JsonConverter.SerializeToJson(RisikoPreis, false)));
        }

        #endregion Methoden


    }
}
