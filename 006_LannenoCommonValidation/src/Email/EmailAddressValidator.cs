using System;
using System.Net.Mail;
using FluentValidation;
using FluentValidation.Validators;

namespace Lanneno.Common.Validation.Email
{
    public class EmailAddressValidator<T> : PropertyValidator<T, string>
    {
        public override string Name
        {
            get { return "Email Adresse"; }
        }

        public override bool IsValid(ValidationContext<T> context, string value)
        {
            return IsValidEmail(value);
        }

        public virtual bool IsValid(string value)
        {
            return IsValidEmail(value);
        }

        /// <summary>
        /// Null, empty and whitespace-only input is invalid; otherwise the value must parse as one
        /// address with no display name or surrounding text.
        /// </summary>
        public static bool IsValidEmail(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            try
            {
                return new MailAddress(value).Address == value;
            }
            catch (FormatException)
            {
                return false;
            }
        }

        protected override string GetDefaultMessageTemplate(string errorCode)
        {
            return "'{PropertyName}' entspricht keiner gültigen E-Mail Adresse.";
        }
    }
}
