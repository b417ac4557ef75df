/*
 * Validates IBearbeitungspauschale entities only through the shared validators and adds no field
 * rules of its own: change-information rules when requested, validity-period rules always.
 */
using lanneno.Data.Entities.Bearbeitungspauschalen.Interfaces;
using lanneno.Data.Validation.AenderungsInformation;
using lanneno.Data.Validation.GueltigkeitsInformation;
using FluentValidation;

namespace lanneno.Data.Validation.Bearbeitungspauschalen
{
    /// <summary>
    /// Validator für die Entities IBearbeitungspauschale
    /// </summary>
    public class BearbeitungspauschaleBasisValidator : AbstractValidator<IBearbeitungspauschale>
    {
        /// <summary>
        /// The parameterless constructor includes the change-information rules; pass false to skip
        /// them.
        /// </summary>
        public BearbeitungspauschaleBasisValidator() : this(true)
        {
        }

        public BearbeitungspauschaleBasisValidator(bool checkAenderungsinformationen)
        {
            if (checkAenderungsinformationen)
            {
                Include(new AenderungsInformationValidator());
            }

            Include(new GueltigkeitsInformationValidator());
        }
    }
}
