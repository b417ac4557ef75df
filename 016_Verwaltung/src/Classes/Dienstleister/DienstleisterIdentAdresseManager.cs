/*
 * Once a service provider identity has been created, copies the company's street, house number,
 * postcode, town and country code onto the provider's business partner. It looks up the country
 * code record through a client and fetches the current business partner. It then maps the partner
 * into an update request with the address attached and sends one update.
 */
using Lanneno.Api.Model.Models.Dienstleister.Requests;
using Lanneno.Api.Model.Requests.Geschaeftspartner;
using Lanneno.Api.Rest.Client;
using lanneno.Data.Services.Dienstleister;
using MapsterMapper;
using Verwaltung.Clients;
using Verwaltung.Clients.Adresse;
using Verwaltung.Clients.Geschaeftspartner;

namespace Verwaltung.Classes.Dienstleister
{
    public class DienstleisterIdentAdresseManager
    {
        public void DienstleisterAdresseAnlegen(DienstleisterIdentReturnItem returnItem)
        {
            // Nothing is fetched or written when no identity was created.
            if (!returnItem.DienstleisterIdentAngelegt)
                return;

            var adressClient = new LaenderkennzeichenClient();
            var geschaeftspartnerClient = new GeschaeftspartnerClient();
            var mapper = DataMapper.Mapper;
            // A blank country falls back to DEU; the ID of the record found for it goes into the
            // request.
            var land = string.IsNullOrWhiteSpace(returnItem.Company.Land) ? "DEU" : returnItem.Company.Land;
            var laendercode = adressClient.GetLaenderkennzeichenByLaenderkuerzel(land);
            var geschaeftspartnerResponse = geschaeftspartnerClient.GetGeschaeftspartner(returnItem.Geschaeftspartner.GeschaeftspartnerID);

            var request = new DienstleisterIdentAdresseRequest
            {
                Strasse = returnItem.Company.Strasse,
                HausNummer = returnItem.Company.HausNr,
                PLZ = returnItem.Company.PLZ,
                Ort = returnItem.Company.Ort,
                LaenderkennzeichenID = laendercode.ID
            };

            // The fetched partner is mapped with the shared Mapster mapper and sent along, so the
            // update carries the partner as fetched plus the new address.
            var updateGeschaeftspartner = new UpdateGeschaeftspartnerRequest
            {
                Geschaeftspartner = mapper.Map<Lanneno.Api.Model.Models.Geschaeftspartner.Requests.GeschaeftspartnerRequest>(geschaeftspartnerResponse.Geschaeftspartner),
                DienstleisterIdentAdresse = request
            };

            geschaeftspartnerClient.Update(updateGeschaeftspartner);
        }
    }
}
