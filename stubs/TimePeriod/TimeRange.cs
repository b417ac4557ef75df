// Stand-in for Itenso.TimePeriod's TimeRange (TimePeriodLibrary.NET is not served): a period between two moments.
using System;

namespace Itenso.TimePeriod
{
    public class TimeRange
    {
        public TimeRange()
            : this(DateTime.MinValue, DateTime.MaxValue, false)
        {
        }

        public TimeRange(DateTime start, DateTime end, bool readOnly = false)
        {
            // Like the library, a reversed pair is put into order.
            Setup(start, end);
            IsReadOnly = readOnly;
        }

        public DateTime Start { get; private set; }

        public DateTime End { get; private set; }

        public bool IsReadOnly { get; }

        public TimeSpan Duration => End - Start;

        internal void Setup(DateTime start, DateTime end)
        {
            Start = start <= end ? start : end;
            End = start <= end ? end : start;
        }
    }
}
