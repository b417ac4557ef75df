/*
 * Exports a single position of an order. The base constructor loads the order data, and then the
 * position with the given ID is located (Single throws if it is absent or duplicated) and added as
 * the table's only row, ready for Export.
 */
using System.Linq;

namespace lanneno.Data.DeliveryPoint.ChargingStation.Export
{
    public class PlugNChargePositionExport : PlugNChargeExportBase
    {
        public PlugNChargePositionExport(long ladeOrderID, long ladeOrderPositionID)
            : base(ladeOrderID)
        {
            ChargingStationDs.tblLadeOrderPositionRow tblLadeOrderPositionRow = _chargingStationDataSet.tblLadeOrderPosition.Single((ChargingStationDs.tblLadeOrderPositionRow item) => item.ID == ladeOrderPositionID);
            _table.Rows.Add(CreateExportRow(tblLadeOrderPositionRow));
        }
    }
}
