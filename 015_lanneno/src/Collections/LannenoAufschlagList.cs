using System;
using System.Collections.Generic;
using lanneno.Data.LannenoAufschlag;

namespace lanneno.Collections
{
    public class LannenoAufschlagList : List<LannenoAufschlag>
    {
        public LannenoAufschlagList() { }
        public LannenoAufschlagList(IEnumerable<LannenoAufschlag> collection) : base(collection) { }
        public LannenoAufschlagList(int capacity) : base(capacity) { }

        /// <summary>
        /// Returns the item with the earliest GueltigVon; ties keep the first in list order. An
        /// empty list returns default(LannenoAufschlag), and an item dated DateTime.MaxValue is
        /// never picked.
        /// </summary>
        public LannenoAufschlag FindFirstAufschlagInAufschlagListe()
        {
            LannenoAufschlag firstAufschlag = default(LannenoAufschlag);
            DateTime minGueltigVon = DateTime.MaxValue;

            foreach (LannenoAufschlag item in this)
            {
                if (item.GueltigVon < minGueltigVon)
                {
                    minGueltigVon = item.GueltigVon;
                    firstAufschlag = item;
                }
            }

            return firstAufschlag;
        }
    }
}
