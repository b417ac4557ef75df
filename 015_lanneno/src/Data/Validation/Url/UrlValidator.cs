/*
 * Checks a URL string with two independent rules. It must contain no whitespace, and it must parse
 * as an absolute URI whose scheme is http, https or ftp.
 */
using FluentValidation;
using System;
using System.Linq;

namespace lanneno.Data.Validation.Url
{
    public class UrlValidator : AbstractValidator<string>
    {
        public UrlValidator()
        {
            RuleFor(x => x).Must(x => !x.Any(y => char.IsWhiteSpace(y))).WithMessage(url => "Die URL '" + url + "' darf keine Leerzeichen enthalten.");
            RuleFor(x => x).Must(a => IsValidUrl(a)).WithMessage(url => "Die URL '" + url + "' darf nur Zeichen aus den folgenden Gruppen enthalten: a-z,A-Z,0-9,;,,,/,?,:,@,&,=,+,$,-,_,.,!,~,*,(,),#");
        }

        private bool IsValidUrl(string a)
        {
            return Uri.TryCreate(a, UriKind.Absolute, out Uri b) &&
                (b.Scheme == Uri.UriSchemeHttp || b.Scheme == Uri.UriSchemeHttps || b.Scheme == Uri.UriSchemeFtp);
        }
    }
}
