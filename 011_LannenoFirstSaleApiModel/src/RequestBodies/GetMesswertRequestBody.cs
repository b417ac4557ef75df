/*
 * Carries one int MesswertregisterIdFilter, the same type as MdwhMesswertregisterId on Messwert.
 */
namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class GetMesswertRequestBody
    {
        public int MesswertregisterIdFilter { get; set; }
    }
}
