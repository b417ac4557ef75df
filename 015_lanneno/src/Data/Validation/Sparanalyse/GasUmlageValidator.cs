/*
 * Checks a GasUmlage in three steps: the change-information rules (unless turned off), then the
 * validity-period rules, which always run, then that the type, profile, market area and amount are
 * set.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Validation.AenderungsInformation;
using lanneno.Data.Validation.GueltigkeitsInformation;
using FluentValidation;

namespace lanneno.Data.Validation.Sparanalyse
{
    public class GasUmlageValidator : AbstractValidator<GasUmlage>
    {
        /// <summary>
        /// The parameterless form chains to the flagged constructor with true, so change
        /// information is checked by default.
        /// </summary>
        public GasUmlageValidator()
          : this(true)
        {
        }

        public GasUmlageValidator(bool checkAenderungsinformationen)
        {
            // Passing false skips only the change-information rules; the validity and field rules
            // still apply.
            if (checkAenderungsinformationen)
                Include(new AenderungsInformationValidator());
            Include(new GueltigkeitsInformationValidator());
            RuleFor(gasUmlage => gasUmlage.GasUmlageTypID).NotNull();
            RuleFor(gasUmlage => gasUmlage.IDProfile).NotEmpty();
            RuleFor(gasUmlage => gasUmlage.IDMarktgebiet).NotEmpty();
            // NotEmpty also rejects the type's default value, such as 0, which the NotNull rule
            // above lets through.
            RuleFor(gasUmlage => gasUmlage.GasUmlageTypID).NotEmpty();
            RuleFor(gasUmlage => gasUmlage.Betrag).NotNull();
        }
    }
}
