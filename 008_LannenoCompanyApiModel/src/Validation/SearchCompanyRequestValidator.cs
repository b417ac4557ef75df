/*
 * Validates a search request: partner id, provider, country and data size are checked every time;
 * then, if a company ident is given, the ident and its fit to the requested provider are checked,
 * otherwise a non-null company filter is required.
 */
using Lanneno.Company.Api.Model.Models;
using Lanneno.Company.Api.Model.Requests;
using Lanneno.Common.Validation.Base;
using FluentValidation;

namespace Lanneno.Company.Api.Model.Validation
{
    public class SearchCompanyRequestValidator : BaseValidator<SearchCompanyRequest>
    {
        public SearchCompanyRequestValidator(bool isNullInstanceInvalid = false) 
            : base(isNullInstanceInvalid)
        {
            RuleFor(x => x.BusinessPartnerID).GreaterThan(0).WithName("Geschäftspartner-ID");
            
            // NotEmpty rejects 0, which no member uses; IsInEnum rejects other undefined numbers.
            RuleFor(x => x.RequestedDienstleister).NotEmpty().IsInEnum().WithName("Dienstleister");
            RuleFor(x => x.CountryCode).NotEmpty().IsInEnum().WithName("Länder-Code");

            // Only 0 fails here; negative sizes pass.
            RuleFor(x => x.RequestedDataSize).NotEmpty().WithName("Anzahl der Daten");

            When(x => x.CompanyIdent != null,
                () => RuleFor(x => x.CompanyIdent).SetValidator(new CompanyIdentValidator())
            );
            // Both values go into one object so Must sees them together; the When guard keeps the
            // helper from getting a null ident.
            When(
                x => x.CompanyIdent != null,
                () => RuleFor(x => new { x.CompanyIdent, x.RequestedDienstleister })
                    .Must(x => CheckCompanyIdentsForDienstleister(x.CompanyIdent, x.RequestedDienstleister))
                    .WithMessage("Keine gültigen Company-Ident-Daten für den angeforderten Dienstleister vorhanden.")
            );
            When(x => x.CompanyIdent == null,
                () => RuleFor(x => x.Company).NotNull().SetValidator(new CompanyValidator()).WithName("Firma-Filter")
            );
        }

        private bool CheckCompanyIdentsForDienstleister(CompanyIdent companyIdent, Dienstleister requestedDienstleister)
        {
            // The requested provider must be 1 or 2 and the ident's provider must be 1; for
            // example, requested 2 with ident provider 2 fails.
            return (requestedDienstleister == Dienstleister.Creditreform
                    || requestedDienstleister == Dienstleister.AllianzTrade) 
                   && companyIdent.Dienstleister == Dienstleister.Creditreform;
        }
    }
}
