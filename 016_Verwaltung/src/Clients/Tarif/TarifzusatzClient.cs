/*
 * Client-side access to tariff add-ons and their assignment to a delivery point (asID) or to a
 * customer special condition, for one product. Save methods turn the local assignment models into
 * API models and send them through the typed ApiClient. Load methods map the API results back into
 * local models. The catalogue of all add-ons is the exception: it comes from VerwaltungService as
 * a JSON string that is deserialized here. No state is kept between calls, so the methods can be
 * called in any order.
 */
using lanneno.Data.Entities.Tarifzusaetze;
using System.Collections.Generic;
using System.Linq;
using lanneno.Tarifzusatz;
using TarifzusatzZuordnung = lanneno.Data.Models.Tarifzusatz.TarifzusatzZuordnung;
using ApiTarifzusatzZuordnung = Lanneno.Api.Model.Models.Tarifzusatz.TarifzusatzZuordnung;

namespace Verwaltung.Clients.Tarif
{
    public class TarifzusatzClient : ITarifzusatzClient
    {
        /// <summary>
        /// Sends the full set of assignments for one delivery point and product in a single
        /// request; items left out of the sequence are simply not sent.
        /// </summary>
        public void AbnahmestelleZuordnungenSpeichern(IEnumerable<TarifzusatzZuordnung> tarifzusatzZuordnungen, long asID, int produktID)
        {
            // Only ID, Bezeichnung and Selected are carried over; Aktiv is read on load but never
            // sent back. Select is lazy, so the mapping runs when ToList is called while the
            // request is built.
            IEnumerable<ApiTarifzusatzZuordnung> apiTarifzusatzen = tarifzusatzZuordnungen.Select(t => new ApiTarifzusatzZuordnung
            {
                TarifzusatzID = t.TarifzusatzID,
                TarifzusatzBezeichnung = t.TarifzusatzBezeichnung,
                Selected = t.Selected
            });
            var request = new Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleSaveRequest
            {
                AsID = asID,
                ProduktID = produktID,
                TarifzusatzZuordnungen = apiTarifzusatzen.ToList()
            };
            ClientServices.Instance.ApiClient.Tarifzusatz_AbnahmestelleZuordnungenSpeichern(request);
        }

        /// <summary>
        /// Unlike the other methods, this one goes through VerwaltungService and gets back JSON
        /// text instead of typed API objects.
        /// </summary>
        public List<Tarifzusatz> GetTarifzusaetze()
        {
            string res = ClientServices.Instance.VerwaltungService.GetTarifzusaetze();
            return JsonConverter.DeserializeToObject<List<Tarifzusatz>>(res);
        }

        /// <summary>
        /// asID is nullable here but required when saving; the value is passed to the API
        /// unchanged.
        /// </summary>
        public List<TarifzusatzZuordnung> GetAbnahmestelleZuordnungen(long? asID, int produktID)
        {
            var request = new Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzAbnahmestelleRequest
            {
                AsID = asID,
                ProduktID = produktID
            };

            // Each API item becomes a new local TarifzusatzZuordnung, including Aktiv, and the
            // result is materialized into a list.
            return ClientServices.Instance.ApiClient.Tarifzusatz_AbnahmestelleZuordnungen(request)
                .TarifzusatzZuordnungen.Select(t => new TarifzusatzZuordnung
                {
                    TarifzusatzID = t.TarifzusatzID,
                    TarifzusatzBezeichnung = t.TarifzusatzBezeichnung,
                    Selected = t.Selected,
                    Aktiv = t.Aktiv
                }).ToList();
        }

        /// <summary>
        /// Same mapping as the delivery-point load, but the request is keyed by special condition,
        /// product and billing type (Abrechnungsart).
        /// </summary>
        public List<TarifzusatzZuordnung> GetSonderkonditionKundeZuordnungen(int? sonderkonditionKundeID, int produktID, int abrechnungsartID)
        {
            var request = new Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeRequest
            {
                SonderkonditionKundeID = sonderkonditionKundeID,
                ProduktID = produktID,
                AbrechnungsartID = abrechnungsartID
            };

            return ClientServices.Instance.ApiClient.Tarifzusatz_SonderkonditionKundeZuordnungen(request)
                .TarifzusatzZuordnungen.Select(t => new TarifzusatzZuordnung
                {
                    TarifzusatzID = t.TarifzusatzID,
                    TarifzusatzBezeichnung = t.TarifzusatzBezeichnung,
                    Selected = t.Selected,
                    Aktiv = t.Aktiv
                }).ToList();
        }

        /// <summary>
        /// Here sonderkonditionKundeID is not nullable, so a save needs an existing special
        /// condition, while the load accepts null.
        /// </summary>
        public void SonderkonditionKundeZuordnungenSpeichern(IEnumerable<TarifzusatzZuordnung> tarifzusatzZuordnungen, int sonderkonditionKundeID, int produktID, int abrechnungsartID)
        {
            // Same three-field mapping as the delivery-point save; Aktiv is not included.
            IEnumerable<Lanneno.Api.Model.Models.Tarifzusatz.TarifzusatzZuordnung> apiTarifzusatzen = tarifzusatzZuordnungen.Select(t => new Lanneno.Api.Model.Models.Tarifzusatz.TarifzusatzZuordnung
            {
                TarifzusatzID = t.TarifzusatzID,
                TarifzusatzBezeichnung = t.TarifzusatzBezeichnung,
                Selected = t.Selected
            });

            var request = new Lanneno.Api.Model.Requests.Tarifzusatz.TarifzusatzSonderkonditionKundeSaveRequest
            {
                SonderkonditionKundeID = sonderkonditionKundeID,
                ProduktID = produktID,
                AbrechnungsartID = abrechnungsartID,
                TarifzusatzZuordnungen = apiTarifzusatzen.ToList()
            };

            ClientServices.Instance.ApiClient.Tarifzusatz_SonderkonditionKundeZuordnungenSpeichern(request);
        }
    }
}
