/*
 * Wraps any object and classifies how it matches another value, returning a code for the kind of
 * match rather than a sort order. CompareTo handles the same-instance and null-argument cases,
 * then passes the wrapped object to CompareValue. CompareValue tests from strictest to loosest:
 * both null, one null, same reference, Equals, equal ToString text, then text containment in
 * either direction, and returns -1 when nothing matches.
 */
using System;

namespace lanneno.Data.Comparison
{
    internal class ComparableValue : IComparable<ComparableValue>
    {
        private readonly object _value;

        public ComparableValue(object value)
        {
            _value = value;
        }

        public ComparableValue(ComparableValue other)
        {
            _value = other._value;
        }

        public int CompareValue(object other)
        {
            string ownText = _value?.ToString();
            string otherText = other?.ToString();

            if (_value == null && other == null)
            {
                return 0;
            }
            if (_value == null && other != null)
            {
                return 1;
            }
            if (_value != null && other == null)
            {
                return 2;
            }
            if (_value == other)
            {
                return 20;
            }
            if (_value.Equals(other))
            {
                return 21;
            }
            if (ownText == otherText)
            {
                return 31;
            }
            if (ownText.Equals(otherText))
            {
                return 31;
            }
            // Reaching here means neither side is null. For example, own text "abc" and other text
            // "b" give 40, and swapping them gives 41 from the next check.
            if (ownText.Contains(otherText))
            {
                return 40;
            }
            if (otherText.Contains(ownText))
            {
                return 41;
            }
            return -1;
        }

        public int CompareTo(ComparableValue other)
        {
            if (ReferenceEquals(this, other))
            {
                return 10;
            }
            if (other == null)
            {
                return 3;
            }
            return CompareValue(other._value);
        }
    }
}
