/*
 * Holds a validity period as a GueltigVon and a GueltigBis date.
 */
using System;

namespace lanneno.Data.Entities._EntityInterfaces;

public interface IGueltigkeitsInformation
{
    DateTime GueltigVon { get; set; }
    DateTime GueltigBis { get; set; }
}
