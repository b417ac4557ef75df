/*
 * Events raised around saving tables and for the save progress of a data set.
 */
using System;

namespace lanneno.Data.Components;

public interface IHandlerBaseEvents
{
    event EventHandler<DbHandler.SaveTableEventArgs> BeginSaveTable;
    event EventHandler<DbHandler.SaveTableEventArgs> EndSaveTable;
    event EventHandler<DbHandler.DataSetSaveProgressEventArgs> DataSetSaveProgress;
}
