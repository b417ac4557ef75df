using System.Data;
using lanneno.Data.DeliveryPoint.ChargingStation;

namespace Verwaltung
{
    /// <summary>
    /// Refreshes the text columns the frmLadeAs grids show beside the ids of an order: the status
    /// text (tblAbnahmestellenStatus) and the delivery and connection dates (tblLadeTermin).
    /// </summary>
    public static class ChargingStationDsExtensions
    {
        public static void UpdateTblOrderLookupColums(this ChargingStationDs ds)
        {
            ds.tblLadeOrder.FillLookupTextColumn("ASStatus", "ASStatusID", ds.tblAbnahmestellenStatus, "ASStatusID", "Description");
            ds.tblLadeOrder.FillLookupTextColumn("Liefertermin", "IDLiefertermin", ds.tblLadeTermin, "ID", "Datum", "dd.MM.yyyy");
            ds.tblLadeOrder.FillLookupTextColumn("Anschlusstermin", "IDAnschlusstermin", ds.tblLadeTermin, "ID", "Datum", "dd.MM.yyyy");
        }

        /// <summary>
        /// The position rows carry their product name themselves; no lookup of theirs is known,
        /// so there is nothing to fill.
        /// </summary>
        public static void UpdateTblOrderPositionsLookupColumns(this ChargingStationDs ds)
        {
        }

        public static long GetOrderNumberLong(this ChargingStationDs.tblOrderNumberRow row) => row.OrderNumberLong;
    }

    /// <summary>
    /// The typed row behind a grid row's DataBoundItem (a DataRowView).
    /// </summary>
    public static class DataBoundItemExtensions
    {
        public static T GetRow<T>(this object dataBoundItem) where T : DataRow => (T)((DataRowView)dataBoundItem).Row;
    }
}
