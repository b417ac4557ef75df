/*
 * Two strings carried as the ClientInformation member of VertragsUebertragung; both default to
 * null.
 */
namespace Lanneno.FirstSale.Api.Model.Models
{
    public class ClientInformation
    {
        public string UserAgent { get; set; }
        public string RemoteAddress { get; set; }
    }
}
