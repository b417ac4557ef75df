/*
 * Validates a VariablenWert by merging in the shared validity-period rules and requiring a
 * non-empty WertJson, shown under the name Wert.
 */
using lanneno.Data.Entities.Variablen;
using lanneno.Data.Validation.GueltigkeitsInformation;
using FluentValidation;

namespace lanneno.Data.Validation.Variablen
{
    public class VariablenWertValidator : AbstractValidator<VariablenWert>
    {
        public VariablenWertValidator()
        {
            Include(new GueltigkeitsInformationValidator());
            RuleFor(x => x.WertJson).NotEmpty().WithName("Wert");
        }
    }
}
