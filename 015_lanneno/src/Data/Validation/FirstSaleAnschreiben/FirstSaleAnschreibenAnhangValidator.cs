/*
 * Validates a FirstSaleAnschreibenAnhang only by the shared validity-period rules: GueltigVon and
 * GueltigBis must be set, and GueltigBis may not precede GueltigVon.
 */
using lanneno.Data.Entities.FirstSale.Anschreiben;
using lanneno.Data.Validation.GueltigkeitsInformation;
using FluentValidation;

namespace lanneno.Data.Validation.FirstSaleAnschreiben
{
    /// <summary>
    /// Validator für FirstSaleAnschreibenAnhang
    /// </summary>
    public class FirstSaleAnschreibenAnhangValidator : AbstractValidator<FirstSaleAnschreibenAnhang>
    {
        /// <summary>
        /// Erstellt die Validierung
        /// </summary>
        public FirstSaleAnschreibenAnhangValidator()
        {
            Include(new GueltigkeitsInformationValidator());
        }
    }
}
