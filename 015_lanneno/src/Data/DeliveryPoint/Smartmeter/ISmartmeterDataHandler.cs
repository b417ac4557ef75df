/*
 * Data access contract for SmartmeterDs. It loads all rows or rows by id, with a range and
 * optional column, where, group and order strings, fills or merges tables, exposes a validator and
 * saves.
 */
using System.Data;
using System.Xml.Serialization;

using lanneno.Data.Components;
using lanneno.Data.Components.Validation;
using lanneno.Data.Components.DbHandler;

using Microsoft.Extensions.Logging;

namespace lanneno.Data.DeliveryPoint.Smartmeter;

    public interface ISmartmeterDataHandler
    {
        void FillDataSet(SmartmeterDs dSet);
        void FillTable(SmartmeterDs dSet, DataTable dTable);
        lanneno.Data.Components.Validation.ValidationBase GetValidator();
        SmartmeterDs LoadDataSet();
        SmartmeterDs LoadDataSet(long range, string columns = "*", string where = "", string groupByColumn = "", string orderByColumn = "");
        SmartmeterDs LoadDataSetById(long id);
        SmartmeterDs LoadDataSetById(long id, long range, string columns = "*", string groupByColumn = "", string orderByColumn = "");
        void MergeTable(SmartmeterDs dSet, DataTable dTable);
        /// <summary>
        /// Returns a SaveResult for the caller to inspect rather than void.
        /// </summary>
        lanneno.Data.Components.DbHandler.SaveResult SaveDataSet(SmartmeterDs dSet);
    }
