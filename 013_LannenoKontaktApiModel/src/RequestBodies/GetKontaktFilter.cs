/*
 * Filter that identifies one contact by KontaktId or KontaktGuid; both are optional.
 */
namespace Lanneno.Kontakt.Api.Model.RequestBodies
{
    using System;
    public class GetKontaktFilter
    {
        public long? KontaktId { get; set; }

        public Guid? KontaktGuid { get; set; }
    }
}
