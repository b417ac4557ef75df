/*
 * Any entry, even one at info level, makes the list invalid; only an empty list is valid.
 */
using System.Collections.Generic;

namespace lanneno.Data.Components.Validation
{
    public class ValidationResultList : List<ValidationResult>
    {
        public bool IsValid()
        {
            return (this.Count == 0);
        }
    }
}
