/*
 * Defines the FluentValidation rules for GasUmlageTyp: the ID must be neither null nor zero, and
 * Bezeichnung must not be empty.
 */
using lanneno.Data.Entities.SpaAnalyse;
using FluentValidation;

namespace lanneno.Data.Validation.Sparanalyse
{
    public class GasUmlageTypValidator : AbstractValidator<GasUmlageTyp>
    {
        public GasUmlageTypValidator()
        {
            RuleFor(x => x.GasUmlageTypID).NotNull();
            RuleFor(x => x.GasUmlageTypID).NotEqual(0);
            RuleFor(x => x.Bezeichnung).NotEmpty();
        }
    }
}
