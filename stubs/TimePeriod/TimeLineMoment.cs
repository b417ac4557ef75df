// Stand-in for Itenso.TimePeriod's ITimeLineMoment / TimeLineMomentCollection (TimePeriodLibrary.NET is not served):
// the distinct start and end moments of some periods, in time order, with how many periods start and end at each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Itenso.TimePeriod
{
    public interface ITimeLineMoment
    {
        DateTime Moment { get; }

        int StartCount { get; }

        int EndCount { get; }
    }

    internal class TimeLineMoment : ITimeLineMoment
    {
        public TimeLineMoment(DateTime moment)
        {
            Moment = moment;
        }

        public DateTime Moment { get; }

        public int StartCount { get; set; }

        public int EndCount { get; set; }
    }

    public class TimeLineMomentCollection : IEnumerable<ITimeLineMoment>
    {
        private readonly List<TimeLineMoment> moments;

        public TimeLineMomentCollection(IEnumerable<TimeRange> periods)
        {
            var byMoment = new SortedDictionary<DateTime, TimeLineMoment>();
            foreach (var period in periods)
            {
                Get(byMoment, period.Start).StartCount++;
                Get(byMoment, period.End).EndCount++;
            }
            moments = byMoment.Values.ToList();
        }

        public int Count => moments.Count;

        public ITimeLineMoment this[int index] => moments[index];

        public IEnumerator<ITimeLineMoment> GetEnumerator() => moments.Cast<ITimeLineMoment>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        private static TimeLineMoment Get(SortedDictionary<DateTime, TimeLineMoment> byMoment, DateTime moment)
        {
            if (!byMoment.TryGetValue(moment, out var item))
            {
                item = new TimeLineMoment(moment);
                byMoment.Add(moment, item);
            }
            return item;
        }
    }
}
