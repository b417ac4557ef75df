/*
 * Requires a Variable's Name to be non-empty and free of whitespace.
 */
using lanneno.Data.Entities.Variablen;
using lanneno.enums;
using FluentValidation;
using System.Linq;

namespace lanneno.Data.Validation.Variablen
{
    public class VariableValidator : AbstractValidator<Variable>
    {
        public VariableValidator()
        {
            RuleFor(x => x.Name).NotEmpty();
            
            // The null check keeps Any from throwing on a null Name; NotEmpty already reports that
            // case.
            RuleFor(x => x.Name).Must(name => name != null && !name.Any(x => char.IsWhiteSpace(x)))
                .WithMessage("Der Name der Variable darf keine Leerzeichen enthalten.");
        }
    }
}
