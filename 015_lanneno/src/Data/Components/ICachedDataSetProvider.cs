/*
 * Supplies a typed DataSet from a cache; constrained to DataSet subclasses.
 */
using System.Data;

namespace lanneno.Data.Components;

internal interface ICachedDataSetProvider<TDataSet> where TDataSet : DataSet
{
    TDataSet GetCachedDataSet();
}
