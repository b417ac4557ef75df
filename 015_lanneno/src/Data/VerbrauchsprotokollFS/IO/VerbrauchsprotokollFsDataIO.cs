/*
 * Exposes load, fill, merge and save operations for VerbrauchsprotokollFsDs by forwarding every
 * call to one VerbrauchsprotokollFsDbHandler. That handler is created in the constructor. The only
 * logic of its own is LoadPreview, which fixes the query arguments for a short read.
 */
using System;
using System.Data;
using lanneno.Data.VerbrauchsprotokollFS.Handler;
using lanneno.Data.VerbrauchsprotokollFS;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Components.Validation;
using lanneno.Data.Components;
using lanneno.Data;

namespace lanneno.Data.VerbrauchsprotokollFS.IO
{
    internal class VerbrauchsprotokollFsDataIO : lanneno.Data.Components.IDataSetHandler<VerbrauchsprotokollFsDs>
    {
        public VerbrauchsprotokollFsDataIO()
        {
            dbHandler = new VerbrauchsprotokollFsDbHandler();
        }

        public VerbrauchsprotokollFsDs LoadData(long id, long top = -1, System.String columns = "*", System.String condition = "", System.String orderBy = "")
        {
            return dbHandler.LoadData(id, top, columns, condition, orderBy);
        }
        /// <summary>
        /// Asks for at most 12 rows, all columns, with no extra filter or ordering. For example, id
        /// 7 returns up to 12 rows whose key equals 7.
        /// </summary>
        public VerbrauchsprotokollFsDs LoadPreview(long id)
        {
            return dbHandler.LoadData(id, 12, "*", "", "");
        }
		public void FillDataSet(VerbrauchsprotokollFsDs dataSet)
		{
            dbHandler.FillDataSet(dataSet);
		}
		public void FillTable(VerbrauchsprotokollFsDs dataSet, DataTable table)
		{
            dbHandler.FillTable(dataSet, table);
		}
		public VerbrauchsprotokollFsDs LoadDataSet()
		{
            return dbHandler.LoadDataSet();
		}
		public void MergeTable(VerbrauchsprotokollFsDs dataSet, DataTable table)
		{
            dbHandler.MergeTable(dataSet, table);
		}
		public SaveResult SaveDataSet(VerbrauchsprotokollFsDs dSet)
		{
            return dbHandler.SaveDataSet(dSet);
		}
        /// <summary>
        /// Set once in the constructor and readonly, so every call on one instance goes through the
        /// same handler.
        /// </summary>
        private readonly VerbrauchsprotokollFsDbHandler dbHandler;
    }
}
