/*
 * Validates a company filter by requiring a name of at least two characters; the other fields are
 * not checked.
 */
using Lanneno.Company.Api.Model.Models;
using Lanneno.Common.Validation.Base;
using FluentValidation;

namespace Lanneno.Company.Api.Model.Validation
{
    public class CompanyValidator : BaseValidator<Models.Company>
    {
        public CompanyValidator(bool isNullInstanceInvalid = false) 
            : base(isNullInstanceInvalid)
        {
            RuleFor(x => x.Name).MinimumLength(2);
        }
    }
}
