/*
 * Exposes the typed dataset through IDataSetHandler by passing every call to a single
 * VerbrauchsprotokollCrmDbHandler created in the constructor. Only LoadAll and LoadLatest add
 * logic of their own. Both call LoadById with fixed lookup texts for the column list. LoadAll
 * passes no row limit and no ordering. LoadLatest passes a limit of 12 and an ordering text, so
 * that ordering decides which rows fall inside the limit.
 */
using lanneno.Data.Components.DbHandler;

namespace lanneno.Data.XtraReportData.CrmTable
{
    internal class VerbrauchsprotokollCrmProvider : lanneno.Data.Components.IDataSetHandler<lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs>
    {
        private readonly VerbrauchsprotokollCrmDbHandler _dbHandler;

        public lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs LoadAll(long id)
        {
            // Passing -1 as top makes LoadById leave out the row limit, and the empty strings add
            // no condition or ordering.
            return _dbHandler.LoadById(id, -1L, HiddenStrings.HiddenText.Get(~-1295831054 ^ 1295838617), "", "");
        }

        public lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs LoadLatest(long id)
        {
            // Passing 12 as top makes LoadById add a row limit of 12 to the query text.
            return _dbHandler.LoadById(id, 12L, HiddenStrings.HiddenText.Get(399251827 ^ 399254759), "", HiddenStrings.HiddenText.Get(1373297470 ^ 1373366858));
        }

        public void FillDataSet(lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs dataSet)
        {
            _dbHandler.FillDataSet(dataSet);
        }

        public void FillTable(lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs dataSet, System.Data.DataTable table)
        {
            _dbHandler.FillTable(dataSet, table);
        }

        public lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs LoadDataSet()
        {
            return _dbHandler.LoadDataSet();
        }

        public void MergeTable(lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs dataSet, System.Data.DataTable table)
        {
            _dbHandler.MergeTable(dataSet, table);
        }

        public SaveResult SaveDataSet(lanneno.Data.VerbrauchsprotokollCRM.VerbrauchsprotokollCrmDs dSet)
        {
            return _dbHandler.SaveDataSet(dSet);
        }

        public VerbrauchsprotokollCrmProvider()
        {
            lanneno.ObfuscatorRuntime.Initialize();
            // The field is readonly and set only here, after Initialize, so every call to this
            // provider goes through this one handler.
            _dbHandler = new VerbrauchsprotokollCrmDbHandler();
        }
    }
}
