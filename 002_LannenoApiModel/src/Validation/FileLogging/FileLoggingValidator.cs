/*
 * FluentValidation rules for a FileLog, which needs non-empty file bytes, a valid file name and a
 * DateiLoggingType that is a defined enum value.
 */
using Lanneno.Api.Model.Requests.FileLogging;
using FluentValidation;

namespace Lanneno.Api.Model.Validation.FileLogging
{
    public class FileLoggingValidator : AbstractValidator<FileLog>
    {
        public FileLoggingValidator()
        {
            RuleFor(x => x.DateiBytes).NotEmpty().WithName("Datei");
            // The name must be non-empty and must also pass FileNameValidator's check for
            // forbidden characters.
            RuleFor(x => x.DateiName).NotEmpty().SetValidator(new FileNameValidator());
            RuleFor(x => x.DateiLoggingType).NotEmpty().IsInEnum().WithName("Dateityp");
        }
    }
}
