/*
 * Carries one FileName string, which is null unless set.
 */
namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class RechnungsNrRequestBody
    {
        public string FileName { get; set; }
    }
}
