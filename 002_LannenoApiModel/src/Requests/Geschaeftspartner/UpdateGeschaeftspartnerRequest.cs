using System.Collections.Generic;
using Lanneno.Api.Model.Models.Dienstleister.Requests;
using Lanneno.Api.Model.Models.Geschaeftspartner;
using Lanneno.Api.Model.Models.Geschaeftspartner.Requests;

namespace Lanneno.Api.Model.Requests.Geschaeftspartner
{
    /// <summary>
    /// A business partner with its assignments; on update a null part is left unchanged.
    /// </summary>
    public class UpdateGeschaeftspartnerRequest
    {
        public GeschaeftspartnerRequest Geschaeftspartner { get; set; }
        public GeschaeftspartnerZuStammdatenRequest GeschaeftspartnerZuStammdaten { get; set; }
        public List<GeschaeftspartnerZuFirmaRequest> GeschaeftspartnerZuFirmen { get; set; }
        public List<GeschaeftspartnerZuAbnahmestelleRequest> GeschaeftspartnerZuAbnahmestellen { get; set; }
        public List<GeschaeftspartnerZuKommunikationsTyp> GeschaeftspartnerZuKommunikationsTypen { get; set; }
        public DienstleisterIdentAdresseRequest DienstleisterIdentAdresse { get; set; }
        public long UserID { get; set; }
    }
}
