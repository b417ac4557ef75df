/*
 * Data access contract for a ChargingStationDs. Load methods fill a passed data set by company or
 * order id, lookup tables are merged into it, and SaveDataSet writes it back.
 */
using System.Xml.Serialization;

using lanneno.Data.Components.Validation;
using lanneno.Data.Components;
using lanneno.Data.Components.DbHandler;

using Newtonsoft.Json;

using Microsoft.Extensions.Logging;
using Lanneno.Company.Api.Client;
using Lanneno.Company.Api.Model;

namespace lanneno.Data.DeliveryPoint.ChargingStation
{
    public interface IChargingStationDataHandler
    {
        /// <summary>
        /// Returns no SaveResult, unlike ISmartmeterDataHandler.SaveDataSet.
        /// </summary>
        void SaveDataSet(ChargingStationDs chargingStationDataSet);

        ChargingStationDs LoadByFirmaId(ChargingStationDs dSet, long idFirma);
        ChargingStationDs LoadByOrderId(ChargingStationDs dSet, long idOrder);
        void LoadPowerSelectionPerOrderPosByOrderId(ChargingStationDs dSet, long idOrder);
        void LoadTermineByAsId(ChargingStationDs dSet, long idOrder);
        void LoadTermineByOrderId(ChargingStationDs dSet, long idOrder);
        void MergeLookupTables(ChargingStationDs dSet);
    }
}
