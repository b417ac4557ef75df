/*
 * Checks one attachment: a file name must be present and Content must be non-empty Base64 text.
 */
using Lanneno.Fax.Api.Model.Faxes;
using FluentValidation;

namespace Lanneno.Fax.Api.Model.Validation
{
    public class FileValidator : BaseValidator<File>
    {
        public FileValidator(bool isNullInstanceInvalid = false) : base(isNullInstanceInvalid)
        {
            this.RuleFor(x => x.FileName)
                .NotEmpty()
                .WithMessage("Der Dateiname muss vorhanden sein.");
            this.RuleFor(x => x.Content)
                .NotEmpty()
                .WithMessage("Der Dateiinhalt muss vorhanden sein.");
            // Base64 text comes in 4-character blocks, so 8 characters pass and 10 fail; a null
            // Content makes the comparison false, so it also fails here.
            this.RuleFor(x => x.Content)
                .Must(c => c?.Length % 4 == 0)
                .WithMessage("Der Dateiinhalt muss eine gültige Länge haben.");
            this.RuleFor(x => x.Content)
                .Matches(@"^[a-zA-Z0-9\+/]*={0,3}$")
                .WithMessage("Der Dateiinhalt enthält ungültige Zeichen");
        }
    }
}
