/*
 * Aggregate response for one Geschaeftspartner: the partner record, its Stammdaten, and lists of
 * linked companies, Abnahmestellen, communication types and contracts, plus the DienstleisterIdent
 * address. None of the list properties has an initializer, so any of them is null unless the code
 * filling the response sets it.
 */
using Lanneno.Api.Model.Models.Dienstleister.Responses;
using Lanneno.Api.Model.Models.Geschaeftspartner;
using Lanneno.Api.Model.Models.Geschaeftspartner.Responses;
using System.Collections.Generic;

namespace Lanneno.Api.Model.Responses.Geschaeftspartner
{
    public class GetGeschaeftspartnerResponse
    {
        public GeschaeftspartnerResponse Geschaeftspartner { get; set; }
        public GeschaeftspartnerZuStammdatenResponse GeschaeftspartnerZuStammdaten { get; set; }
        public List<GeschaeftspartnerZuFirmaResponse> GeschaeftspartnerZuFirmen { get; set; }
        public List<GeschaeftspartnerZuAbnahmestelleResponse> GeschaeftspartnerZuAbnahmestellen { get; set; }
        public List<GeschaeftspartnerZuKommunikationsTyp> GeschaeftspartnerZuKommunikationsTypen { get; set; }
        public DienstleisterIdentAdresseResponse DienstleisterIdentAdresse { get; set; }
        public List<GeschaeftspartnerVertrag> Vertraege { get; set; }
    }
}
