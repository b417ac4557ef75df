/*
 * Loads the Textbausteinkategorien table into a new typed DataSet, filtered either by one id or by
 * a list of ids. Each path checks SqlAccessor initialization, builds SQL text, fetches a
 * DataTable, names it after the dataset table and hands it to MergeTable.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace lanneno.Data.Textbausteine
{
	public class TextbausteinKategorienDbHandler : DbHandlerBase<TextbausteinKategorienDataSet>
	{
		public TextbausteinKategorienDataSet LoadDataSetById(int id)
		{
			// nameof(id) passes the literal text "id" as the WHERE column.
			return LoadDataSet(nameof(id), id);
		}

		private TextbausteinKategorienDataSet LoadDataSet(string t_WhereConditions, int defaultValue)
		{
			SqlAccessor.isInitialized(true);
			TextbausteinKategorienDataSet t_DataSet = new TextbausteinKategorienDataSet();
			var sql = new StringBuilder();

			foreach (DataTable t_DataTable in t_DataSet.Tables)
			{
				// Only this table is queried; any other tables in the set stay empty.
				if (t_DataTable.TableName == "Textbausteinkategorien")
				{
					//// Datatable filtern
					sql.Clear();
					sql.Append("SELECT * FROM ");
					sql.Append(t_DataTable.TableName);
					sql.Append(" WHERE ");
					sql.Append(t_WhereConditions);
					sql.Append(string.Format(" = {0}", defaultValue));

					DataTable t_Filled = SqlAccessor.GetDataTable(sql.ToString());

					t_Filled.TableName = t_DataTable.TableName;
					MergeTable(t_DataSet, t_Filled);
				}
			}

			return t_DataSet;
		}

		public TextbausteinKategorienDataSet LoadDataSet(List<int> ids)
		{
			// A null or empty list calls the parameterless LoadDataSet rather than building an
			// empty IN clause.
			if (ids == null || !ids.Any())
			{
				return LoadDataSet();
			}

			SqlAccessor.isInitialized(true);
			TextbausteinKategorienDataSet t_DataSet = new TextbausteinKategorienDataSet();
			// For ids 1 and 2 this yields "WHERE Id in (1,2);".
			var sql = $"SELECT * FROM Textbausteinkategorien WHERE Id in ({string.Join(",", ids)});";
			DataTable t_Filled = SqlAccessor.GetDataTable(sql);
			t_Filled.TableName = "Textbausteinkategorien";
			MergeTable(t_DataSet, t_Filled);
			return t_DataSet;
		}
	}
}
