using System.Data;
using lanneno.Data.Components.DataHandler;
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.DeviceRegistrations
{
    /// <summary>
    /// Unlike the document-naming handler, this one names no database handler type and forwards
    /// every call to its own field instead.
    /// </summary>
    public class DeviceRegistrationsDataHandler : lanneno.Data.Components.IDataSetHandler<DeviceRegistrationsDataSet>
    {
        /// <summary>
        /// Database handler.
        /// </summary>
        private readonly DeviceRegistrationsDbHandler _dbHandler;

        /// <summary>
        /// Constructor
        /// </summary>
        public DeviceRegistrationsDataHandler()
            : base()
        {
            // Created once per instance and never replaced, so every forwarded call reaches the
            // same database handler.
            this._dbHandler = new DeviceRegistrationsDbHandler();
        }

        /// <summary>
        /// Load a full data-set.
        /// </summary>
        public new DeviceRegistrationsDataSet LoadDataSet()
        {
            // Uses new, not override, so a caller holding the base type reaches the base method,
            // not this one.
            return this._dbHandler.LoadDataSet();
        }

        /// <summary>
        /// Fill data-set with data.
        /// </summary>
        public new void FillDataSet(DeviceRegistrationsDataSet dSet)
        {
            this._dbHandler.FillDataSet(dSet);
        }

        /// <summary>
        /// Merge table into data-set.
        /// </summary>
        public new void MergeTable(DeviceRegistrationsDataSet dSet, DataTable dTable)
        {
            this._dbHandler.MergeTable(dSet, dTable);
        }

        /// <summary>
        /// Fill table with data.
        /// </summary>
        public new void FillTable(DeviceRegistrationsDataSet dSet, DataTable dTable)
        {
            this._dbHandler.FillTable(dSet, dTable);
        }

        /// <summary>
        /// Save the specified data-set.
        /// </summary>
        public new SaveResult SaveDataSet(DeviceRegistrationsDataSet dSet)
        {
            // Returns whatever result the database handler reports, unchanged.
            return this._dbHandler.SaveDataSet(dSet);
        }
    }
}
