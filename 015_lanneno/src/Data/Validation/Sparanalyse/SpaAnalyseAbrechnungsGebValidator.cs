/*
 * Validates a SpaAnalyseAbrechnungsGeb by pulling in the base processing-fee rules and adding
 * checks for product, profile, fee reference, consumption limit and fee amount. WithName gives
 * each rule the label that appears in error messages.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Validation.Bearbeitungspauschalen;
using FluentValidation;

namespace lanneno.Data.Validation.Sparanalyse
{
    public class SpaAnalyseAbrechnungsGebValidator : AbstractValidator<SpaAnalyseAbrechnungsGeb>
    {
        public SpaAnalyseAbrechnungsGebValidator()
          : this(true)
        {
        }

        /// <summary>
        /// The flag goes straight to BearbeitungspauschaleBasisValidator, so the base validator
        /// decides whether change information is checked.
        /// </summary>
        public SpaAnalyseAbrechnungsGebValidator(bool checkAenderungsinformationen)
        {
            Include(new BearbeitungspauschaleBasisValidator(checkAenderungsinformationen));
            // Only IDs 1 and 2 pass: 3 fails the range check, and 0 fails both NotEmpty and the
            // range.
            RuleFor(spaAnalyseAbrechnungsGeb => spaAnalyseAbrechnungsGeb.IDProdukt).NotEmpty().InclusiveBetween(1, 2).WithName("Produkt");
            RuleFor(spaAnalyseAbrechnungsGeb => spaAnalyseAbrechnungsGeb.IDProfil).NotEmpty().InclusiveBetween(1, 2).WithName("Profil");
            RuleFor(spaAnalyseAbrechnungsGeb => spaAnalyseAbrechnungsGeb.BearbeitungspauschaleID).NotEmpty().WithName("Bearbeitungspauschale");
            RuleFor(spaAnalyseAbrechnungsGeb => spaAnalyseAbrechnungsGeb.Verbrauch_Bis).NotEmpty().WithName("Verbrauch bis");
            // Unlike the NotEmpty fields, zero is accepted here, so a fee of 0 is valid and only
            // negative amounts fail.
            RuleFor(spaAnalyseAbrechnungsGeb => spaAnalyseAbrechnungsGeb.AbrechnungsGeb).GreaterThanOrEqualTo(0).WithName("Abrechnungsgebühr");
        }
    }
}
