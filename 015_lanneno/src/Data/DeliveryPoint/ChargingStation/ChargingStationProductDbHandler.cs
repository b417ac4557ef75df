using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.DeliveryPoint.ChargingStation
{
    /// <summary>
    /// Loads ChargingStationProductDs through the base class, table by table; it adds no queries of
    /// its own.
    /// </summary>
    public class ChargingStationProductDbHandler : DbHandlerBase<ChargingStationProductDs>
    {
    }
}
