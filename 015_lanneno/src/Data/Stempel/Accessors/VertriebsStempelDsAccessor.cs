using lanneno.Data.Stempel;
using System.Data;
using System.Data.SqlClient;
using lanneno.Data.Components.DbHandler;
using lanneno.Data.Stempel.DbHandlers;

namespace lanneno.Data.Stempel.Accessors
{
	#region Class VertriebsStempelDsAccessor - DataSetClassBase - Typed Inherited DataSet Accessor Source File
	/// <summary> 
	/// DataSet Accessor for VertriebsSetmpelDs - a typed dataset 
	/// </summary> 
	internal class VertriebsStempelDsAccessor : lanneno.Data.Components.IDataSetHandler<VertriebsSetmpelDs>
	{
		#region Private Member Variables 

		/// <summary>
		/// Holds the only handler instance; it is created in the constructor and never replaced, so
		/// every call goes to the same handler.
		/// </summary>
		private readonly VertriebsStempelDsDbHandler _dbHandler;

		#endregion

		#region IDataSetAccessor<DataSet> Interface Implementations

		/// <summary> 
		/// Fills a data set with all the data 
		/// </summary> 
		public void FillDataSet(VertriebsSetmpelDs dataSet) 
		{ 
			// Each call is passed straight to the handler; the accessor adds no checks and no
			// state of its own.
			_dbHandler.FillDataSet(dataSet); 
		}
		
		/// <summary> 
		/// Fills a specific data table within a data set 
		/// </summary> 
		public void FillTable(VertriebsSetmpelDs dataSet, DataTable table) 
		{ 
			_dbHandler.FillTable(dataSet, table); 
		}
		
		/// <summary> 
		/// Loads and returns the data set containing all data. 
		/// </summary> 
		public VertriebsSetmpelDs LoadDataSet() 
		{ 
			// A new dataset comes back from the handler; FillDataSet fills a dataset the caller
			// already holds.
			return _dbHandler.LoadDataSet(); 
		}

		/// <summary> 
		/// Merges an incoming table with an existing 
		/// </summary> 
		public void MergeTable(VertriebsSetmpelDs dataSet, DataTable table) 
		{ 
			_dbHandler.MergeTable(dataSet, table); 
		}
		
		/// <summary>
		/// Returns the handler's result unchanged, so callers must check the SaveResult themselves.
		/// </summary>
		public SaveResult SaveDataSet(VertriebsSetmpelDs dSet)
		{
			return _dbHandler.SaveDataSet(dSet);
		}

		#endregion

		#region Constructors
		/// <summary>
		/// Each accessor gets its own handler, so separate accessors share no handler state.
		/// </summary>
		public VertriebsStempelDsAccessor() 
		{
			_dbHandler = new VertriebsStempelDsDbHandler();
		}

		#endregion
	}
	#endregion // Class VertriebsStempelDsAccessor - DataSetClassBase - Typed Inherited DataSet Accessor Source File 
}

namespace lanneno.Data.Stempel.DbHandlers
{
	#region Class VertriebsStempelDsDbHandler - Accessor Implementation for VertriebsSetmpelDs

	/// <summary> 
	/// Database Accessor Class for 'VertriebsSetmpelDs' DataSet 
	/// </summary> 
	internal class VertriebsStempelDsDbHandler : DbHandlerBase<VertriebsSetmpelDs>
	{
	}
	#endregion // Class VertriebsStempelDsDbHandler - Accessor Implementation for VertriebsSetmpelDs 
}
