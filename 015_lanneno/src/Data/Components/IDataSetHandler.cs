/*
 * Typed DataSet handler contract: load, fill, merge and save, with saving reporting a SaveResult.
 */
using System.Data;

namespace lanneno.Data.Components;

internal interface IDataSetHandler<TDataSet> where TDataSet : DataSet
{
    void FillDataSet(TDataSet dSet);
    void FillTable(TDataSet dSet, DataTable dTable);
    TDataSet LoadDataSet();
    void MergeTable(TDataSet dSet, DataTable dTable);
    lanneno.Data.Components.DbHandler.SaveResult SaveDataSet(TDataSet dSet);
}
