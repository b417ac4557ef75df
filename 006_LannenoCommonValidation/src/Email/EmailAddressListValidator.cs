/*
 * Validates a semicolon-separated list of e-mail addresses by checking each trimmed entry with the
 * inherited IsValidEmail; both IsValid overrides route to the same static check.
 */
using FluentValidation;

namespace Lanneno.Common.Validation.Email
{
    public class EmailAddressListValidator<T> : EmailAddressValidator<T>
    {
        public override string Name
        {
            get { return "Email Adressen"; }
        }

        public override bool IsValid(ValidationContext<T> context, string value)
        {
            return IsValidEmailList(value);
        }

        public override bool IsValid(string value)
        {
            return IsValidEmailList(value);
        }

        public static bool IsValidEmailList(string value)
        {
            if (value == null) return false;

            var mails = value.Split(';');
            bool isValid = true;
            foreach (string mail in mails)
            {
                isValid = IsValidEmail(mail.Trim());
                if (!isValid) break;
            }

            return isValid;
        }
    }
}
