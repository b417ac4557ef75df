/*
 * Describes a price record with nullable spot, dynamic spot and forward prices, a mode, a year, a
 * last-update time and a Changed flag.
 */
using System;

namespace lanneno.Data.Entities.Preise.Interfaces;

public interface IFuturePreis
{
    [DisplayOnly]
    bool Changed { get; set; }

    decimal? EK_Spot { get; set; }
    decimal? EK_Spot_dynamisch { get; set; }
    decimal? EK_Termin { get; set; }
    int ID { get; set; }
    int? IDSpaModus { get; set; }
    DateTime? LetzteUpdate { get; set; }
    int? Jahr { get; set; }
}
