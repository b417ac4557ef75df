/*
 * Error messages and a status code returned with a search response.
 */
using System.Collections.Generic;

namespace Lanneno.Company.Api.Model.Models
{
    public class ErrorDetails
    {
        public List<string> ErrorMessages { get; set; }
        public int StatusCode { get; set; }
    }
}
