/*
 * Prepares grid data for export for a given user. GetValidColumns can narrow the columns to those
 * the rights repository assigns to the user for a form and grid. WipeData, for users for whom
 * IsUserGruppeVP holds, returns a string copy of the table in which restricted cells are
 * overwritten with replacement text.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.Data.Entities.Rights;
using lanneno.Data.Repositories.Account;
using lanneno.Data.Repositories.Rights;
using lanneno.Data.Repositories.User;
using lanneno.Extensions;

namespace lanneno.Export;

public class DsgvoMan
{
	/// <summary>
	/// Copies the structure and values into a new table whose columns are all string, so WipeData
	/// can write its replacement text into any column whatever the source type.
	/// </summary>
	private static DataTable InitTable(DataTable table)
	{
		DataTable tbl = new DataTable();
		table.Columns.OfType<DataColumn>().Select((DataColumn col) => col.ColumnName).ToList()
			.ForEach(delegate(string col)
			{
				tbl.AddColumn(typeof(string), col, col);
			});
		{
			foreach (DataRow row in table.Rows)
			{
				DataRow dataRow = tbl.NewRow();
				foreach (DataColumn item in table.Columns)
				{
					dataRow[item.ColumnName] = row[item.ColumnName].ToStringNullableAware();
				}
				tbl.Rows.Add(dataRow);
			}
			return tbl;
		}
	}

	public static List<DataColumn> GetValidColumns(DataTable table, string formName, string gridName, long userID, bool assignedColumnsOnly)
	{
		List<DataColumn> list = table.Columns.OfType<DataColumn>().ToList();
		if (assignedColumnsOnly)
		{
			// Without the flag every column is returned; with it, column order follows the table,
			// not the rights list.
			List<string> gridColumns = (from item in RightsRepository.Current.GetAssignedGridColumns(userID, formName, gridName)
				select item.ColumnName).ToList();
			list = list.Where((DataColumn col) => gridColumns.Contains(col.ColumnName)).ToList();
		}
		return list;
	}

	public static DataTable WipeData(DataTable table, string formName, string gridName, long idUser)
	{
		if (!UserGroupsRepository.Current.IsUserGruppeVP(idUser))
		{
			// Other users get the original table back untouched, not a copy.
			return table;
		}
		List<GridValueRestriction> gridValueRestrictions = RightsRepository.Current.GetGridValueRestrictions(formName, gridName);
		string vPID = lanneno.Data.Repositories.Account.UserRepository.Current.GetVPID(idUser);
		DataTable dataTable = InitTable(table);
		DataView defaultView = dataTable.DefaultView;
		foreach (GridValueRestriction item in gridValueRestrictions)
		{
			// The UserIdW key names a placeholder in the stored condition, which is replaced by
			// the user's VPID before it becomes the view's filter.
			string rowFilter = item.WhereCondition.Replace(Keys.Get("UserIdW"), vPID);
			defaultView.RowFilter = rowFilter;
			foreach (DataRowView item2 in defaultView.OfType<DataRowView>())
			{
				foreach (DataColumn item3 in dataTable.Columns)
				{
					// Only the restriction's own column is overwritten in the rows the filter
					// selects; with several restrictions, each one resets the filter in turn.
					if (item3.ColumnName == item.ColumnName)
					{
						item2[item3.ColumnName] = Keys.Get("DsgvoEntfernt");
					}
				}
			}
		}
		return dataTable;
	}
}
