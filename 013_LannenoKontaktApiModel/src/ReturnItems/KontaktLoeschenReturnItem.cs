/*
 * Deletion result: a Success flag plus any error messages.
 */
namespace Lanneno.Kontakt.Api.Model.ReturnItems
{
    using System.Collections.Generic;
    public class KontaktLoeschenReturnItem
    {
        public bool Success { get; set; }

        public IEnumerable<string> ErrorMessages { get; set; }
    }
}
