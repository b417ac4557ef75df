/*
 * Manages risk categories over time. It lists current and historical categories, finds overlaps in
 * consumption range or validity period, saves a category and deactivates a list of them. It also
 * corrects the neighbouring, previous and future categories around one reference category. That
 * reference is AktuelleRisikoKategorie, which every correction call sends serialized together with
 * _userId. The overlap, future and existence queries take a RisikoKategorieRequest instead.
 */
using Lanneno.Api.Model.Models.Grading;
using lanneno.Operations;
using lanneno.Data.Entities.Risikomanagement;
using MapsterMapper;
using System.Collections.Generic;
using System.Linq;
using RisikoKategorieRequest = Lanneno.Api.Model.Requests.RisikoKonfiguration.RisikoKategorieRequest;

namespace Verwaltung.Clients.Risikomanagement
{
    /// <summary>
    /// Client for risk categories. Calls go either through the JSON web service or through the
    /// typed MelnorioClient, whose results are mapped with Mapster.
    /// </summary>
    public class RisikoKategorieClient : IRisikoKonfigurationClient<RisikoKategorie>
    {
        /// <summary>
        /// Only the constructor that takes a category sets this. With the parameterless one it
        /// stays 0, and 0 is what RisikoKategorieAktualisieren, SetInaktiv and the Korrigieren
        /// methods then send.
        /// </summary>
        long _userId;

        /// <summary>
        /// Comes from MapsterConfiguration.WebApiMapper in the parameterless constructor. The other
        /// constructor chains to it, so every instance has the mapper before the overlap and future
        /// queries map their results.
        /// </summary>
        private readonly IMapper _mapper;

        #region Eigenschaften

        /// <summary>
        /// This is the reference category for GetAngrenzendeKategorien,
        /// VorhandeneKategorieErmitteln and the three Korrigieren calls, and each of them
        /// serializes it. It stays null unless set through the constructor or the property.
        /// </summary>
        private RisikoKategorie aktuelleRisikoKategorie;

        public RisikoKategorie AktuelleRisikoKategorie
        {
            get
            {
                return this.aktuelleRisikoKategorie;
            }
            set
            {
                this.aktuelleRisikoKategorie = value;
            }
        }

        #endregion Eigenschaften

        #region Konstruktoren

        public RisikoKategorieClient()
        {
            SystemStartup.Perform();
            _mapper = MapsterConfiguration.WebApiMapper;
        }

        /// <summary>
        /// Chaining to this() already runs SystemStartup.Perform and sets the mapper, so Perform
        /// runs twice on this path.
        /// </summary>
        public RisikoKategorieClient(RisikoKategorie aktuelleRisikoKategorie) : this()
        {
            SystemStartup.Perform();
            this.AktuelleRisikoKategorie = aktuelleRisikoKategorie;
            _userId = lanneno.User.UserProviderService.Instance.GetUserId();
        }

        #endregion Konstruktoren

        #region Methoden

        public List<RisikoKategorie> Get()
        {
            return JsonConverter.DeserializeToObject<List<RisikoKategorie>>(LANNENOProxy.CurrentProxy.Web.AlleRisikoKategorienErmitteln());
        }

        public List<RisikoKategorie> GetHistory()
        {
            return JsonConverter.DeserializeToObject<List<RisikoKategorie>>(LANNENOProxy.CurrentProxy.Web.AlleHistorischenRisikoKategorienErmitteln());
        }

        /// <summary>
        /// The service returns API model objects, which the web API Mapster configuration turns
        /// into List&lt;RisikoKategorie&gt;.
        /// </summary>
        public List<RisikoKategorie> UeberschneidungenVerbrauchErmitteln(RisikoKategorieRequest risikoKategorieRequest)
        {
            var response = lanneno.Operations.LANNENOProxy.CurrentProxy.MelnorioClient.RisikoKategorie_KategorieUeberschneidungenErmitteln(risikoKategorieRequest);
            return _mapper.Map<List<RisikoKategorie>>(response);
        }

