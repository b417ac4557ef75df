/*
 * Requires a country record to have a non-empty LKZ, Land and Landesvorwahl; WithName only changes
 * the label shown in failure messages, such as "Ländervorwahl" for LKZ.
 */
using lanneno.enums.Meldung;
using FluentValidation;
using lanneno.Data.Entities.Adresse;
using lanneno.SQL;

namespace lanneno.Data.Validation.Adresse
{
    public class LaenderkennzeichenValidator : AbstractValidator<Laenderkennzeichen>
    {
        public LaenderkennzeichenValidator()
        {
            RuleFor(o=>o.LKZ).NotEmpty().WithName("Ländervorwahl");
            RuleFor(o=>o.Land).NotEmpty();
            RuleFor(o => o.Landesvorwahl).NotEmpty().WithName("KFZ für Inländer");
        }
    }
}
