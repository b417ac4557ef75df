/*
 * Fax priority levels; values start at 1, so a default 0 fails IsInEnum.
 */
namespace Lanneno.Fax.Api.Model.Faxes
{
    public enum Priority
    {
        Low = 1,
        Normal = 2,
        High = 3
    }
}
