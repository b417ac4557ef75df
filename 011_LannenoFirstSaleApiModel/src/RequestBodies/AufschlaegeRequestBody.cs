/*
 * Carries one ASIDFilter; as a non-nullable long, an omitted value reads 0.
 */
namespace Lanneno.FirstSale.Api.Model.RequestBodies
{
    public class AufschlaegeRequestBody
    {
        public long ASIDFilter { get; set; }
    }
}
