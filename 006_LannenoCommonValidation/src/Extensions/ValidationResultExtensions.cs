using System.Linq;
using FluentValidation.Results;

namespace Lanneno.Common.Validation.Extensions
{
    public static class ValidationResultExtensions
    {
        /// <summary>
        /// Joins every failure's message into one string, space-separated by default; with no
        /// failures the result is empty.
        /// </summary>
        public static string GetFormatedUserErrorMessage(this ValidationResult validationResult, string separator = " ")
        {
            return string.Join(separator, validationResult.Errors.Select(error => error.ErrorMessage));
        }
    }
}
