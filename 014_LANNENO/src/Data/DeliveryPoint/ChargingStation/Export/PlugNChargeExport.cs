/*
 * Builds export rows for one charging order: the constructor passes the order ID to the base
 * class, then adds a row to _table for each order position whose product has Export set.
 */
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.DeliveryPoint.ChargingStation.Export;

public class PlugNChargeExport : PlugNChargeExportBase
{
    public PlugNChargeExport(long ladeOrderID) : base(ladeOrderID)
    {
        List<ChargingStationDs.tblLadeOrderPositionRow> lopRows = _chargingStationDataSet.tblLadeOrderPosition.OfType<ChargingStationDs.tblLadeOrderPositionRow>().ToList();
        List<ChargingStationProductDs.tblLadeProduktRow> ladeProdukte = _productDataSet.tblLadeProdukt.OfType<ChargingStationProductDs.tblLadeProduktRow>().ToList();

        // Single throws if a position's IDProdukt matches no product row or matches more than one.
        foreach (ChargingStationDs.tblLadeOrderPositionRow pos in lopRows.Where(pos => ladeProdukte.Single(item => item.ID == pos.IDProdukt).Export))
        {
            _table.Rows.Add(CreateExportRow(pos));
        }
    }
}
