/*
 * Service providers, numbered from 1 so the default 0 matches none.
 */
namespace Lanneno.Company.Api.Model.Models
{
    public enum Dienstleister
    {
        Creditreform = 1,
        AllianzTrade = 2
    }
}
