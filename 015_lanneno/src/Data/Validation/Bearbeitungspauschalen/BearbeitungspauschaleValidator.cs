/*
 * Validates a processing fee by including the shared base rules and then requiring both
 * description fields to be non-empty.
 */
using lanneno.Data.Entities.Bearbeitungspauschalen;
using FluentValidation;

namespace lanneno.Data.Validation.Bearbeitungspauschalen
{
    public class BearbeitungspauschaleValidator : AbstractValidator<Bearbeitungspauschale>
    {
        /// <summary>
        /// The parameterless form turns the change-information check on.
        /// </summary>
        public BearbeitungspauschaleValidator() : this(true)
        {
        }

        public BearbeitungspauschaleValidator(bool checkAenderungsinformationen)
        {
            Include(new BearbeitungspauschaleBasisValidator(checkAenderungsinformationen));

            RuleFor(x => x.Beschreibung)
                .NotEmpty().WithName("beschreibung");
            // WithName sets the property name that error messages report for this field.
            RuleFor(x => x.FSBeschreibung)
                .NotEmpty().WithName("fsbschreibung");
        }
    }
}
