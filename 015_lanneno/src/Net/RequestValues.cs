/*
 * Extends NameValueCollection with helpers that join entries into key=value pairs separated by
 * '&', sorted for query strings and in insertion order for form bodies; keys and values are
 * appended without URL encoding.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;

namespace lanneno.Net
{
    public class RequestValues : NameValueCollection
    {
        public List<string> getKeyList()
        {
            List<string> keys = new List<string>();
            for (int i = 0; i < this.Count; i++)
            {
                string key = Keys[i];
                keys.Add(key);
            }
            return keys;
        }

        /// <summary>
        /// List.Sort uses the current culture's string comparison: entries b=2 then a=1 give
        /// "a=1&amp;b=2", while toPostString gives "b=2&amp;a=1"; an empty collection yields an
        /// empty string.
        /// </summary>
        public string toGetString()
        {
            List<string> keys = getKeyList();
            keys.Sort();

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < keys.Count; i++)
            {
                if (i > 0) sb.Append("&");
                string key = keys[i];
                sb.Append(key).Append("=").Append(this[key]);
            }
            return sb.ToString();
        }

        public string toPostString()
        {
            List<string> keys = getKeyList();

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < keys.Count; i++)
            {
                if (i > 0) sb.Append("&");
                string key = keys[i];
                sb.Append(key).Append("=").Append(this[key]);
            }
            return sb.ToString();
        }
    }
}
