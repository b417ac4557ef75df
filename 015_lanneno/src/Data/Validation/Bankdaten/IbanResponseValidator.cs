/*
 * Two validators apply the same IBAN rule: a not-null check, then an IbanNet check using the
 * injected validator. One checks the Iban property of a response, and the other checks a bare
 * string.
 */
using lanneno.Data.Views.Bankdaten;
using FluentValidation;
using IbanNet;
using IbanNet.FluentValidation;

namespace lanneno.Data.Validation.Bankdaten
{
    public class IbanResponseValidator : AbstractValidator<IbanResponse>
    {
        public IbanResponseValidator(IIbanValidator ibanValidator)
        {
            RuleFor(x => x.Iban).NotNull().Iban(ibanValidator).WithMessage("Ungültige IBAN");
        }
    }

    public class IbanDirektValidator : AbstractValidator<string>
    {
        public IbanDirektValidator(IIbanValidator ibanValidator)
        {
            // WithMessage only replaces the message of the IBAN check, so a null value gets the
            // default not-null message.
            RuleFor(x => x).NotNull().Iban(ibanValidator).WithMessage("Ungültige IBAN");
        }
    }
}
