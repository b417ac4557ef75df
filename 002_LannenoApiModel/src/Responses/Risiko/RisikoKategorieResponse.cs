/*
 * Carries either a RisikoKategorie or error messages, depending on which constructor is used.
 */
using Lanneno.Api.Model.Models.Risiko;
using System.Collections.Generic;

namespace Lanneno.Api.Model.Responses.Risiko
{
    public class RisikoKategorieResponse
    {
        public RisikoKategorieResponse(RisikoKategorie data)
        {
            Data = data;
        }

        public RisikoKategorieResponse(List<string> errorMessages)
        {
            // Replaces the default empty list with the list that is passed in, which may be null.
            ErrorMessages = errorMessages;
        }

        public RisikoKategorieResponse(string errorMessage)
        {
            // Works because the property initializer has already created the list before this
            // constructor body runs.
            ErrorMessages.Add(errorMessage);
        }

        public RisikoKategorie Data { get; set; }
        public List<string> ErrorMessages { get; set; } = new List<string>();
    }   
}
