using lanneno.Data.Components.DataHandler;

namespace lanneno.Data.DeliveryPoint.ChargingStation
{
    /// <summary>
    /// Data handler for the charging products; LoadDataSet (from the base class) reads the whole
    /// tblLadeProdukt table.
    /// </summary>
    public class ChargingStationProductDataHandler : DataHandlerBase<ChargingStationProductDs, ChargingStationProductDbHandler>
    {
    }
}
