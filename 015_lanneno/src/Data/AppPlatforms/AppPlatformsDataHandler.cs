/*
 * Implements the data-set handler contract for app platforms by forwarding each fill, load, merge
 * and save call unchanged to one AppPlatformsDbHandler, which is created in the constructor and
 * kept for the object's lifetime.
 */
using System.Data;
using lanneno.Data.Components;

namespace lanneno.Data.AppPlatforms;

public class AppPlatformsDataHandler : lanneno.Data.Components.IDataSetHandler<AppPlatformsDataSet>
{
	private readonly AppPlatformsDbHandler dbHandler;

	public void FillDataSet(AppPlatformsDataSet dSet)
	{
		dbHandler.FillDataSet(dSet);
	}

	public void FillTable(AppPlatformsDataSet dSet, DataTable dTable)
	{
		dbHandler.FillTable(dSet, dTable);
	}

	public AppPlatformsDataSet LoadDataSet()
	{
		return dbHandler.LoadDataSet();
	}

	public void MergeTable(AppPlatformsDataSet dSet, DataTable dTable)
	{
		dbHandler.MergeTable(dSet, dTable);
	}

	public Components.DbHandler.SaveResult SaveDataSet(AppPlatformsDataSet dSet)
	{
		return dbHandler.SaveDataSet(dSet);
	}

	public AppPlatformsDataHandler()
	{
		// The field is readonly and is set only here, so every forwarding method uses this same
		// instance.
		dbHandler = new AppPlatformsDbHandler();
	}
}
