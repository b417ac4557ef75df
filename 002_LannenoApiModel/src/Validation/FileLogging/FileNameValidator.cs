/*
 * Validates a single string as a file name by rejecting any of the nine characters that Windows
 * does not allow in file names. Failures get a German message.
 */
using System.Linq;
using FluentValidation;

namespace Lanneno.Api.Model.Validation.FileLogging
{
    public class FileNameValidator : AbstractValidator<string>
    {
        private readonly char[] notAcceptedChars;

        public FileNameValidator()
        {
            notAcceptedChars = new[] { '\\', '/', ':', '*', '?', '\"', '<', '>', '|' };

            // The error message lists the rejected characters on a new line, separated by spaces.
            RuleFor(x => x)
                .Must(x => IsValidFile(x, notAcceptedChars))
                .WithMessage("Ungültiger Dateiname, diese Zeichen nicht benutzen:" + System.Environment.NewLine + string.Join(" ",notAcceptedChars)); 
        }

        /// <summary>
        /// Returns false at the first forbidden character it finds; for example, "a:b.txt" fails on
        /// ':' without checking the rest.
        /// </summary>
        private static bool IsValidFile(string fileName, char[] notAcceptedChars)
        {
            foreach (var notAcceptedChar in notAcceptedChars)
            {
                if (fileName.Contains(notAcceptedChar))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