        public List<RisikoKategorie> UeberschneidungenZeitraumErmitteln(RisikoKategorieRequest risikoKategorieRequest)
        {
            var response = lanneno.Operations.LANNENOProxy.CurrentProxy.MelnorioClient.RisikoKategorie_KategorieZeitraeumeUeberschneidungenErmitteln(risikoKategorieRequest);
            return _mapper.Map<List<RisikoKategorie>>(response);
        }

        /// <summary>
        /// Returns the category as the web service sends it back after saving, deserialized from
        /// JSON, rather than the object passed in.
        /// </summary>
        public RisikoKategorie RisikoKategorieAktualisieren(RisikoKategorie risikoKategorie)
        {
            return JsonConverter.DeserializeToObject<RisikoKategorie>(LANNENOProxy.CurrentProxy.Web.RisikoKategorieAktualisieren(JsonConverter.SerializeToJson(risikoKategorie, false), _userId));
        }

        public void SetInaktiv(List<RisikoKategorie> risikoKategorien)
        {
            LANNENOProxy.CurrentProxy.Web.RisikoKategorienInaktivSetzen(JsonConverter.SerializeToJson(risikoKategorien, false), _userId);
        }

        public bool RisikoKategorieExists(RisikoKategorieRequest risikoKategorieRequest)
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.RisikoKategorie_RisikoKategorieExists(risikoKategorieRequest);
        }

        public List<RisikoKategorie> GetRisikoKategorieZukuenftigeKategorien(RisikoKategorieRequest risikoKategorieRequest)
        {
            var response = lanneno.Operations.LANNENOProxy.CurrentProxy.MelnorioClient.RisikoKategorie_ZukuenftigeKategorienErmitteln(risikoKategorieRequest);
            return _mapper.Map<List<RisikoKategorie>>(response);
        }

        /// <summary>
        /// Takes no argument: the neighbours are looked up for AktuelleRisikoKategorie, which must
        /// already be assigned.
        /// </summary>
        public List<RisikoKategorie> GetAngrenzendeKategorien()
        {
            return JsonConverter.DeserializeToObject<List<RisikoKategorie>>(LANNENOProxy.CurrentProxy.Web.RisikoKategorienAngrenzendeKategorienErmitteln(JsonConverter.SerializeToJson(AktuelleRisikoKategorie, false)));
        }

        public void AngrenzendeKategorienKorrigieren(List<RisikoKategorie> angrenzendeKategorien)
        {
            LANNENOProxy.CurrentProxy.Web.RisikoKategorienAngrenzendeKategorienKorrigieren(JsonConverter.SerializeToJson(AktuelleRisikoKategorie, false), _userId, JsonConverter.SerializeToJson(angrenzendeKategorien, false));
        }

        public void VorherigeRisikoKategorienKorrigieren()
        {
            LANNENOProxy.CurrentProxy.Web.RisikoKategorienVorherigeKategorienKorrigieren(JsonConverter.SerializeToJson(AktuelleRisikoKategorie, false), _userId);
        }

        /// <summary>
        /// gueltigBisAktualisieren is passed through between the user id and the serialized list of
        /// future categories.
        /// </summary>
        public void ZukuenftigeKategorienKorrigieren(bool gueltigBisAktualisieren, List<RisikoKategorie> zukuenftigeKategorien)
        {
            LANNENOProxy.CurrentProxy.Web.RisikoKategorienZukuenftigeKategorienKorrigieren(JsonConverter.SerializeToJson(AktuelleRisikoKategorie, false), _userId, gueltigBisAktualisieren, JsonConverter.SerializeToJson(zukuenftigeKategorien, false));
        }

        public List<RisikoKategorie> VorhandeneKategorieErmitteln()
        {
            return JsonConverter.DeserializeToObject<List<RisikoKategorie>>(LANNENOProxy.CurrentProxy.Web.RisikoKategorieVorhandeneKategorienErmitteln(JsonConverter.SerializeToJson(AktuelleRisikoKategorie, false)));
        }

        /// <summary>
        /// This is the only MelnorioClient result here that is not mapped through Mapster; ToList
        /// just copies it into a List.
        /// </summary>
        public List<BonitaetProdukt> GetBonitaetProdukt()
        {
            return LANNENOProxy.CurrentProxy.MelnorioClient.RisikoKategorie_GetBonitaetProdukte().ToList();
        }

        #endregion Methoden
    }
}
