using System;
using lanneno.Data.Entities._EntityInterfaces;

namespace lanneno.Mathematics
{
    /// <summary>
    /// One validity period from GueltigVon to GueltigBis, as ZeitraumService reads and returns it.
    /// </summary>
    public class Zeitraum : IGueltigkeitsInformation
    {
        public DateTime GueltigVon { get; set; }

        public DateTime GueltigBis { get; set; }
    }
}
