using System.Collections.Generic;
using Lanneno.Fax.Api.Model.Faxes;
using Lanneno.Fax.Api.Model.Validation;
using Xunit;

namespace Lanneno.Tests
{
    public class FaxValidatorTests
    {
        [Fact]
        public void PhoneNumberMustBeNumeric()
        {
            var request = new FaxQueueRequest { PhoneNumber = "0301234x67", Attachments = new List<File> { new File() } };
            var result = new FaxQueueRequestValidator().Validate(request);
            Assert.Contains(result.Errors, e => e.PropertyName == nameof(FaxQueueRequest.PhoneNumber));
        }
    }
}
