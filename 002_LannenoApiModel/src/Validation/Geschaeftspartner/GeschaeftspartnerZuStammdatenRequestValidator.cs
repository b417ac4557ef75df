/*
 * Validates a Geschaeftspartner master-data request in which KundenTypID decides which nested
 * block is required. A value of 1 needs GewerbekundeStammdaten and 2 needs PrivatkundeStammdaten,
 * and each block is checked by its own validator below. Any other value fails the range rule and
 * runs neither nested check.
 */
using Lanneno.Api.Model.Models.Geschaeftspartner;
using Lanneno.Api.Model.Models.Geschaeftspartner.Requests;
using FluentValidation;

namespace Lanneno.Api.Model.Validation.Geschaeftspartner
{
    public class GeschaeftspartnerZuStammdatenRequestValidator : AbstractValidator<GeschaeftspartnerZuStammdatenRequest>
    {
        public GeschaeftspartnerZuStammdatenRequestValidator()
        {
            RuleFor(x => x.KundenTypID).InclusiveBetween(1, 2).WithMessage("Bitte einen gültigen Kundentyp auswählen.");

            // When KundenTypID is 1, a missing Gewerbe block fails NotNull, and the Privat block
            // is not checked at all.
            When(x => x.KundenTypID == 1
                , () => { RuleFor(x => x.GewerbekundeStammdaten).NotNull().SetValidator(new GewerbekundeStammdatenValidator()); });
            // The mirror case: when KundenTypID is 2, only the Privat block is required and
            // validated.
            When(x => x.KundenTypID == 2
                , () => { RuleFor(x => x.PrivatkundeStammdaten).NotNull().SetValidator(new PrivatkundeStammdatenValidator());});
        }
    }

    public class GewerbekundeStammdatenValidator : AbstractValidator<GewerbekundeStammdaten>
    {
        public GewerbekundeStammdatenValidator()
        {
            RuleFor(x => x.GeschaeftspartnerName).NotEmpty().WithName("Geschäftspartner Name");
        }
    }

    public class PrivatkundeStammdatenValidator : AbstractValidator<PrivatkundeStammdaten>
    {
        public PrivatkundeStammdatenValidator()
        {
            // AnredeID must be 1, 2 or 3, and Vorname and Nachname must both be non-empty.
            RuleFor(x => x.AnredeID).InclusiveBetween(1, 3).WithMessage("Bitte eine gültige Anrede auswählen.");
            RuleFor(x => x.Vorname).NotEmpty();
            RuleFor(x => x.Nachname).NotEmpty();
        }
    }
}
