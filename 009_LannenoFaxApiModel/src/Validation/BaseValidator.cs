/*
 * FluentValidation base that can report a null instance as one failure instead of running property
 * rules; derived validators pass the flag through their constructors.
 */
using FluentValidation;
using FluentValidation.Results;

namespace Lanneno.Fax.Api.Model.Validation
{
    public abstract class BaseValidator<T> : AbstractValidator<T>
    {
        private readonly bool isNullInstanceInvalid;

        public string NullObjectKey { get; } = "NullObject";

        protected BaseValidator(bool isNullInstanceInvalid = false)
        {
            this.isNullInstanceInvalid = isNullInstanceInvalid;
        }

        /// <summary>
        /// Returning false skips every rule, so the result holds only the NullObject failure; with
        /// the flag off this returns true and the rules run.
        /// </summary>
        protected override bool PreValidate(ValidationContext<T> context, ValidationResult result)
        {
            if (this.isNullInstanceInvalid && context.InstanceToValidate == null)
            {
                result.Errors.Add(new ValidationFailure(this.NullObjectKey, "Leere Daten sind nicht zulässig"));
                return false;
            }

            return true;
        }
    }
}
