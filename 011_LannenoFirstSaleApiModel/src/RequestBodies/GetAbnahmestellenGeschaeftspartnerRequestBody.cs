/*
 * Carries one int MitgliedsnummerFilter, which reads 0 when omitted.
 */
namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class GetAbnahmestellenGeschaeftspartnerRequestBody
    {
        public int MitgliedsnummerFilter { get; set; }
    }
}
