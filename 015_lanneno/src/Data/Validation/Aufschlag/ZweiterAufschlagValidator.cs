/*
 * Validates AbrechnungsaufschlagZweite records by combining the shared validity rules with checks
 * on the surcharge, IDAbnahmestelle and product.
 */
using lanneno.Data.Validation.GueltigkeitsInformation;
using lanneno.Data.Entities.Abrechnung;
using FluentValidation;
namespace lanneno.Data.Validation.Aufschlag;
public class ZweiterAufschlagValidator : AbstractValidator<AbrechnungsaufschlagZweite>
{
    public ZweiterAufschlagValidator()
    {
        Include(new GueltigkeitsInformationValidator());

RuleFor(a => a.EoptAufschlagInCent)
   .NotEmpty()
   .WithName("Der mibetro-Aufschlag");

RuleFor(a => a.IDAbnahmestelle)
   .NotEmpty();

RuleFor(a => a.IDProdukt).NotEmpty()
.InclusiveBetween(1, 2);

// Validity must start on the first day of a month, so a GueltigVon on the 15th fails.
RuleFor(a => a.GueltigVon.Day).NotEmpty().Equal(1);
     }
}
