using System.Text.RegularExpressions;
using FluentValidation;
using FluentValidation.Validators;

namespace Lanneno.Common.Validation.Email
{
    public class JwtTokenValidator<T> : PropertyValidator<T, string>
    {
        /// <summary>
        ///     JWT token
        /// </summary>
        private static Regex jwtTokenRegex;

        /// <summary>
        /// The regex is built once per closed generic type, because each T has its own static
        /// field.
        /// </summary>
        static JwtTokenValidator()
        {
            InitializeRegex();
        }

        public override string Name
        {
            get { return "Lanneno-Access-Token"; }
        }

        /// <summary>
        ///     Initializes the reg ex
        /// </summary>
        private static void InitializeRegex()
        {
            // Requires two dot-terminated segments followed by a final segment that may be empty.
            // All three segments allow '_' and '-'.
            jwtTokenRegex = new Regex("^([a-zA-Z0-9_\\-=+\\/]+\\.){2}([a-zA-Z0-9_\\-\\+\\/=]*)$");
        }

        /// <summary>
        ///     Check that a string is not empty and has the format of an jwt token
        /// </summary>
        /// <param name="context"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override bool IsValid(ValidationContext<T> context, string value)
        {
            return IsJwtTokenValid(value);
        }

        protected override string GetDefaultMessageTemplate(string errorCode)
        {
            return "'{PropertyName}' entspricht keinem gültigem Format.";
        }

        internal static bool IsJwtTokenValid(string jwtToken)
        {
            // Null, empty and whitespace-only values are rejected without running the regex.
            if (string.IsNullOrWhiteSpace(jwtToken))
            {
                return false;
            }

            // Surrounding whitespace is removed before matching, so padded tokens still pass, but
            // whitespace inside a token fails.
            jwtToken = jwtToken.Trim();
            return jwtTokenRegex.IsMatch(jwtToken);
        }
    }
}
