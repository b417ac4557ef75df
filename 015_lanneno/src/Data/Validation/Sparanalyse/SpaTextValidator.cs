/*
 * Validates a SpaText: it optionally includes the change-information rules and always requires an
 * ID plus a non-empty short and long description.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Validation.AenderungsInformation;
using FluentValidation;

namespace lanneno.Data.Validation.Sparanalyse
{
    public class SpaTextValidator : AbstractValidator<SpaText>
    {
        public SpaTextValidator()
          : this(true)
        {
        }

        public SpaTextValidator(bool checkAenderungsinformationen)
        {
            // The parameterless constructor passes true, while false leaves only the three field
            // rules.
            if (checkAenderungsinformationen)
                Include(new AenderungsInformationValidator());
            RuleFor(spaText => spaText.ID).NotEmpty();
            RuleFor(spaText => spaText.Kurzbeschreibung).NotEmpty().WithName("Kurzbeschreibung");
            RuleFor(spaText => spaText.Beschreibung).NotEmpty().WithName("Beschreibung");
        }
    }
}
