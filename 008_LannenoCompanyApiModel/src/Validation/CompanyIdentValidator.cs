/*
 * FluentValidation rules for a company ident: the provider must be a defined, non-zero enum value
 * and the ident number must be non-empty.
 */
using Lanneno.Company.Api.Model.Models;
using Lanneno.Common.Validation.Base;
using FluentValidation;

namespace Lanneno.Company.Api.Model.Validation
{
    public class CompanyIdentValidator : BaseValidator<CompanyIdent>
    {
        /// <summary>
        /// The flag is handed unchanged to the base validator.
        /// </summary>
        public CompanyIdentValidator(bool isNullInstanceInvalid = false)
            : base(isNullInstanceInvalid)
        {
            RuleFor(x => x.Dienstleister).NotEmpty().IsInEnum().WithName("Dienstleister");
            RuleFor(x => x.IdentNr).NotEmpty().WithName("Ident-Nummer");
        }
    }
}
