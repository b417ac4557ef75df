/*
 * Requires an address-source record to have a non-default ID and a non-empty Bezeichnung of at
 * most 50 characters.
 */
using lanneno.Data.Entities.Adressenquelle;
using FluentValidation;

namespace lanneno.Data.Validation.Adressenquelle
{
    public class AdressenquelleValidator : AbstractValidator<lanneno.Data.Entities.Adressenquelle.Adressenquelle>
    {
        public AdressenquelleValidator()
        {
            RuleFor(o => o.ID).NotEmpty().WithName("ID");
            RuleFor(o => o.Bezeichnung).NotEmpty().MaximumLength(50);
        }
    }
}
