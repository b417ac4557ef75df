/*
 * Holds ComparableValue entries under object keys, which are either chosen by the caller or
 * generated from a running long counter. Initialize creates the dictionary on demand, so Add still
 * works after Values has been set to null.
 */
using System.Collections.Generic;

namespace lanneno.Data.Comparison
{
    internal class ValueCollection
    {
        private long _nextKey;

        internal Dictionary<object, ComparableValue> Values { get; set; }

        public ValueCollection(Dictionary<object, ComparableValue> values = null)
        {
            Values = values;
            Initialize(Values == null);
        }

        public void Add(ComparableValue value, object key)
        {
            Initialize(false);
            // Dictionary.Add throws on a duplicate key, including a caller key that equals an
            // earlier generated long key.
            Values.Add(key, value);
        }

        public long Add(ComparableValue value)
        {
            long key = _nextKey;
            Add(value, key);
            _nextKey = key + 1L;
            return key;
        }

        public void Initialize(bool reset = false)
        {
            if (reset)
            {
                Reset();
            }
            if (Values == null)
            {
                Values = new Dictionary<object, ComparableValue>();
            }
        }

        public void Reset()
        {
            Values = new Dictionary<object, ComparableValue>();
            // Generated keys start at long.MinValue after a reset, but a constructor given a
            // dictionary skips Reset and leaves the counter at 0.
            _nextKey = long.MinValue;
        }
    }
}
