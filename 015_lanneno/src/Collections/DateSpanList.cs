using System;

namespace lanneno.Collections
{
    /// <summary>
    /// Class to managed List Of DateSpan
    /// </summary>
    public class DateSpanList : System.Collections.Generic.List<DateSpan>
    {
        /// <summary>
        /// Combines multiple DateSpan entries into a single entry if their dates are contiguous and create a new DateSpanList .
        /// </summary>
        /// <returns>A DateSpanList</returns>
        public DateSpanList CombinedList()
        {
            // create result list
            DateSpanList tmpResult = new DateSpanList();

            // This is a single pass in list order. Each item extends the first result span that
            // touches it by one day, or is added as a clone; spans are not merged with each other
            // afterwards. For example, 1–5 then 6–9 gives 1–9.
            foreach (DateSpan item in this)
            {
                DateSpan beforeItem = item;
                DateTime dateBefore = beforeItem.Start.AddDays(-1);

                DateSpan nextItem = item;
                DateTime dateNext = nextItem.End.AddDays(1);

                // nothing is in the result list, just add the first entry
                if (tmpResult.Count == 0)
                {
                    // On the first iteration this[0] is the current item. It is cloned so that
                    // editing results leaves the source unchanged.
                    tmpResult.Add((DateSpan)this[0].Clone());
                    continue;
                }

                bool combined = false;
                foreach (DateSpan entry in tmpResult)
                {
                    // Dates are compared exactly, so a time-of-day difference prevents a merge.
                    if (entry.Start == dateNext)
                    {
                        entry.Start = item.Start;
                        combined = true;
                        break;
                    }
                    if (entry.End == dateBefore)
                    {
                        entry.End = item.End;
                        combined = true;
                        break;
                    }
                }
                if (!combined)
                    tmpResult.Add((DateSpan)item.Clone());
            }

            // return result
            return tmpResult;
        }
    }
}
