/*
 * Accepts only absolute http, https or ftp URLs: IsValidUrl rejects null, blank or
 * whitespace-containing strings, then UrlCreationWasSuccessful parses with Uri.TryCreate and
 * checks the scheme; both IsValid overloads delegate to it.
 */
using System;
using System.Linq;
using FluentValidation;
using FluentValidation.Validators;

namespace Lanneno.Common.Validation.Url
{
    public class UrlValidator<T> : PropertyValidator<T, string>
    {
        public override string Name
        {
            get { return "Url"; }
        }

        public override bool IsValid(ValidationContext<T> context, string value)
        {
            return IsValidUrl(value);
        }

        public virtual bool IsValid(string value)
        {
            return IsValidUrl(value);
        }

        public static bool IsValidUrl(string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
            {
                if (!value.Any(y => char.IsWhiteSpace(y)))
                {
                    return UrlCreationWasSuccessful(value);
                }
            }

            return false;
        }

        protected override string GetDefaultMessageTemplate(string errorCode)
        {
            return "'{PropertyName}' entspricht keiner gültigen Url.";
        }

        private static bool UrlCreationWasSuccessful(string url)
        {
            if (Uri.TryCreate(url, UriKind.Absolute, out var uri))
            {
                if (uri?.Scheme == Uri.UriSchemeHttp ||
                    uri?.Scheme == Uri.UriSchemeHttps ||
                    uri?.Scheme == Uri.UriSchemeFtp)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
