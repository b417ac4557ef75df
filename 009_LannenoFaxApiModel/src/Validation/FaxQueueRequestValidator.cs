/*
 * Checks a FaxQueueRequest: the recipient number must be 7 to 15 digits, at least one attachment
 * is required, the priority must be a defined value, and FileValidator checks each attachment.
 */
using Lanneno.Fax.Api.Model.Faxes;
using FluentValidation;

namespace Lanneno.Fax.Api.Model.Validation
{
    public class FaxQueueRequestValidator : BaseValidator<FaxQueueRequest>
    {
        private readonly int phoneNumberMinLength;
        private readonly int phoneNumberMaxLength;

        public FaxQueueRequestValidator(bool isNullInstanceInvalid = false) : base(isNullInstanceInvalid)
        {
            this.phoneNumberMinLength = 7;
            this.phoneNumberMaxLength = 15;

            // Each rule is registered separately, so every failing check is reported: an empty
            // number fails NotEmpty, MinimumLength (0 < 7) and the parse check, giving three
            // errors.
            this.RuleFor(x => x.PhoneNumber)
                .NotEmpty()
                .WithMessage("Die Empfängernummer muss vorhanden sein.");
            this.RuleFor(x => x.PhoneNumber)
                .MinimumLength(this.phoneNumberMinLength)
                .WithMessage(x => $"Die Empfängernummer ist zu kurz. Erwartet sind mindestens {this.phoneNumberMinLength} Zeichen, übergeben {x.PhoneNumber.Length} Zeichen");
            this.RuleFor(x => x.PhoneNumber)
                .MaximumLength(this.phoneNumberMaxLength)
                .WithMessage(x => $"Die Empfängernummer ist zu lang. Erwartet sind maximal {this.phoneNumberMaxLength} Zeichen, übergeben {x.PhoneNumber.Length} Zeichen");
            // Parsing into a long and requiring y >= 0 rejects letters and negative numbers; 15
            // digits stay below the long maximum, so a number of valid length never overflows.
            this.RuleFor(x => x.PhoneNumber)
                .Must(x => long.TryParse(x, out long y) && y >= 0)
                .WithMessage(x => $"Die Empfängernummer enthält nicht-numerische Werte: {x.PhoneNumber}");

            this.RuleFor(x => x.Attachments)
                .NotEmpty()
                .WithMessage("Der Anhang muss vorhanden sein");

            this.RuleFor(x => x.Priority)
                .IsInEnum();
            // Attachment entries are validated without the null-instance check.
            this.RuleFor(x => x.Attachments)
                .ForEach(x => x.SetValidator(new FileValidator(isNullInstanceInvalid: false)));
        }
    }
}
