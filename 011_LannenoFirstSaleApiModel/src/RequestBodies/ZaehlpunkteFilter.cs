/*
 * Carries one string, UrlEncodedGeschaeftspartnerID; nothing here encodes or decodes it.
 */
namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class ZaehlpunkteFilter
    {
        public string UrlEncodedGeschaeftspartnerID { get; set; }
    }
}
