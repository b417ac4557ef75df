// Stand-in for Itenso.TimePeriod's TimeGapCalculator<T> (TimePeriodLibrary.NET is not served):
// the stretches between the given periods that no period covers (touching or overlapping periods leave no gap).
namespace Itenso.TimePeriod
{
    public class TimeGapCalculator<T> where T : TimeRange, new()
    {
        public TimePeriodCollection GetGaps(TimePeriodCollection periods)
        {
            var gaps = new TimePeriodCollection();
            var moments = new TimeLineMomentCollection(periods);
            var balance = 0;
            for (var i = 0; i < moments.Count; i++)
            {
                balance += moments[i].StartCount - moments[i].EndCount;
                if (balance == 0 && i + 1 < moments.Count)
                {
                    var gap = new T();
                    gap.Setup(moments[i].Moment, moments[i + 1].Moment);
                    gaps.Add(gap);
                }
            }
            return gaps;
        }
    }
}
