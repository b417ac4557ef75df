/*
 * Requires a filter's BonitaetProdukt to be set and to match a defined member of its enum type.
 */
using Lanneno.Api.Model.Filter.Grading;
using FluentValidation;

namespace Lanneno.Api.Model.Validation.Grading
{
    public class BonitaetProduktFilterValidator : AbstractValidator<BonitaetProduktFilter>
    {
        public BonitaetProduktFilterValidator()
        {
            RuleFor(x => x.BonitaetProdukt).NotNull().IsInEnum().WithName("Bonität-Produkt");
        }
    }
}
