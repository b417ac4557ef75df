/*
 * Rule-builder extensions that attach the library's string validators (JWT, e-mail, e-mail list,
 * URL) to a FluentValidation rule, plus two conditions that skip a rule's validators when the
 * property is null or blank; each call creates a new validator instance.
 */
using FluentValidation;
using Lanneno.Common.Validation.Email;
using Lanneno.Common.Validation.Url;

namespace Lanneno.Common.Validation.Extensions
{
    public static class CustomValidatorExtensions
    {
        public static IRuleBuilderOptions<T, string> IsValidJwtToken<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder.SetValidator(new JwtTokenValidator<T>());
        }

        public static IRuleBuilderOptions<T, string> IsValidEmailAddress<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder.SetValidator(new EmailAddressValidator<T>());
        }

        public static IRuleBuilderOptions<T, string> IsValidEmailAddressList<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder.SetValidator(new EmailAddressListValidator<T>());
        }

        public static IRuleBuilderOptions<T, string> IsValidUrl<T>(this IRuleBuilder<T, string> ruleBuilder)
        {
            return ruleBuilder.SetValidator(new UrlValidator<T>());
        }

        /// <summary>
        /// The condition reads the property from the instance under validation; with the default
        /// AllValidators every validator of the rule is skipped for null, while CurrentValidator
        /// limits this to the validator just added.
        /// </summary>
        public static IRuleBuilderOptions<T, TProperty> WhenNotNull<T, TProperty>(this IRuleBuilderOptions<T, TProperty> rule, ApplyConditionTo applyConditionTo = ApplyConditionTo.AllValidators)
        {
            return rule.Configure(config => config.ApplyCondition(context => config.GetPropertyValue(context.InstanceToValidate) != null, applyConditionTo));
        }

        public static IRuleBuilderOptions<T, string> WhenNotNullOrWhiteSpace<T>(this IRuleBuilderOptions<T, string> rule, ApplyConditionTo applyConditionTo = ApplyConditionTo.AllValidators)
        {
            // Null, "" and whitespace-only values such as "  " all skip the validators.
            return rule.Configure(config => config.ApplyCondition(context => !string.IsNullOrWhiteSpace(config.GetPropertyValue(context.InstanceToValidate)?.ToString()), applyConditionTo));
        }
    }
}
