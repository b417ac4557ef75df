/*
 * Defines the shared validity-period rules as a generic base over any IGueltigkeitsInformation,
 * plus a closed non-generic subclass that the other validators pass to Include. GueltigVon must be
 * set and not earlier than LannenoKonstanten.SmallDateTimeMinimum, GueltigBis must be set, and
 * GueltigBis must not precede GueltigVon.
 */
using Lanneno.Common.Validation;
using FluentValidation;
using lanneno.Data.Entities._EntityInterfaces;
using lanneno.Konstanten;

namespace lanneno.Data.Validation.GueltigkeitsInformation
{
    /// <summary>
    /// Basisvalidierung für alle GültigkeitsInformationen
    /// </summary>
    public abstract class GueltigkeitsInformationValidator<TGueltigkeitsInformation> : AbstractValidator<TGueltigkeitsInformation> where TGueltigkeitsInformation : IGueltigkeitsInformation
    {
        /// <summary>
        /// Überprüft den gültig von Datumswert
        /// </summary>
        public GueltigkeitsInformationValidator()
        {
            RuleFor(o => o.GueltigVon)
                .NotEmpty()
                .WithName("GueltigVon")
                .GreaterThanOrEqualTo(LannenoKonstanten.SmallDateTimeMinimum);

            RuleFor(o => o.GueltigBis)
                .NotEmpty()
                .WithName("GueltigBis");

            // Compares against the same instance's GueltigVon. Equal values pass, and the message
            // shows that GueltigVon.
            RuleFor(o => o.GueltigBis)
                .GreaterThanOrEqualTo(o => o.GueltigVon)
                .WithMessage((x) => $"Der Wert für GueltigBis ist kleiner als ihre GueltigVon {x.GueltigVon}");
        }
    }

    /// <summary>
    /// Standardvalidierung einer GültigkeitsInformation
    /// </summary>
    public class GueltigkeitsInformationValidator : GueltigkeitsInformationValidator<IGueltigkeitsInformation>
    {
    }
}
