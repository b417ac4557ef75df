using System;
using System.Net;
using System.Net.Security;

namespace lanneno.Extensions
{
    /// <summary>
    /// Extensions used by frmLadeEdit and frmLadeAs: decimals and texts as short, and the
    /// check that a data-sheet link still has a valid (not expired) server certificate.
    /// </summary>
    public static class LadeEditExtensions
    {
        public static short ToShort(this decimal value) => Convert.ToInt16(value);

        /// <summary>
        /// A number given as text, e.g. the calendar week "12"; non-numeric text throws.
        /// </summary>
        public static short ToShort(this string value) => Convert.ToInt16(value);

        /// <summary>
        /// True when the link is https and its server presents a certificate without errors
        /// (not expired, trusted, matching the host). Unreachable links count as not valid.
        /// </summary>
        public static bool HasValidCertificate(this string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out Uri uri) || uri.Scheme != Uri.UriSchemeHttps)
            {
                return false;
            }
            bool valid = false;
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(uri);
                request.Method = "HEAD";
                request.Timeout = 10000;
                request.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
                {
                    valid = certificate != null && errors == SslPolicyErrors.None;
                    return true;
                };
                using (request.GetResponse())
                {
                }
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // An HTTP error status still came over a checked connection.
                ex.Response.Dispose();
            }
            catch (WebException)
            {
                return false;
            }
            return valid;
        }
    }
}
