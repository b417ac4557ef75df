/*
 * Extends the business-partner duplicate filter with an e-mail text and two optional assignment
 * views, one for an Abnahmestelle and one for a Firma, all held as plain settable properties.
 */
using lanneno.Data.Services.Geschaeftspartner.Views;

namespace Verwaltung.Formulare.Geschaeftspartner.GepaFirmaAbnahmestellen
{
    public class DuplikatssucheGeschaeftspartnerModel : Lanneno.Api.Model.Filter.Geschaeftspartner.GeschaeftspartnerDuplikatsFilter
    {
        public string Emails { get; set; }
        public GeschaeftspartnerZuAbnahmestelleView ZuAbnahmestelleView { get; set; }
        public GeschaeftspartnerZuFirmaView ZuFirmaView { get; set; }
    }
}
