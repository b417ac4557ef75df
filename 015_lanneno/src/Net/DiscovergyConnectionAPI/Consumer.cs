/*
 * Holds an API consumer's key, secret, owner, principal and extra JSON attributes as plain
 * properties; DiscovergyRequest fills it from JSON and passes Key and Secret into its OAuth
 * parameters.
 */
using Newtonsoft.Json.Linq;

namespace lanneno.Net.DiscovergyConnectionAPI
{
    public class Consumer
    {
        private JObject _attributes;
        private string _key;
        private string _owner;
        private Principal _principal;
        private string _secret;

        public JObject Attributes { get => _attributes; set => _attributes = value; }
        public string Key { get => _key; set => _key = value; }
        public string Owner { get => _owner; set => _owner = value; }
        public Principal Principal { get => _principal; set => _principal = value; }
        public string Secret { get => _secret; set => _secret = value; }
    }
}
