using System.Net;
using System.Text;

namespace lanneno.Data.WebPasswordVerification
{
    /// <summary>
    /// Values of the password reset e-mail: the link the customer opens to set a new password.
    /// </summary>
    public class WebPasswortResetData
    {
        public WebPasswortResetData(string url)
        {
            Url = url;
        }

        public string Url { get; }
    }

    /// <summary>
    /// Text template of the password reset e-mail (the template file itself is not part of the
    /// sources): TransformText renders an HTML body around the reset link.
    /// </summary>
    public partial class WebPasswortReset
    {
        private readonly WebPasswortResetData data;

        public WebPasswortReset(WebPasswortResetData data)
        {
            this.data = data;
        }

        public virtual string TransformText()
        {
            string url = WebUtility.HtmlEncode(data.Url ?? "");
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<html>");
            sb.AppendLine("<body>");
            sb.AppendLine("<p>Zum Zurücksetzen Ihres Passworts öffnen Sie bitte den folgenden Link:</p>");
            sb.Append("<p><a href=\"").Append(url).Append("\">").Append(url).AppendLine("</a></p>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");
            return sb.ToString();
        }
    }
}
