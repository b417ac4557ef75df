/*
 * Country codes a search request can carry; DE is the default.
 */
namespace Lanneno.Company.Api.Model.Models
{
    public enum CountryCode
    {
        DE = 1,
        EN = 2
    }
}
