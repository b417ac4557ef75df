/*
 * Holds a success flag and a list of error messages; the list has no default and may be null.
 */
using System.Collections.Generic;

namespace Lanneno.Api.Model.Responses.Allgemein
{
    public class ValidationResponse
    {
        public bool Success { get; set; }
        public List<string> ErrorMessages { get; set; }
    }
}
