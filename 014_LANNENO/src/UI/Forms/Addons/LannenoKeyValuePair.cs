/*
 * Wraps object key/value pairs for display and lookup: each item shows its key as its text. The
 * list is filled in source order from a list or dictionary of pairs and searches its items
 * linearly in both directions. Plain lookups compare objects with ==, while the String lookups
 * compare ToString() texts. The single-result methods return the first match or null.
 */
using System.Collections.Generic;
using System.Linq;

namespace lanneno.UI.Forms.Addons
{
    public class LannenoKeyValuePair
    {
        public object Key;
        public object Value;

        public LannenoKeyValuePair()
        {
        }

        public LannenoKeyValuePair(object Key, object Value)
        {
            this.Key = Key;
            this.Value = Value;
        }

        public LannenoKeyValuePair(KeyValuePair<object, object> kvp)
        {
            Key = kvp.Key;
            Value = kvp.Value;
        }

        public static LannenoKeyValuePair FromKeyValuePair(KeyValuePair<object, object> kvp)
        {
            return new LannenoKeyValuePair(kvp);
        }

        public override string ToString()
        {
            // Key must be non-null, or ToString throws.
            return Key.ToString();
        }
    }

    internal class LannenoKeyValuePairComparer : IComparer<LannenoKeyValuePair>
    {
        #region IComparer<LannenoKeyValuePair> Members

        public int Compare(LannenoKeyValuePair x, LannenoKeyValuePair y)
        {
            // Orders by the keys' texts with culture-sensitive string comparison, so numeric keys
            // sort as text: "10" comes before "9".
            return x.Key.ToString().CompareTo(y.Key.ToString());
        }

        #endregion IComparer<LannenoKeyValuePair> Members
    }

    public class LannenoKeyValuePairList : List<LannenoKeyValuePair>
    {
        public LannenoKeyValuePairList()
        {
        }

        public LannenoKeyValuePairList(List<KeyValuePair<object, object>> kvpList)
        {
            Init(kvpList.ToArray());
        }

        public LannenoKeyValuePairList(Dictionary<object, object> dic)
        {
            // Dictionary.ToArray yields the dictionary's enumeration order, which becomes the list
            // order.
            Init(dic.ToArray());
        }

        public object GetKeyByStringValue(string value)
        {
            // Needed because GetKeysByStringValue returns null, not an empty list, for null or
            // empty text, and Count would then throw.
            if (string.IsNullOrEmpty(value)) return null;

            var resultKeys = GetKeysByStringValue(value);
            if (resultKeys.Count > 0)
            {
                return resultKeys[0];
            }
            else
            {
                return null;
            }
        }

        public object GetKeyByValue(object value)
        {
            var resultKeys = GetKeysByValue(value);
            if (resultKeys.Count > 0)
            {
                return resultKeys[0];
            }
            else
            {
                return null;
            }
        }

        public List<object> GetKeysByStringValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return null;

            var res = new List<object>();

            foreach (var lanneno in this)
            {
                // Every item's Value must be non-null, since ToString is called on it; all
                // matching keys are collected in list order.
                if (lanneno.Value.ToString() == value)
                {
                    res.Add(lanneno.Key);
                }
            }
            return res;
        }

        public List<object> GetKeysByValue(object value)
        {
            var res = new List<object>();

            foreach (var lanneno in this)
            {
                // == on object is reference equality: two separately boxed 5s, or equal strings
                // held in different instances, do not match.
                if (lanneno.Value == value)
                {
                    res.Add(lanneno.Key);
                }
            }
            return res;
        }

        public object GetValueByKey(object key)
        {
            var resultKeys = GetValuesByKey(key);
            if (resultKeys.Count > 0)
            {
                return resultKeys[0];
            }
            else
            {
                return null;
            }
        }

        public object GetValueByStringKey(string key)
        {
            if (string.IsNullOrEmpty(key)) return null;

            var resultKeys = GetValuesByStringKey(key);
            if (resultKeys.Count > 0)
            {
                return resultKeys[0];
            }
            else
            {
                return null;
            }
        }

        public List<object> GetValuesByKey(object key)
        {
            var res = new List<object>();

            foreach (var lanneno in this)
            {
                // Uses the same reference comparison as GetKeysByValue, applied to keys.
                if (lanneno.Key == key)
                {
                    res.Add(lanneno.Value);
                }
            }
            return res;
        }

        public List<object> GetValuesByStringKey(string key)
        {
            var res = new List<object>();

            foreach (var lanneno in this)
            {
                // An empty key is not screened here, unlike the single-result wrapper; every
                // item's Key must be non-null.
                if (lanneno.Key.ToString() == key)
                {
                    res.Add(lanneno.Value);
                }
            }
            return res;
        }

        private void Init(KeyValuePair<object, object>[] kvpArray)
        {
            foreach (var kvp in kvpArray)
            {
                Add(new LannenoKeyValuePair(kvp));
            }
        }
    }
}
