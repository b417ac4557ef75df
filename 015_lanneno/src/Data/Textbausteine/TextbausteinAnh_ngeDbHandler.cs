/*
 * Reads rows of the attachments table into a fresh typed data set by running generated SELECT
 * statements through SqlAccessor and merging each result in. Single-value lookups share one helper
 * that appends a clause and an integer; the list lookup builds an IN filter instead.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Textbausteine
{
	public class TextbausteinAnhängeDbHandler : DbHandlerBase<TextbausteinAnhängeDataSet>
	{
		/// <summary>
		/// Only the attachments table is queried; other tables in the set stay empty. Example:
		/// LoadDataSetById(7) runs "SELECT * FROM &lt;table&gt; WHERE TextbausteinAnhangID =  7".
		/// </summary>
		private TextbausteinAnhängeDataSet LoadDataSetByQuery(string whereClause, int value)
		{
			SqlAccessor.isInitialized(true);
			TextbausteinAnhängeDataSet dataSet = new TextbausteinAnhängeDataSet();
			var queryBuilder = new System.Text.StringBuilder();
			foreach (DataTable table in dataSet.Tables)
			{
				if (table.TableName != TextbausteinAnhängeDataSet.TBL_ANHAENGE)
				{
					continue;
				}

				queryBuilder.Clear();
				queryBuilder
					.Append($"SELECT * FROM {table.TableName} ")
					.Append(whereClause)
					.Append(string.Format(" {0}", value));

				DataTable loadedTable = SqlAccessor.GetDataTable(queryBuilder.ToString());
				loadedTable.TableName = table.TableName;
				MergeTable(dataSet, loadedTable);
			}
			return dataSet;
		}

		public TextbausteinAnhängeDataSet LoadDataSet(List<int> ids)
		{
			// A null or empty list falls back to the parameterless overload instead of producing
			// "IN ()".
			if (ids == null || !ids.Any())
			{
				return LoadDataSet();
			}

			SqlAccessor.isInitialized(true);
			TextbausteinAnhängeDataSet dataSet = new TextbausteinAnhängeDataSet();
			// Ids [3, 5] produce "IN (3, 5)".
			string query = $"SELECT * FROM {TextbausteinAnhängeDataSet.TBL_ANHAENGE} WHERE TextbausteinAnhangID IN ({String.Join(", ", ids)})";

			DataTable table = SqlAccessor.GetDataTable(query); 
			table.TableName = TextbausteinAnhängeDataSet.TBL_ANHAENGE;
			MergeTable(dataSet, table);
			return dataSet;
		}

		public TextbausteinAnhängeDataSet LoadDataSetById(int id)
		{
			return LoadDataSetByQuery("WHERE TextbausteinAnhangID = ", id);
		}

		public TextbausteinAnhängeDataSet LoadDataSetByTextbausteinID(int textbausteinID)
		{
			return LoadDataSetByQuery("WHERE TextbausteinID = ", textbausteinID);
		}

		public List<int> GetAnhangIDs(int textbausteinID)
		{
			return SqlAccessor.GetList<int>("SELECT TextbausteinAnhangID FROM " + TextbausteinAnhängeDataSet.TBL_ANHAENGE + " WHERE TextbausteinID = " + textbausteinID.ToString());
		}
	}
}
