/*
 * Validates a default fee assignment. It includes the same base rules as the fee validator and
 * limits the product and profile IDs to 1 or 2. It also requires a fee ID, and each rule is
 * reported under its own name.
 */
using lanneno.Data.Entities.Bearbeitungspauschalen;
using FluentValidation;

namespace lanneno.Data.Validation.Bearbeitungspauschalen
{
    public class BearbeitungspauschalenStandardwertValidator : AbstractValidator<BearbeitungspauschalenStandardwert>
    {
        public BearbeitungspauschalenStandardwertValidator() : this(true)
        {
        }

        public BearbeitungspauschalenStandardwertValidator(bool checkAenderungsinformationen)
        {
            Include(new BearbeitungspauschaleBasisValidator(checkAenderungsinformationen));

            // With the default cascade mode, a zero ID fails both NotEmpty and the 1-to-2 range
            // check, so it produces two errors.
            RuleFor(x => x.ProduktID).NotEmpty().InclusiveBetween(1, 2)
                .WithName("standard");
            RuleFor(x => x.ProfilID).NotEmpty().InclusiveBetween(1, 2)
                .WithName("kundengruppe");
            RuleFor(x => x.BearbeitungspauschaleID).NotEmpty()
                .WithName("pauschale");
        }
    }

}
