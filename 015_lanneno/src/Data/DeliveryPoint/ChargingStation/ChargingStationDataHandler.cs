/*
 * Forwards charging-station loads to the inherited dbHandler, which queries the database and
 * merges the rows into a ChargingStationDs that the caller owns and may pass through several loads
 * in turn.
 */
using lanneno.Data.Components.DataHandler;
using lanneno.Data.DeliveryPoint.ChargingStation;

namespace lanneno.Data.DeliveryPoint.ChargingStation
{
    public class ChargingStationDataHandler : DataHandlerBase<ChargingStationDs, ChargingStationDbHandler>, IChargingStationDataHandler
    {
        /// <summary>
        /// A null dSet is replaced by a new dataset, so callers may pass null and must use the
        /// returned instance.
        /// </summary>
        public ChargingStationDs LoadByFirmaId(ChargingStationDs dSet, long idFirma)
        {
            if (dSet == null) { dSet = new ChargingStationDs(); }

            dbHandler.LoadByFirmaId(dSet, idFirma);

            return dSet;
        }

        public ChargingStationDs LoadByOrderId(ChargingStationDs dSet, long idOrder)
        {
            if (dSet == null) { dSet = new ChargingStationDs(); }

            dbHandler.LoadByOrderId(dSet, idOrder);

            return dSet;
        }

        /// <summary>
        /// Unlike the two methods above, a null dSet is not replaced here; the db handler reads its
        /// table names, so dSet must be non-null.
        /// </summary>
        public void LoadPowerSelectionPerOrderPosByOrderId(ChargingStationDs dSet, long idOrder)
        {
            dbHandler.FillPowerSelectionPerOrderPosByOrderId(dSet, idOrder);
        }

        /// <summary>
        /// The value named idOrder is used as the tblLadeOrder.IDLadeAS filter.
        /// </summary>
        public void LoadTermineByAsId(ChargingStationDs dSet, long idOrder)
        {
            dbHandler.FillTerminByAsId(dSet, idOrder);
        }

        public void LoadTermineByOrderId(ChargingStationDs dSet, long idOrder)
        {
            dbHandler.FillTerminByOrderId(dSet, idOrder);
        }

        public void MergeLookupTables(ChargingStationDs dSet)
        {
            dbHandler.MergeLookupTables(dSet);
        }

        void IChargingStationDataHandler.SaveDataSet(ChargingStationDs chargingStationDataSet) => SaveDataSet(chargingStationDataSet);
    }
}
