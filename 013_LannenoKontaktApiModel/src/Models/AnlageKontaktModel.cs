/*
 * Concrete, unchanged form of AnlageKontaktBaseModel, which is abstract and cannot be instantiated
 * itself.
 */
namespace Lanneno.Kontakt.Api.Model.Models
{
    public class AnlageKontaktModel : AnlageKontaktBaseModel
    {
    }
}
