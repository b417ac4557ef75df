
/*
 * Builds the body text of the verification e-mail from a URL using the WebPasswortReset template.
 */
namespace lanneno.Data.WebPasswordVerification
{
    public static class PasswordVerification
    {
        public static string GetVerificationEmailText(string Url)
        {
            WebPasswortReset transformer = new WebPasswortReset(new WebPasswortResetData(Url));
            return transformer.TransformText();
        }
    }
}
