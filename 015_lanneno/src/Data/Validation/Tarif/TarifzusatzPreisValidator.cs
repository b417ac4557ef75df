/*
 * Builds the FluentValidation rules for a TarifzusatzPreis. It merges in the shared
 * validity-period rules and, unless the caller turns them off, the change-information rules, then
 * adds its own field rules.
 */
using lanneno.Data.Entities.Tarifzusaetze;
using lanneno.Data.Validation.AenderungsInformation;
using lanneno.Data.Validation.GueltigkeitsInformation;
using FluentValidation;

namespace lanneno.Data.Validation.Tarif
{
    public class TarifzusatzPreisValidator : AbstractValidator<TarifzusatzPreis>
    {
        /// <summary>
        /// The parameterless constructor keeps the change-information checks on; pass false to skip
        /// them.
        /// </summary>
        public TarifzusatzPreisValidator() : this(true) { }

        public TarifzusatzPreisValidator(bool checkAenderungsinformationen)
        {
            if(checkAenderungsinformationen)
            {
                Include(new AenderungsInformationValidator());
            }

            Include(new GueltigkeitsInformationValidator());

            RuleFor(x => x.TarifzusatzID).NotEmpty().WithName("Tarifzusatz");
            RuleFor(x => x.Preis).NotNull();
            RuleFor(x => x.Inaktiv).NotNull();
            // MaximumLength lets a null value pass, so an unset FirstSale-Zusatztarif is accepted.
            RuleFor(x => x.FirstSaleZusatzTarif).MaximumLength(200).WithName("FirstSale-Zusatztarif");
        }
    }
}
