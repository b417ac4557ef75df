/*
 * Requires an Email's address to be present, and runs IsValidEmailAddress only on a non-blank
 * address, so a blank one reports a single error rather than two. A static helper separately tests
 * for a lanvedex domain.
 */
using Lanneno.Common.Validation.Extensions;
using lanneno.Data.Entities.EMailAdressen;
using FluentValidation;
using System;
using System.Text.RegularExpressions;

namespace lanneno.Data.Validation.Email
{
    /// <summary>
    /// Validator für E-Mail-Adressen
    /// </summary>
    public class EmailValidator : AbstractValidator<Entities.EMailAdressen.Email>
    {
        public EmailValidator()
        {
            this.RuleFor(e => e.EmailAdresse).NotEmpty();
            this.RuleFor(e => e.EmailAdresse).
                IsValidEmailAddress().
                When(

                e => !string.IsNullOrWhiteSpace(e.EmailAdresse));
        }

        public static bool IsLanvedexDomain(string email)
        {
            return LanvedexMailaddressRegex.IsMatch(email);
        }
        private static readonly Regex LanvedexMailaddressRegex = new Regex(@"@lanvedex\.(de|at|ch|com)$", RegexOptions.IgnoreCase, TimeSpan.FromSeconds(30));
    }
}
