/*
 * Validates a VertriebspartnerKundenZugriff by optionally applying the shared change-information
 * rules and then requiring FirmaID and UserID to be non-empty, reported as Vertriebspartner and
 * Mitarbeiter.
 */
using lanneno.Data.Entities.VPKundenZugriff;
using lanneno.Data.Validation.AenderungsInformation;
using FluentValidation;

namespace lanneno.Data.Validation.DSGVO
{
    /// <summary>
    /// Validiert einen <see cref="VertriebspartnerKundenZugriff"/>.
    /// </summary>
    public class VertriebspartnerKundenZugriffValidator : AbstractValidator<VertriebspartnerKundenZugriff>
    {
        /// <summary>
        /// Without arguments the change-information rules are included.
        /// </summary>
        public VertriebspartnerKundenZugriffValidator() : this(true)
        {
        }

        public VertriebspartnerKundenZugriffValidator(bool checkAenderungsinformationen)
        {
            if (checkAenderungsinformationen)
            {
                Include(new AenderungsInformationValidator());
            }

            // NotEmpty also fails on the property type's default value, so an unset ID is
            // rejected.
            RuleFor(o => o.FirmaID)
                .NotEmpty()
                .WithName("Vertriebspartner");

            RuleFor(o => o.UserID)
                .NotEmpty()
                .WithName("Mitarbeiter");
        }
    }
}
