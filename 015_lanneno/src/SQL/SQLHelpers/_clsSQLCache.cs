/*
 * Keeps a process-wide, in-memory cache of query results: single tables keyed by SQL text, and
 * data sets keyed by a jagged array of strings. Callers store a result after fetching it and later
 * look it up with the same key. Lookups return a copy, so changes the caller makes never reach the
 * cached object. Entries expire only when read: after 15 minutes for tables and 120 minutes for
 * data sets.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace lanneno.SQL.SQLHelpers
{
	public struct cacheEntry
	{
		public string strSql;
    	public DataTable table;
		/// <summary>
		/// Set to local time in the constructor. Lookups measure the entry's age against
		/// DateTime.Now.
		/// </summary>
		public DateTime creationTime;

		public cacheEntry(string strSql, DataTable table)
		{
			this.strSql = strSql;
			this.table = table;
			this.creationTime = DateTime.Now;
		}
    }

	public struct cacheArrayEntry
	{
		public string[][] strTables;
		public DataSet table;
		public DateTime creationTime;

		public cacheArrayEntry(string[][] strTables, DataSet table)
		{
			this.strTables = strTables;
			this.table = table;
			this.creationTime = DateTime.Now;
		}
	}


	public static class clsSQLCache
	{

		public static List<cacheArrayEntry> cacheArrayList;
		public static List<cacheEntry> cacheList;

		static clsSQLCache()
		{
			cacheArrayList = new List<cacheArrayEntry>();
			cacheList = new List<cacheEntry>();
		}

		/// <summary>
		/// Returns the first entry whose key matches. If that match has expired, it is removed and
		/// null is returned, even when a later entry has the same key.
		/// </summary>
		public static DataSet getDataSet(string[][] strTables)
		{
			foreach (var cacheItem in cacheArrayList)
			{
				if (is2dArrayEqual(cacheItem.strTables, strTables))
				{
					// The test is strictly greater than. An entry created 121 minutes ago is
					// dropped, while one exactly 120 minutes old is still returned.
					if (DateTime.Now.Subtract(cacheItem.creationTime).TotalMinutes > 120.0d)
					{
						// Removing an item inside the foreach is possible only because break
						// leaves the loop at once.
						cacheArrayList.Remove(cacheItem);
						break;
					}
					return cacheItem.table.Copy();
				}
			}
			return null;
		}

		public static DataTable getDataTable(string strSql)
		{
			foreach (var cacheItem in cacheList)
			{
				if (cacheItem.strSql == strSql)
				{
					if (DateTime.Now.Subtract(cacheItem.creationTime).TotalMinutes > 15.0d)
					{
						cacheList.Remove(cacheItem);
						break;
					}
					return cacheItem.table.Copy();
				}
			}
			return null;
		}

		/// <summary>
		/// Appends without checking for an existing key, so repeated inserts leave duplicates and
		/// the oldest one is found first on lookup.
		/// </summary>
		public static void insertDataSet(string[][] strTables, DataSet table)
		{
			cacheArrayList.Add(new cacheArrayEntry(strTables, table));
		}

		public static void insertDataTable(string strSql, DataTable table)
		{
			cacheList.Add(new cacheEntry(strSql, table));
		}

		private static bool is2dArrayEqual(string[][] a, string[][] b)
		{
   			// Arrays count as equal when they have the same number of rows and the same first-row
   			// length, and every row matches element by element up to that length.
   			if (a.GetLength(0) != b.GetLength(0) || a[0].GetLength(0) != b[0].GetLength(0))
				return false;
			for (int i = 0; i < a.GetLength(0); i++)
				for (int j = 0; j < a[0].GetLength(0); j++)
					if (a[i][j] != b[i][j])
						return false;
			return true;
		}
	}

}
