/*
 * Adds an opt-in null check to FluentValidation validators: a derived validator passes the flag to
 * the constructor, and PreValidate runs before any of its rules.
 */
using FluentValidation;
using FluentValidation.Results;

namespace Lanneno.Common.Validation.Base
{
    public abstract class BaseValidator<T> : AbstractValidator<T>
    {
        private readonly bool isNullInstanceInvalid;
        private readonly string nullObjectKey = "NullObject";

        /// <param name="isNullInstanceInvalid">Wenn true und Klasse des zu validierenden Objekts ist null, dann wird der Test fehlschlagen</param>
        protected BaseValidator(bool isNullInstanceInvalid = false)
        {
            this.isNullInstanceInvalid = isNullInstanceInvalid;
        }

        protected override bool PreValidate(ValidationContext<T> context, ValidationResult result)
        {
            // When the flag is set and the instance is null, one failure keyed "NullObject" is
            // recorded and returning false skips all rules; otherwise true lets validation
            // proceed.
            if(isNullInstanceInvalid && context.InstanceToValidate is null)
            {
                result.Errors.Add(new ValidationFailure(nullObjectKey, "Empty data is not valid."));
                return false;
            }

            return true;
        }
    }
}
