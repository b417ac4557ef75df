using System;
using System.Collections.Generic;
using Lanneno.Company.Api.Model.Models;
using Lanneno.Company.Api.Model.Requests;
using Lanneno.Company.Api.Model.Validation;
using Xunit;

namespace Lanneno.Tests
{
    public class CompanyValidatorTests
    {
        [Theory]
        [InlineData("AB", true)]
        [InlineData("A", false)] // name shorter than 2
        public void CompanyNameHasTwoCharactersAtLeast(string name, bool valid)
        {
            Assert.Equal(valid, new CompanyValidator().Validate(new Company.Api.Model.Models.Company { Name = name }).IsValid);
        }

        [Fact]
        public void NullCompanyFailsOnlyWhenFlagged()
        {
            var result = new CompanyValidator(isNullInstanceInvalid: true).Validate((Company.Api.Model.Models.Company)null);
            Assert.Contains(result.Errors, e => e.PropertyName == "NullObject");
            Assert.ThrowsAny<Exception>(() => new CompanyValidator().Validate((Company.Api.Model.Models.Company)null));
        }

        [Theory]
        [InlineData(Dienstleister.Creditreform, "4711", null)]
        [InlineData((Dienstleister)0, "4711", nameof(CompanyIdent.Dienstleister))] // empty
        [InlineData((Dienstleister)9, "4711", nameof(CompanyIdent.Dienstleister))] // not defined
        [InlineData(Dienstleister.Creditreform, " ", nameof(CompanyIdent.IdentNr))]
        public void CompanyIdentRules(Dienstleister dienstleister, string identNr, string failingProperty)
        {
            var result = new CompanyIdentValidator().Validate(new CompanyIdent { Dienstleister = dienstleister, IdentNr = identNr });
            if (failingProperty == null)
            {
                Assert.True(result.IsValid);
            }
            else
            {
                Assert.Contains(result.Errors, e => e.PropertyName == failingProperty);
            }
        }

        private static SearchCompanyRequest ValidSearch() => new SearchCompanyRequest
        {
            BusinessPartnerID = 1,
            RequestedDienstleister = Dienstleister.Creditreform,
            RequestedDataSize = 1,
            Company = new Company.Api.Model.Models.Company { Name = "Acme" },
        };

        private static readonly Dictionary<string, Action<SearchCompanyRequest>> SearchFaults = new Dictionary<string, Action<SearchCompanyRequest>>
        {
            { "BusinessPartnerID", r => r.BusinessPartnerID = 0 },
            { "RequestedDienstleister", r => r.RequestedDienstleister = 0 },
            { "CountryCode", r => r.CountryCode = 0 },
            { "RequestedDataSize", r => r.RequestedDataSize = 0 },
            { "Company", r => r.Company = null },                                  // required without ident
            { "Company.Name", r => r.Company.Name = "A" },
            { "CompanyIdent.IdentNr", r => r.CompanyIdent = new CompanyIdent { Dienstleister = Dienstleister.Creditreform, IdentNr = "" } },
        };

        [Theory]
        [InlineData("BusinessPartnerID")]
        [InlineData("RequestedDienstleister")]
        [InlineData("CountryCode")]
        [InlineData("RequestedDataSize")]
        [InlineData("Company")]
        [InlineData("Company.Name")]
        [InlineData("CompanyIdent.IdentNr")]
        public void SearchRequestRules(string failingProperty)
        {
            Assert.True(new SearchCompanyRequestValidator().Validate(ValidSearch()).IsValid);
            var request = ValidSearch();
            SearchFaults[failingProperty](request);
            var result = new SearchCompanyRequestValidator().Validate(request);
            Assert.Contains(result.Errors, e => e.PropertyName == failingProperty);
        }

        [Theory]
        [InlineData(Dienstleister.AllianzTrade, Dienstleister.Creditreform, true)]  // Creditreform ident for an AllianzTrade search
        [InlineData(Dienstleister.Creditreform, Dienstleister.AllianzTrade, false)] // AllianzTrade idents are not accepted
        public void SearchByIdentNeedsCreditreformIdent(Dienstleister requested, Dienstleister identDienstleister, bool valid)
        {
            var request = ValidSearch();
            request.Company = null;
            request.RequestedDienstleister = requested;
            request.CompanyIdent = new CompanyIdent { Dienstleister = identDienstleister, IdentNr = "4711" };
            Assert.Equal(valid, new SearchCompanyRequestValidator().Validate(request).IsValid);
        }
    }
}
