/*
 * Validates a Gehaltsstufe with optional change-information rules, the validity-period rules, a
 * required description and inclusive decimal ranges per field. Each RuleFor chain is evaluated on
 * its own, so one invalid field does not stop the others from reporting.
 */
using lanneno.Data.Entities.Gehaelter;
using FluentValidation;
using lanneno.Data.Validation.AenderungsInformation;
using lanneno.Data.Validation.GueltigkeitsInformation;

namespace lanneno.Data.Validation.Gehaelter
{
    /// <summary>
    /// Validator für die Gehaltsstufe
    /// </summary>
    public class GehaltsstufeValidator : AbstractValidator<Gehaltsstufe>
    {
        /// <summary>
        /// Without arguments the change-information rules are included.
        /// </summary>
        public GehaltsstufeValidator() : this(true)
        {
        }

        public GehaltsstufeValidator(bool checkAenderungsinformationen)
        {
            if (checkAenderungsinformationen)
            {
                Include(new AenderungsInformationValidator());
            }

            Include(new GueltigkeitsInformationValidator());

            RuleFor(o => o.Beschreibung)
                .NotEmpty()
                .WithName("Gehaltsstufe Beschreibung");

            // Kept separate from the range rule below, so an empty value and an out-of-range value
            // each report under Gehalt in €.
            RuleFor(o => o.GHEuro)
                .NotEmpty()
                .WithName("Gehalt in €");

            // Both bounds are inclusive: 0 and 9999999999999999.99 pass, and -0.01 fails.
            RuleFor(o => o.GHEuro)
                .InclusiveBetween(decimal.Zero, 9999999999999999.99m)
                .WithName("Gehalt in €");

            // AGAnteil, SKZuschlag and KostenJeOnlineLead share the bound 9999.999999. This rule
            // has no WithName, so its message uses the default property name.
            RuleFor(o => o.Provisionssatz)
                .InclusiveBetween(decimal.Zero, 9999.999999m);

            RuleFor(o => o.AGAnteil)
                .InclusiveBetween(decimal.Zero, 9999.999999m)
                .WithName("Arbeitgeberanteil");

            RuleFor(o => o.SKZuschlag)
                .InclusiveBetween(decimal.Zero, 9999.999999m)
                .WithName("SK-Zuschlag");

            // Uses the larger bound, as GHEuro does.
            RuleFor(o => o.KostenJeTermin)
                .InclusiveBetween(decimal.Zero, 9999999999999999.99m)
                .WithName("Kosten je Termin");

            RuleFor(o => o.KostenJeOnlineLead)
                .InclusiveBetween(decimal.Zero, 9999.999999m)
                .WithName("Kosten je OnlineLEad");
        }
    }
}
