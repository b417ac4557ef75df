/*
 * Fills placeholder tokens in a text with values for a company: a site ID, the company name, the
 * member number, and two login links built from one-time codes. ReplaceAllPlatzhalter runs the
 * replacements as a fixed chain, each taking the previous result. The link replacements first
 * check for their token, ignoring case under the current culture, and generate a code only when it
 * occurs. They throw when no code can be made. Links are built against the portal base URL given
 * to the constructor.
 */
using lanneno.Authorization;
using System;
using System.Globalization;

namespace lanneno.Data.Services.Platzhalter
{
    using Data.WebClickOnceCodes;

    using static Data.WebClickOnceCodes.WebClickOnceCodesDataHandler;

    public class PlatzhalterService
    {
        private readonly string _mitgliederportalBaseUrl;

        public PlatzhalterService(string mitgliederportalBaseUrl)
        {
            _mitgliederportalBaseUrl = mitgliederportalBaseUrl;
        }

        public string ReplaceAllPlatzhalter(string source, long firmaId, long? asId, string firmenName)
        {
            var buffer = source;

            buffer = ReplaceAsidPlatzhalter(buffer, asId);
            buffer = ReplaceFirmenName(buffer, firmenName);
            buffer = ReplaceMitgliedsnummerPlatzhalter(buffer, firmaId);
            buffer = ReplaceHashLinkPlatzhalter(buffer, firmaId, asId);
            buffer = ReplaceHashAbneuAbschlagsLink(buffer, firmaId);

            return buffer;
        }

        private string ReplaceAsidPlatzhalter(string source, long? asId)
        {
            // A null asId becomes 0, so the token is replaced with "0" rather than left in place.
            return source.Replace(Constants.Platzhalter_ReEntsorgungsstelleID, asId.GetValueOrDefault().ToString());
        }

        private string ReplaceMitgliedsnummerPlatzhalter(string source, long firmaId)
        {
            return source.Replace(Constants.Platzhalter_ReMitgliedsnummer, firmaId.ToString());
        }

        private string ReplaceFirmenName(string source, string firmaName)
        {
            // In .NET, a null firmaName as the replacement removes every occurrence of the token.
            return source.Replace(Constants.Platzhalter_ReMitgliedsfirma, firmaName);
        }

        private string ReplaceHashLinkPlatzhalter(string source, long firmaid, long? asid)
        {
            if (CultureInfo.CurrentCulture.CompareInfo.IndexOf(source, Constants.Platzhalter_ReHashLink, CompareOptions.IgnoreCase) >= 0)
            {
                var codeHandler = new WebClickOnceCodesDataHandler();
                ClickOnceCode code = null;

                // With a nonzero company ID and no site ID (null or 0), a member-login code is
                // issued for the company. Example: firmaid 5 and asid null give a MitgliederLogin
                // code for "5".
                if (firmaid != default(long))
                {
                    if (!asid.HasValue || asid.Value == default(long))
                    {
                        code = codeHandler.GenerateCode(enumClickOnceCodeAction.MitgliederLogin, firmaid.ToString(), 90);
                    }
                }

                // A nonzero site ID instead yields a site-login code. Example: firmaid 5 and asid
                // 7 give an AsIdLogin code for "7".
                if (firmaid != default(long) && asid.HasValue && asid.Value != default(long))
                {
                    code = codeHandler.GenerateCode(enumClickOnceCodeAction.AsIdLogin, asid.Value.ToString(), 90);
                }
                
                // A company ID of 0 leaves code null in both branches, so a text containing the
                // token with such input raises an ArgumentException.
                if (code == null)
                {
                    throw new ArgumentException("Code kann nicht generiert werden!");
                }

                return source.Replace(Constants.Platzhalter_ReHashLink, code.GetUrl(_mitgliederportalBaseUrl));
            }
            return source;
        }

        private string ReplaceHashAbneuAbschlagsLink(string source, long firmaid)
        {
            if (CultureInfo.CurrentCulture.CompareInfo.IndexOf(source, Constants.Platzhalter_ReAbneuAbschlagsLink, CompareOptions.IgnoreCase) >= 0)
            {
                var codeHandler = new WebClickOnceCodesDataHandler();
                ClickOnceCode code = null;

                // Only a nonzero company ID yields an adjustment-login code. A company ID of 0
                // reaches the exception below.
                if (firmaid != default(long))
                {
                    code = codeHandler.GenerateCode(enumClickOnceCodeAction.AbschlagsanpassungLogin, firmaid.ToString(), 90);
                }
                
                if (code == null)
                {
                    throw new ArgumentException("Code kann nicht generiert werden!");
                }

                return source.Replace(Constants.Platzhalter_ReAbneuAbschlagsLink, code.GetUrl(_mitgliederportalBaseUrl));
            }
            return source;
        }
    }
}
