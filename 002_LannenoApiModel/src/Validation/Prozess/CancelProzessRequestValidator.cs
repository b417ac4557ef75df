/*
 * Rules for cancelling a process: a positive Geschaeftspartner ID, a ProzessID from a fixed set,
 * and an optional Bonitaetsprodukt ID within a range.
 */
using Lanneno.Api.Model.Requests.Prozess;
using FluentValidation;

namespace Lanneno.Api.Model.Validation.Prozess
{
    public class CancelProzessRequestValidator : AbstractValidator<CancelProzessRequest>
    {
        public CancelProzessRequestValidator()
        {
            RuleFor(x => x.GeschaeftspartnerID).GreaterThan(0).WithName("Geschäftspartner-ID");
            // Accepts 1, 3, 4 or 5, because 2 is excluded from the range.
            RuleFor(x => x.ProzessID).InclusiveBetween(1, 5).NotEqual(2).WithName("Prozess-ID");
            // Skipped when the value is null; otherwise it must be between 1 and 7.
            RuleFor(x => x.BonitaetsProduktID).InclusiveBetween(1, 7).When(x => x.BonitaetsProduktID.HasValue).WithName("Bonitätsprodukt-ID");
        }
    }
}
