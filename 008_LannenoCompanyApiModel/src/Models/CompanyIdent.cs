/*
 * Identifies a company by service provider, identifier number and name.
 */
namespace Lanneno.Company.Api.Model.Models
{
    public class CompanyIdent
    {
        public Dienstleister Dienstleister { get; set; }
        public string IdentNr { get; set; }
        public string CompanyName { get; set; }
    }
}
