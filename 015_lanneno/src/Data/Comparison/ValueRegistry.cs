/*
 * Groups ValueCollections under collection keys and compares one value against every entry of a
 * chosen collection. AddValue ignores an unknown collection key, and Compare returns null for one.
 * Otherwise Compare returns a new dictionary keyed like the collection, with one result per stored
 * entry.
 */
using System.Collections.Generic;

namespace lanneno.Data.Comparison
{
    internal class ValueRegistry
    {
        private readonly Dictionary<object, ValueCollection> _collections = new Dictionary<object, ValueCollection>();

        public void AddValue(object collectionKey, ComparableValue value, object key)
        {
            ValueCollection collection;
            if (_collections.TryGetValue(collectionKey, out collection))
            {
                collection.Add(value, key);
            }
        }

        public void UpdateValue(object collectionKey, ComparableValue value, object key)
        {
        }

        public Dictionary<object, ComparisonResult> Compare(object collectionKey, ComparableValue value)
        {
            Dictionary<object, ComparisonResult> results = null;
            ValueCollection collection;
            if (_collections.TryGetValue(collectionKey, out collection))
            {
                results = new Dictionary<object, ComparisonResult>();
                foreach (KeyValuePair<object, ComparableValue> entry in collection.Values)
                {
                    // The stored value is the receiver, so the result is the stored entry's
                    // CompareTo code cast to ComparisonResult. A null argument gives code 3 for
                    // every entry.
                    results.Add(entry.Key, (ComparisonResult)entry.Value.CompareTo(value));
                }
            }
            return results;
        }
    }
}
