// Stand-in for IbanNet.FluentValidation (not served): the Iban() rule, handing the check on to IbanNet's validator.
using FluentValidation;
using FluentValidation.Validators;

namespace IbanNet.FluentValidation
{
    public static class IbanRuleBuilderExtensions
    {
        public static IRuleBuilderOptions<T, string> Iban<T>(this IRuleBuilder<T, string> ruleBuilder, IIbanValidator ibanValidator)
        {
            return ruleBuilder.SetValidator(new FluentIbanValidator<T>(ibanValidator));
        }
    }

    public class FluentIbanValidator<T> : PropertyValidator<T, string>
    {
        private readonly IIbanValidator _ibanValidator;

        public FluentIbanValidator(IIbanValidator ibanValidator)
        {
            _ibanValidator = ibanValidator;
        }

        public override string Name => "FluentIbanValidator";

        // A null value is left to NotNull(), as in the original package.
        public override bool IsValid(ValidationContext<T> context, string value)
        {
            return value == null || _ibanValidator.Validate(value).IsValid;
        }

        protected override string GetDefaultMessageTemplate(string errorCode) => "'{PropertyName}' is not a valid IBAN.";
    }
}
