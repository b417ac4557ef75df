// Stand-in for Itenso.TimePeriod's TimePeriodCollection (TimePeriodLibrary.NET is not served).
using System.Collections.ObjectModel;

namespace Itenso.TimePeriod
{
    public class TimePeriodCollection : Collection<TimeRange>
    {
    }
}
