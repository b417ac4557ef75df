/*
 * Holds status entries as integer keys with string values, and renders the entries, the keys or
 * the values as comma-separated text.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization.Json;
using lanneno.Data.Entities.AS;
using lanneno.Data.Repositories.AS;
using lanneno.SQL;
using Newtonsoft.Json.Linq;

namespace lanneno.Abnahmestellen
{
    public class ASMitStatus
    {
        /// <summary>
        /// Created empty in the constructor and handed out by reference through StatusDictionary,
        /// so callers can change its contents directly.
        /// </summary>
        private readonly Dictionary<int, string> fStatusDictionary;

        public Dictionary<int, string> StatusDictionary
        {
            get { return fStatusDictionary; }
        }


        public override string ToString()
        {
            // Each entry prints in KeyValuePair form, so keys 1 and 2 give "[1, A], [2, B]".
            return string.Join(", ", StatusDictionary);
        }

        /// <summary>
        /// Keeps the value already stored for a key. A later pair with the same key is ignored
        /// rather than overwriting it or throwing, as Dictionary.Add would.
        /// </summary>
        public void AddIfNotExists(KeyValuePair<int, string> val)
        {
            if (!StatusDictionary.ContainsKey(val.Key))
            {
                StatusDictionary.Add(val.Key, val.Value);
            }
        }

        public string KeysToString()
        {
            return string.Join(", ", StatusDictionary.Keys);
        }

        public string ValuesToString()
        {
            return string.Join(", ", StatusDictionary.Values);
        }


        public ASMitStatus()
        {
            this.fStatusDictionary = new Dictionary<int, string>();
        }
    }
}
