/*
 * Writes a DataTable's pending changes to the database as batched SQL text: inserts for added rows
 * first, then updates, then deletes. The SqlGen query classes build each statement, and every
 * batch runs through SqlAccessor.GetDataTable. When the primary key auto-increments, each insert
 * is followed by a select of the new id. The returned ids are written back into the rows,
 * collected into the returned dictionary and announced through PrimaryKeyUpdated.
 * DataSetSaveProgress is raised after each batch of every pass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using lanneno.Extensions;
using System.Data.SqlClient;
using lanneno.Data.Components.DbHandler;
using System.Text;
using Microsoft.Extensions.Logging;

namespace lanneno.SQL.SQLHelpers
{
	public static class clsDataTableSaver
	{
		private static readonly ILogger _log = ServiceFactory.LoggerFactory.CreateLogger(typeof(clsDataTableSaver));

		/// <summary>
		/// Requires a non-blank table name and at least one primary key column. An auto-increment
		/// key must be the only key column and must be an int, long, short or byte.
		/// </summary>
		public static clsReplacedIdsDict SaveDataTable(DataTable Table, string dataBaseName, int MaximumRowsPerCommand = 256)
		{
			SqlAccessor.isInitialized(true);
			var hasAutoIncrement = false;
			clsReplacedIdsDict result = new clsReplacedIdsDict();
			string strTableName = Table.TableName.Trim();
			if (strTableName.Trim() == "")
				throw new ArgumentException("The data table does not have a valid table name.");
			DataColumn[] primaryKeyColumns = Table.PrimaryKey;
			if (primaryKeyColumns.Length == 0)
				throw new ArgumentException("The data table does not have a primary key column.");
			else if (primaryKeyColumns.Count() >= 1)
			{
				foreach (DataColumn primaryKeyColumn in primaryKeyColumns)
					hasAutoIncrement |= (primaryKeyColumn.AutoIncrement);
			}
			if (primaryKeyColumns.Count() > 1 && hasAutoIncrement)
				throw new ArgumentException("The auto increasing primary key column does not have the datatype UINT32, UINT64, UINT16 or BYTE.");

			DataColumn PrimaryColumn = null;
			string PrimaryColumnDataTypeString = "";
			if (hasAutoIncrement)
			{
				// Only a single key column is possible here, because a composite key with
				// auto-increment was rejected above.
				PrimaryColumn = primaryKeyColumns[0];
				if (PrimaryColumn.DataType == typeof(int))
					PrimaryColumnDataTypeString = "UINT32";
				if (PrimaryColumn.DataType == typeof(long))
					PrimaryColumnDataTypeString = "UINT64";
				if (PrimaryColumn.DataType == typeof(short))
					PrimaryColumnDataTypeString = "UINT16";
				if (PrimaryColumn.DataType == typeof(byte))
					PrimaryColumnDataTypeString = "BYTE";
				if (PrimaryColumnDataTypeString == "")
					throw new ArgumentException("The auto increasing primary key column does not have the datatype UINT32, UINT64, UINT16 or BYTE.");
			}
			long count = 0;
			string strQuery = "";
			StringBuilder sb = null;

			DataView addedRows = new DataView(Table, "", "", DataViewRowState.Added);
			// Holding the added rows in a list gives them fixed positions, which are needed to map
			// the ids returned by each batch back to their rows.
			var tmpAddRow = new List<DataRow>();
			foreach (DataRowView drv in addedRows)
			{
				tmpAddRow.Add(drv.Row);
			}
			// This marker, built from the key type tag, heads each insert batch when the key
			// auto-increments.
			var countIdentifier = "</" + PrimaryColumnDataTypeString + "/><" + PrimaryColumnDataTypeString + ">";
			sb = new StringBuilder();
			if (hasAutoIncrement)
			{
				sb.Append(countIdentifier).Append(Environment.NewLine);

			}
			long lastStart = 0;
			for (int i = 0, loopTo = tmpAddRow.Count - 1; i <= loopTo; i++)
			{
				count += 1L;
				SqlGenInsertQuery query = new SqlGenInsertQuery(new SqlGenColumnValueList(tmpAddRow[i], hasAutoIncrement), strTableName, dataBaseName);
				sb.Append(query).Append(";").Append(Environment.NewLine);
				if (hasAutoIncrement)
					sb.Append("select @lastid as id;").Append(Environment.NewLine);
				// A batch is sent once count exceeds the limit, so with the default of 256 a full
				// batch holds 257 rows. For example, 600 added rows go out as batches of 257, 257
				// and 86.
				if (count > MaximumRowsPerCommand || i == addedRows.Count - 1)
				{
					if (hasAutoIncrement)
						sb.Append("GO");

					strQuery = sb.ToString();
					sb.Clear();

					DataTable dtTemp;
					try
					{
						// An insert failure is logged with the full batch text and rethrown
						// wrapped. Update and delete failures below propagate unwrapped.
						dtTemp = SqlAccessor.GetDataTable(strQuery);
					}
					catch (Exception se)
					{
						_log.LogError(se, "Failed to get data table from query {query}: {exception}", strQuery, se.Message);
						throw new Exception("Failed to get data table from query", se);
					}
					if (hasAutoIncrement)
					{
						var tmpReadOnly = PrimaryColumn.ReadOnly;
						// ReadOnly is lifted only for the key write-back and restored to its
						// previous value afterwards.
						PrimaryColumn.ReadOnly = false;
						// Expects one result row per inserted row, in batch order, with the new id
						// in the first column. Result row j belongs to list position lastStart +
						// j.
						for (int j = 0, loopTo1 = dtTemp.Rows.Count - 1; j <= loopTo1; j++)
						{
							var idx = (int)(j + lastStart);
							var newPrimaryKey = dtTemp.Rows[j][0];
							var oldPrimaryKey = tmpAddRow[idx][PrimaryColumn, DataRowVersion.Current];
							result.Add(oldPrimaryKey, newPrimaryKey);
							tmpAddRow[idx][PrimaryColumn] = newPrimaryKey;
							OnPrimaryKeyUpdated(strTableName, oldPrimaryKey.ToLong(), newPrimaryKey.ToLong());
						}
						PrimaryColumn.ReadOnly = tmpReadOnly;
					}

					count = 0L;
					// lastStart moves to the first row of the next batch so that the mapping above
					// stays aligned.
					lastStart = i + 1;

					if (hasAutoIncrement)
					{
						sb.Append(countIdentifier).Append(Environment.NewLine);
					}

					OnDataSetSaveProgress(strTableName, DbAction.INSERT, i + 1, tmpAddRow.Count);
				}
			}

			// dit werkt niet voor foreign key constraints die met de ouder verwijzen = restrcitie postbesturing;
			// want deze wordt wel eerder opgeslagen dan dat de nieuwe sleutel gesynchoniseerd is.
			// daarom voegen we ow nog copied toe (die is immers nog veranderd, en plaatsen hem ook na added
			DataViewRowState modifiedState = DataViewRowState.ModifiedCurrent;
			// A foreign key whose parent table is this same table makes the update pass include
			// Added rows too. Those rows then get a second, update statement after all inserts
			// have run.
			foreach (Constraint constraint in Table.Constraints)
			{
				if (constraint is ForeignKeyConstraint)
				{
					ForeignKeyConstraint fk = (ForeignKeyConstraint)constraint;
					if (object.ReferenceEquals(fk.RelatedTable, fk.Table))
					{
						modifiedState = DataViewRowState.Added | DataViewRowState.ModifiedCurrent;
						// stel je doet postbesturing 1 -> 3, dan moet dus 3 eerder worden toegevoegd en dat doet hij niet.
						// daarom voegen we ow nog copied toe (die is immers nog veranderd, en plaatsen hem ook na added
						// muv. als die is toegevoegd + vervolgens aangepast
					}
				}
			}
			DataView modifiedRows = new DataView(Table, "", "", modifiedState);
			sb = new StringBuilder();
			lastStart = 0;
			count = 0L;

			for (int i = 0, loopTo2 = modifiedRows.Count - 1; i <= loopTo2; i++)
			{
				count += 1L;
				// Update statements are built without the auto-increment flag. Batching follows
				// the same count rule as inserts.
				SqlGenUpdateQuery query = new SqlGenUpdateQuery(new SqlGenColumnValueList(modifiedRows[i].Row, false), strTableName, dataBaseName);
				sb.Append(query).Append(";").Append(Environment.NewLine);

				if (count > MaximumRowsPerCommand || i == modifiedRows.Count - 1)
				{
					strQuery = sb.ToString();
					sb.Clear();

					SqlAccessor.GetDataTable(strQuery);

					count = 0L;

					OnDataSetSaveProgress(strTableName, DbAction.UPDATE, i + 1, modifiedRows.Count);
				}
			}

			DataView deletedRows = new DataView(Table, "", "", DataViewRowState.Deleted);
			sb = new StringBuilder();
			lastStart = 0;
			count = 0L;

			// Deletes run last, after all inserts and updates, using the same batch size rule.
			for (int i = 0, loopTo3 = deletedRows.Count - 1; i <= loopTo3; i++)
			{
				count += 1L;
				SqlGenDeleteQuery query = new SqlGenDeleteQuery(new SqlGenColumnValueList(deletedRows[i].Row, false), strTableName, dataBaseName);
				sb.Append(query).Append(";").Append(Environment.NewLine);

				if (count > MaximumRowsPerCommand || i == deletedRows.Count - 1)
				{
					strQuery = sb.ToString();
					sb.Clear();

					SqlAccessor.GetDataTable(strQuery);
					count = 0L;

					OnDataSetSaveProgress(strTableName, DbAction.DELETE, i + 1, deletedRows.Count);
				}
			}
			return result;
		}

		public static event EventHandler<DataSetSaveProgressEventArgs> DataSetSaveProgress;

		private static void OnDataSetSaveProgress(string strTableName, DbAction dba, int currentRows, int totalRows)
		{
			// The sender is a fixed string rather than an object instance. currentRows is the
			// number of rows handled so far in the current pass.
			DataSetSaveProgress?.Invoke((object)"clsDataTableSaver.DataSetSaveProgress", new DataSetSaveProgressEventArgs(strTableName, dba, currentRows, totalRows));
		}

		public static event EventHandler<PrimaryKeyUpdatedEventArgs> PrimaryKeyUpdated;

		private static void OnPrimaryKeyUpdated(string strTableName, long oldPrimaryKey, long newPrimaryKey)
		{
			// The sender is the table name. Both keys are passed as long values converted by
			// ToLong.
			PrimaryKeyUpdated?.Invoke(strTableName, new PrimaryKeyUpdatedEventArgs(strTableName, oldPrimaryKey, newPrimaryKey));
		}
	}
}
