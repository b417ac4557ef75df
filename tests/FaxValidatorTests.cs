using System;
using System.Collections.Generic;
using Lanneno.Fax.Api.Model.Faxes;
using Lanneno.Fax.Api.Model.Validation;
using Xunit;

namespace Lanneno.Tests
{
    public class FaxValidatorTests
    {
        private static File ValidFile() => new File { FileName = "a.pdf", Content = "QUJD" };

        private static FaxQueueRequest ValidRequest() => new FaxQueueRequest { PhoneNumber = "0301234567", Attachments = new List<File> { ValidFile() } };

        [Fact]
        public void PhoneNumberMustBeNumeric()
        {
            var request = new FaxQueueRequest { PhoneNumber = "0301234x67", Attachments = new List<File> { new File() } };
            var result = new FaxQueueRequestValidator().Validate(request);
            Assert.Contains(result.Errors, e => e.PropertyName == nameof(FaxQueueRequest.PhoneNumber));
        }

        [Fact]
        public void ValidRequestPasses()
        {
            Assert.True(new FaxQueueRequestValidator().Validate(ValidRequest()).IsValid);
        }

        [Theory]
        [InlineData("")]                 // must be present
        [InlineData("030123")]           // shorter than 7
        [InlineData("0301234567890123")] // longer than 15
        [InlineData("-301234567")]       // negative number
        public void PhoneNumberRules(string phoneNumber)
        {
            var request = ValidRequest();
            request.PhoneNumber = phoneNumber;
            var result = new FaxQueueRequestValidator().Validate(request);
            Assert.Contains(result.Errors, e => e.PropertyName == nameof(FaxQueueRequest.PhoneNumber));
        }

        [Fact]
        public void AttachmentsMustNotBeEmpty()
        {
            var request = ValidRequest();
            request.Attachments = new List<File>();
            var result = new FaxQueueRequestValidator().Validate(request);
            Assert.Contains(result.Errors, e => e.PropertyName == nameof(FaxQueueRequest.Attachments));
        }

        [Fact]
        public void PriorityMustBeDefined()
        {
            var request = ValidRequest();
            request.Priority = (Priority)0;
            var result = new FaxQueueRequestValidator().Validate(request);
            Assert.Contains(result.Errors, e => e.PropertyName == nameof(FaxQueueRequest.Priority));
        }

        [Fact]
        public void EachAttachmentIsValidatedAsFile()
        {
            var request = ValidRequest();
            request.Attachments = new List<File> { ValidFile(), new File { FileName = "", Content = "QUJD" } };
            var result = new FaxQueueRequestValidator().Validate(request);
            Assert.Contains(result.Errors, e => e.PropertyName == "Attachments[1].FileName");
        }

        [Theory]
        [InlineData("", "QUJD", nameof(File.FileName))]  // file name must be present
        [InlineData("a.pdf", "", nameof(File.Content))]  // content must be present
        [InlineData("a.pdf", "QUJDR", nameof(File.Content))] // base64 length not a multiple of 4
        [InlineData("a.pdf", "QU!D", nameof(File.Content))]  // character outside base64
        public void FileRules(string fileName, string content, string property)
        {
            Assert.True(new FileValidator().Validate(ValidFile()).IsValid);
            var result = new FileValidator().Validate(new File { FileName = fileName, Content = content });
            Assert.Contains(result.Errors, e => e.PropertyName == property);
        }

        [Fact]
        public void NullInstanceFailsOnlyWhenFlagged()
        {
            var validator = new FileValidator(isNullInstanceInvalid: true);
            var result = validator.Validate((File)null);
            Assert.Contains(result.Errors, e => e.PropertyName == validator.NullObjectKey);
            Assert.ThrowsAny<Exception>(() => new FileValidator().Validate((File)null));
        }
    }
}
