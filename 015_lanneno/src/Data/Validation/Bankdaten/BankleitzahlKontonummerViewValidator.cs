/*
 * Checks a bank code and account number pair. The bank code must be set and must be an eight-digit
 * number (10000000 to 99999999). It must not appear in a comma-separated list read from
 * configuration, and the injected bank data service must find it. The account number must be 3 to
 * 10 characters long.
 */
using lanneno.Data.Services.Bankdaten;
using lanneno.Data.Views.Bankdaten;
using lanneno.Extensions;
using lanneno.Konfiguration;
using FluentValidation;
using System;
using System.Linq;

namespace lanneno.Data.Validation.Bankdaten
{
    public class BankleitzahlKontonummerViewValidator : AbstractValidator<BankleitzahlKontonummerView>
    {
        private readonly IBankdatenService _bankdatenService;

        public BankleitzahlKontonummerViewValidator(IBankdatenService bankdatenService)
        {
            _bankdatenService = bankdatenService ?? throw new ArgumentNullException(nameof(bankdatenService));

            RuleFor(x => x.Bankleitzahl).NotEmpty();
            RuleFor(x => x.Bankleitzahl).InclusiveBetween(10000000, 99999999);
            // The configured list is read and split again each time this rule runs, and every
            // entry is converted with ToInt before it is compared with the code.
            RuleFor(x => x.Bankleitzahl).Must(x => !KonfigurationService.Instance.GetValue<string>("institutionskleitzahlen", true)
                .Split(',').Select(s => s.ToInt()).Contains(x)).WithMessage("invalide Bankleitzahl");
            // A null result from the lookup marks the code as unknown. Each RuleFor is a separate
            // rule, so a code that fails the range check still reaches this lookup.
            RuleFor(x => x.Bankleitzahl).Must(x => _bankdatenService.Get(x) != null).WithMessage("invalide Bankleitzahl");
            RuleFor(x => x.Kontonummer).Length(3, 10);
        }
    }
}
