namespace Lanneno.FirstSale.Api.Model.Models
{
    /// <summary>
    /// Error code a FirstSale call returns beside its error text. The callers name no value.
    /// </summary>
    public enum FirstSaleErrorCodes
    {
    }
}
