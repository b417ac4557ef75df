/*
 * Checks one PartnerAbnahmestelle: required fields must be set, enum fields must hold defined
 * values, and delivery and billing periods must not end before they start.
 */
using lanneno.Data.Models.Partner;
using lanneno.enums.Partner;
using lanneno.enums.Provision;
using FluentValidation;

namespace lanneno.Data.Validation.Partner
{
    public class PartnerAbnahmestelleValidator : AbstractValidator<PartnerAbnahmestelle>
    {     
        public PartnerAbnahmestelleValidator()
        {
            RuleFor(x => x.ASID).NotEmpty().NotEqual(0);
            RuleFor(x => x.Verbrauch).NotEmpty();
            RuleFor(x => x.Aufschlag).NotEmpty();
            RuleFor(x => x.Lieferbeginn).NotEmpty();
            RuleFor(x => x.AbrechnungszeitraumVon).NotEmpty();
            RuleFor(x => x.AbrechnungszeitraumBis).NotEmpty();
            // NotEmpty also rejects an enum's default member, so that member counts as missing.
            RuleFor(x => x.Bilanzierungsart).NotEmpty().IsInEnum();
            RuleFor(x => x.Partner).NotEmpty().IsInEnum();
            RuleFor(x => x.Abrechnungstyp).NotEmpty().IsInEnum();
            // Lieferende has no NotEmpty rule, so only its order against Lieferbeginn is enforced.
            RuleFor(x => x.Lieferende).GreaterThanOrEqualTo(x => x.Lieferbeginn);
            RuleFor(x => x.AbrechnungszeitraumBis).GreaterThanOrEqualTo(x => x.AbrechnungszeitraumVon);
        }       
    }
}
