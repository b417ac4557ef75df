/*
 * Tests whether two date ranges intersect. A flag decides whether ranges that only share an
 * endpoint count as overlapping.
 */
using System;

namespace lanneno.Helpers
{
    public class DateTimeHelper
    {
        #region Quelle: http://stackoverflow.com/questions/13513932/algorithm-to-detect-overlapping-periods
        public static bool TimePeriodsOverlap(
            DateTime firstPeriodStart, DateTime firstPeriodEnd,
            DateTime secondPeriodStart, DateTime secondPeriodEnd, bool includeTouchingPeriods)
        {
            if (includeTouchingPeriods)
            {
                return firstPeriodStart <= secondPeriodEnd && secondPeriodStart <= firstPeriodEnd;
            }
            else
            {
                // The comparison here is strict. For 10:00–11:00 and 11:00–12:00 it checks 11:00 <
                // 11:00, which is false, so touching periods don't overlap.
                return firstPeriodStart < secondPeriodEnd && secondPeriodStart < firstPeriodEnd;
            }
        }
        #endregion
    }
}
