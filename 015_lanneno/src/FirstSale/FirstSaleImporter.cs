using lanneno.Data.Entities.FirstSale.Import;
using lanneno.Data.Repositories.FirstSale.Import;
using lanneno.Export;
using lanneno.Extensions;
using lanneno.Files;
using lanneno.FirstSale.Entities;
using lanneno.SQL;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace lanneno.FirstSale
{
	/// <summary>
	/// Importiert FirstSale-Tabellen in die Datenbank.
	/// </summary>
	public class FirstSaleImporter : IDisposable
	{
		private EventHandler<ImportEventArgs> InstanciableProgressChanged;

		public event EventHandler<ImportEventArgs> ProgressChanged
		{
			add { InstanciableProgressChanged += value; }
			remove { InstanciableProgressChanged -= value; }
		}

		public bool AutoCommitTransaction
		{
			get { return auto_commit_transaction; }

			set { auto_commit_transaction = value; }
		}

		public SqlConnection Connection
		{
			get
			{
				if (connection == null)
				{
					connection = SqlAccessor.CreateConnection();
				}

				return connection;
			}

			set
			{
				// An assigned connection counts as owned by the caller, so Dispose leaves it open.
				connection = value;
				// konnte nicht abfragen ob wir es selbst erzeugt haben, deshalb machen wir keine
				// Ausnahmen bei vorhandenen Verbindungen. ?
				custom_connection = true;
			}
		}

		public SqlTransaction Transaction
		{
			get
			{
				if (active_transaction == null)
				{
					// The transaction is started on first use, and AutoCommitTransaction is
					// switched on at the same time, so a successful Import commits it. Every
					// statement of the import uses this one transaction.
					active_transaction = Connection.BeginTransaction();
					AutoCommitTransaction = true;
				}
				return active_transaction;
			}
			set
			{
				active_transaction = value;
				// An assigned transaction counts as owned by the caller, so Dispose does not
				// dispose it.
				custom_transaction = true;
			}
		}

		private readonly string temp_directory;

		private SqlTransaction active_transaction;
		private bool custom_transaction, custom_connection, auto_commit_transaction;
		private SqlConnection connection;
		private ImportDefinition currentImportDefinition;
		private int position;
		private readonly string local_date_culture;

		private static readonly ILogger logger = ServiceFactory.LoggerFactory.CreateLogger<FirstSaleImporter>();
		private List<string> logTraces = new List<string>();
		public List<string> LogTraces { get => logTraces; set => logTraces = value; }

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="firstSaleDateCulture">bisher de-DE.</param>
		/// <param name="sqlServerCSVDirectory"></param>
		public FirstSaleImporter(string firstSaleDateCulture, string sqlServerCSVDirectory)
		{
			local_date_culture = firstSaleDateCulture;
			temp_directory = sqlServerCSVDirectory;
		}

		/// <summary>
		/// Importiert die angegebene FirstSale-Tabelle in die Datenbank.
		/// </summary>
		/// <param name="tableName">Der Name der FirstSale-Tabelle.</param>
		/// <param name="primaryKeyColumn">Die Spalte des Primärschlüssels der FirstSale-Tabelle.</param>
		public void Import(string tableName, string primaryKeyColumn)
		{
			Import(tableName, primaryKeyColumn, ImportBehavior.Drop);
		}

		/// <summary>
		/// Importiert die angegebene FirstSale-Tabelle in die Datenbank.
		/// </summary>
		/// <param name="tableName">Der Name der FirstSale-Tabelle.</param>
		/// <param name="primaryKeyColumn">Die Spalte des Primärschlüssels der FirstSale-Tabelle.</param>
		/// <param name="importBehavior"></param>
		public void Import(string tableName, string primaryKeyColumn, ImportBehavior importBehavior)
		{
			Import(tableName, primaryKeyColumn, importBehavior, null);
		}

		/// <summary>
		/// Importiert die angegebene FirstSale-Tabelle in die Datenbank.
		/// </summary>
		/// <param name="tableName">Der Name der FirstSale-Tabelle.</param>
		/// <param name="primaryKeyColumn">Die Spalte des Primärschlüssels der FirstSale-Tabelle.</param>
		/// <param name="importBehavior"></param>
		/// <param name="columnList">Kommagetrennte Liste von Spaltennamen, die importiert werden sollen. 
		/// Alle Spalten müssen existieren, ansonsten bricht der Import ab.</param>
		public void Import(string tableName, string primaryKeyColumn, ImportBehavior importBehavior,
			string columnList)
		{
			ImportDefinition imp = new ImportDefinition();
			imp.FirstSaleTableName = tableName;
			imp.FirstSaleTablePrimaryKey = primaryKeyColumn;
			imp.ColumnList = columnList;
			// Together with GetKeyBlocks, this caps the number of blocks, not the number of rows
			// per block.
			imp.AmountPerBlock = 50000;
			imp.ImportBehaviorID = importBehavior;

			Import(imp);
		}

		/// <summary>
		/// Importiert die Beschreibung aus der FirstSale-Steuertabelle in die Datenbank.
		/// </summary>
		/// <param name="importDefinition">Beschreibung des Importvorgangs.</param>
		public void Import(lanneno.Data.Entities.FirstSale.Import.ImportDefinition importDefinition)
		{
			this.currentImportDefinition = importDefinition;
			position = 0;
			LogTraces = new List<string>();
			try
			{
				/*
				 * Import wird vorbereitet / Zwischenspeichertabelle angelegt
				 * */
				LogTraces.Add($"{DateTime.Now} ImportInhalte: {importDefinition}");
				logger.LogTrace("ImportDefinition: {importDefinition}", importDefinition);

				string importTableName = "FirstSale." + importDefinition.FirstSaleTableName;

				// Existence must be checked before PerformImportPreparation, because a Drop there
				// removes the table and changes the answer.
				bool tableExistsBeforeCVSFile = SqlAccessor.TableExists(importTableName, Connection, Transaction);

				PerformImportPreparation(importTableName);

				// Created is set only when the target table is new or has just been dropped. It
				// stays unchanged after Truncate and Add, because the table keeps its identity.
				if (!tableExistsBeforeCVSFile || ((tableExistsBeforeCVSFile && importDefinition.ImportBehaviorID == ImportBehavior.Drop)))
				{
					importDefinition.Created = DateTime.Now;
				}

				List<List<decimal>> key_blocks = GetKeyBlocks();
				// This is the total number of source keys across all blocks, handed to every
				// DataBlock.
				int totalRowCount = key_blocks.SelectMany((item) => item).Count();
				// Each block is queried by the lowest and highest key it holds. The keys were
				// sorted in GetKeyBlocks, so the ranges follow each other in ascending order.
				List<DataBlock> data_blocks = key_blocks.Select((item) => new DataBlock((double)item.Min(), (double)item.Max(), totalRowCount)).ToList();
				LogTraces.Add($"{DateTime.Now} Datenblöcke erzeugt: {data_blocks.Count}");
				logger.LogTrace("Datenblöcke erzeugt: {data_blocks.Count}", data_blocks.Count);
				IncPosition(2); // 2% an der gesamten Importaufgabe für die Block-Erstellung verwendet
				List<long> already_imported = GetAlreadyImportedPrimaryKeys();
				IncPosition(1); // 1% an der gesamten Importaufgabe für das Ermitteln der Key-Liste der bereits vorhandenen Daten verwendet
				int x = 0; // Index der aktuellen Datenblocks
				foreach (DataBlock block in data_blocks)
				{
					// x is 1-based, because the progress calculation in ImportBlock needs the
					// count of blocks done including this one.
					x = data_blocks.IndexOf(block) + 1;
					// The block index and lower key bound make the file name unique per block
					// within one table import.
					string blockName = String.Format("{0}_{1}_{2}.csv", importDefinition.FirstSaleTableName, x, block.LowerBound);

					string impSql = block.CreateSql(importDefinition);
					ImportBlock(impSql, blockName, already_imported, x, data_blocks.Count);
				}
				// Only a successful import is committed; the next Import starts a new transaction.
				if (AutoCommitTransaction)
				{
					Transaction.Commit();
					active_transaction = null;
				}
			}
			catch (Exception exp)
			{
				LogTraces.Add($"{DateTime.Now} ImportFehler");
				logger.LogError(exp, @"Import Fehler: {exp.Message}", exp.Message);
			}
			finally
			{
				LogTraces.Add($"{DateTime.Now} ImportEnde");
				logger.LogTrace("ImportEnde");
				importDefinition.LastChange = DateTime.Now;
				// This runs after both success and failure. The exception is logged in the catch
				// block and not passed on, so callers learn of a failure only from the log.
				FirstSaleImportDefinitionsRepository.Current.InsertLog(importDefinition.ImportDefinitionID, string.Join(Environment.NewLine, LogTraces));
				FirstSaleImportDefinitionsRepository.Current.SetImportDates(importDefinition);
			}
		}

		/// <summary>
		/// Leert bzw. entfernt die Zieltabelle je nach ImportBehavior und legt sie bei Bedarf neu an.
		/// </summary>
		/// <param name="tableName"></param>
		private void PerformImportPreparation(String tableName)
		{
			lanneno.FirstSale.Entities.ColumnsContainer containor = GetColumnLists(currentImportDefinition, true); // all...
			switch (currentImportDefinition.ImportBehaviorID)
			{
				case ImportBehavior.Truncate:
				case ImportBehavior.Drop:
					// The enum name, uppercased, becomes the SQL verb: DROP TABLE or TRUNCATE
					// TABLE. The statement runs only if the table exists.
					SqlAccessor.Execute("if object_id(N'" + EscapeSqlText(tableName) + "') is not null " + currentImportDefinition.ImportBehaviorID.ToString().ToUpper() + " table " + tableName + ";", Connection, Transaction);
					break;
				case ImportBehavior.Add:
					break;
				default:
					throw new lanneno.Exceptions.UnhandledEnumValueException(currentImportDefinition.ImportBehaviorID);
			}
			// The table is created only when it does not exist. After Truncate or Add, the
			// existing table and its columns are kept as they are.
			SqlAccessor.Execute(CreateTableScript(currentImportDefinition.FirstSaleTableName, containor.Columns, containor.PrimaryKeyColumns), Connection, Transaction);
			IncPosition(2);
		}

		/// <summary>
		/// Importiert Daten aus dem angegebenen Selektions-Script in die Datenbank.
		/// Die Daten werden als CSV-Datei geschrieben und anschliessend ueber BULK INSERT importiert.
		/// </summary>
		/// <param name="script">SQL-Script (nicht lanneno.SQL.SQLScript) zum Ausführen des Selects auf FirstSale.</param>
		/// <param name="blockName">Anzuzeigender Anzeigename des Datenblocks.</param>
		/// <param name="already_imported"></param>
		/// <param name="currentBlock">Der aktuelle Block</param>
		/// <param name="blockCount">Anzahl der insgesamt aufzuteilenden Datenblöcke</param>
		private void ImportBlock(string script, string blockName, List<long> already_imported, int currentBlock, int blockCount)
		{
			DataTable dt = SqlAccessor.GetOraDataTable(script, false);

			// Alle Daten, die bereits existieren, vor dem Hinzufügen entfernen
			double progress = 0; // Fortschritt des aktuellen Datenblocks in Prozent
			// A block's share is its cumulative target percentage minus what has already been
			// reported. For example, block 2 of 4 with position at 30 gives 50 - 30 = 20. The last
			// block therefore brings position up to about 100.
			progress = ((double)currentBlock / blockCount) * 100 - position;
			if (currentImportDefinition.ImportBehaviorID == ImportBehavior.Add && already_imported.Any())
			{
				// In Add mode, rows whose key already exists in the target are dropped so the
				// insert does not repeat them. Keys are compared as Int64, so the primary key
				// values must convert to long.
				List<DataRow> rowsToKeep = dt.Rows.OfType<DataRow>()
							 .Where(row => !already_imported.Contains(Convert.ToInt64(row[currentImportDefinition.FirstSaleTablePrimaryKey])))
							 .ToList();

				// CopyToDataTable cannot build a table from an empty row set. A block with no new
				// rows therefore only advances the progress and writes no file.
				if (rowsToKeep.Any())
				{
					dt = rowsToKeep.CopyToDataTable();
				}
				else
				{
					logger.LogWarning(@"ImportBehaviorID {0}: Block {1} wird nicht in Csv geschrieben ...", currentImportDefinition.ImportBehaviorID.ToString().ToUpper(), currentBlock);
					IncPosition((int)Math.Truncate(progress)); // den Fortschritt um das Gesamtgewicht dieses Datenblocks aktualisieren
					return;
				}
			}
			logger.LogTrace(@"Exportieren {0} in Csv-Block {1} ...", dt.Rows.Count, currentBlock);

			CleanTableContents(dt);

			// Culture 1033 (en-US) fixes the formatting of values in the CSV, so the result does
			// not depend on the culture of the machine running the import.
			CsvExport exp = new CsvExport(";", new CultureInfo(1033));

			string csv = exp.ExportToString(dt);

			ExportAndImport(csv, temp_directory, blockName);
			string file = Path.Combine(temp_directory, blockName);

			ExecuteBulkInsert(currentImportDefinition.FirstSaleTableName, file);

			// The CSV file is deleted only after the bulk insert has succeeded.
			FileManager.DeleteFilesOnServer(file);
			IncPosition((int)Math.Truncate(progress)); // den Fortschritt um das Gesamtgewicht dieses Datenblocks aktualisieren

		}

		private void IncPosition(int value)
		{
			position += value;
			// position is a cumulative percentage of the whole import, and the event always
			// reports the running total.
			InstanciableProgressChanged?.Invoke(this, new ImportEventArgs(currentImportDefinition.FirstSaleTableName, position));
		}

		/// <summary>
		/// Führt den SQL Bulk Import mit den erzeugten csv Dateien aus
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="file"></param>
		private void ExecuteBulkInsert(string tableName, string file)
		{
			logger.LogTrace("ExecuteBulkInsert ...");
			DataTable bt = SqlAccessor.GetTable("select COLUMN_NAME CN, DATA_TYPE DT from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = '" + EscapeSqlText(tableName) + "' order by ORDINAL_POSITION", Connection, Transaction);
			StringBuilder bulk_sql = new StringBuilder();
			// The staging table has every target column as nvarchar(max). This way BULK INSERT
			// takes any text, and type conversion happens afterwards in GetImportColumns, where a
			// value that fails TRY_CAST or TRY_PARSE becomes NULL instead of aborting the load.
			bulk_sql.AppendLine("IF OBJECT_ID('tempdb..#FirstSaleImport') IS NOT NULL")
				.AppendLine("BEGIN")
				.AppendLine("    DROP TABLE #FirstSaleImport")
				.AppendLine("END")
				.AppendLine()
				.AppendLine("CREATE TABLE #FirstSaleImport")
				.AppendLine("(");
			foreach (DataRow dr in bt.Rows)
			{
				bulk_sql.Append("    [").Append(dr["CN"]).AppendLine("] [nvarchar](max) NULL,");
			}
			bulk_sql.AppendLine(")");
			SqlAccessor.Execute(bulk_sql.ToString(), Connection, Transaction);
			logger.LogTrace("Zwischentabelle angelegt");
			// FIRSTROW=2 skips the header line written by CsvExport. The field terminator ';' must
			// match the separator passed to CsvExport in ImportBlock.
			SqlAccessor.Execute("BULK INSERT #FirstSaleImport FROM '" + EscapeSqlText(file) + "' WITH ( FORMAT='CSV', CODEPAGE='ACP', FIELDQUOTE='\"', FIELDTERMINATOR=';', FIRSTROW=2 )", Connection, Transaction);
			logger.LogTrace("BULK INSERT ausgeführt");
			List<string> columns = GetImportColumns(tableName);
			bulk_sql = new StringBuilder();
			// No target column list is given, so the expressions from GetImportColumns are matched
			// to the target columns purely by position and count.
			bulk_sql.Append("INSERT INTO [FirstSale].[" + tableName + "] SELECT ");
			bulk_sql.AppendLine(string.Join(", ", columns));
			bulk_sql.Append("FROM #FirstSaleImport");
			SqlAccessor.Execute(bulk_sql.ToString(), Connection, Transaction);
			logger.LogTrace("Daten aus der Zwischentabelle übernommen");
		}

		private string CreateTableScript(string tableName, List<string> columns, List<string> pkColumns)
		{
			StringBuilder sql_create = new StringBuilder();
			sql_create.AppendLine("IF NOT EXISTS (SELECT * FROM sys.sysobjects WHERE type = 'U' AND name = '" + EscapeSqlText(tableName) + "')");
			sql_create.AppendLine("BEGIN");
			sql_create.Append("CREATE TABLE [FirstSale].[" + tableName);
			sql_create.AppendLine("] (");
			sql_create.AppendLine(string.Join(",", columns));
			if (pkColumns.Count > 0)
				sql_create.AppendLine(", PRIMARY KEY (" + string.Join(",", pkColumns) + ")");
			sql_create.AppendLine(") ON [PRIMARY]");
			sql_create.AppendLine("END");
			logger.LogTrace("CreateTableScript:{scriptText}", sql_create.ToString());
			return sql_create.ToString();
		}

		/// <summary>
		/// Schreibt die angegebenen Daten über den SQL Server in eine csv-Datei, um diese per BULK INSERT in der Datenbank abzulegen
		/// </summary>
		/// <param name="content">Inhalt, der in der CSV-Datei abgelegt werden soll</param>
		/// <param name="directory">Verzeichnis, in das die Datei geschrieben werden soll.</param>
		/// <param name="fileName">Name der Csv-Datei</param>
		private void ExportAndImport(string content, string directory, string fileName)
		{
			logger.LogTrace("Schreibe Csv-Datei {fileName} ...", fileName);
			// The whole CSV is sent as one N'' literal with its quotes doubled. The server-side
			// procedure writes it into a directory that BULK INSERT can read.
			SqlAccessor.Execute("EXEC dbo.WriteTextFile @Content = N'" + EscapeSqlText(content) + "', @Directory = N'" + EscapeSqlText(directory) + "', @FileName = N'" + EscapeSqlText(fileName) + "'", Connection, Transaction);
			logger.LogTrace("Csv-Datei {fileName} geschrieben", fileName);
		}

		/// <summary>
		/// Gibt die Ausdrücke zurück, mit denen die Spalten der Zwischentabelle in die Datentypen der angegebenen Tabelle umgewandelt werden.
		/// Spalten anderer Datentypen werden übergangen.
		/// </summary>
		/// <param name="tableName"></param>
		/// <returns></returns>
		private List<string> GetImportColumns(string tableName)
		{
			DataTable dt = SqlAccessor.GetTable("select COLUMN_NAME, DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME = '" + EscapeSqlText(tableName) + "' order by ORDINAL_POSITION", Connection, Transaction);
			List<string> cols = new List<string>();
			foreach (DataRow dr in dt.Rows)
			{
				string col_name = dr["COLUMN_NAME"].ToString();
				string data_type = dr["DATA_TYPE"].ToString();
				string size = dr["CHARACTER_MAXIMUM_LENGTH"].ToString();
				string precision = dr["NUMERIC_PRECISION"].ToString();
				string scale = dr["NUMERIC_SCALE"].ToString();

				string dataTypeD = data_type.ToLower();
				switch (dataTypeD)
				{
					case "tinyint":
					case "int":
					case "bigint":
						cols.Add("TRY_CAST(" + col_name + " AS " + data_type + ") AS " + col_name);
						break;
					case "nvarchar":
						cols.Add("CAST(" + col_name + " AS " + data_type + "(" + size + ")) AS " + col_name);
						break;
					case "numeric":
						cols.Add("TRY_CAST(" + col_name + " AS " + data_type + "(" + precision + ", " + scale + ")) AS " + col_name);
						break;
					case "date":
					case "datetime":
						// Dates are parsed with the culture the CSV was written with in ImportBlock
						// (1033, en-US), so the text follows that culture's date format.
						cols.Add("TRY_PARSE(" + col_name + " AS " + data_type + " USING '" + EscapeSqlText(new CultureInfo(1033).Name) + "') AS " + col_name);
						break;
					case "bit":
						cols.Add("TRY_CAST(" + col_name + " AS bit) AS " + col_name);
						break;
				}
			}

			return cols;
		}

		/// <summary>
		/// Liest die Spaltenbeschreibung der angegebenen FirstSale-Tabelle, Primärschlüsselspalten zuerst.
		/// </summary>
		/// <param name="tableName"></param>
		/// <returns></returns>
		private DataTable GetImportColumnsWithoutTypeDeclarationsDataTable(string tableName)
		{
			StringBuilder sql = new StringBuilder();
			sql.AppendLine("select c.COLUMN_NAME,");
			// Oracle type names are mapped to the names checked in the switch of GetColumnLists.
			// Types that are not mapped there get no type declaration.
			sql.AppendLine("       case c.DATA_TYPE when 'NVARCHAR2' then 'NVARCHAR' when 'VARCHAR2' then 'VARCHAR' when 'NUMBER' then 'NUMERIC' else c.DATA_TYPE end DATA_TYPE,");
			sql.AppendLine("       c.DATA_LENGTH, c.DATA_PRECISION, c.DATA_SCALE,");
			sql.AppendLine("       case when c.NULLABLE = 'N' then 'NO' else 'YES' end IS_NULLABLE,");
			sql.AppendLine("       case when pk.COLUMN_NAME is not null then 1 else 0 end PK");
			sql.AppendLine("from (select * from ALL_TAB_COLUMNS where TABLE_NAME = '" + EscapeSqlText(tableName) + "') c");
			sql.AppendLine("left join (select cc.COLUMN_NAME from ALL_CONSTRAINTS con");
			sql.AppendLine("  join ALL_CONS_COLUMNS cc on cc.OWNER = con.OWNER and cc.CONSTRAINT_NAME = con.CONSTRAINT_NAME");
			sql.AppendLine("  where con.CONSTRAINT_TYPE = 'P' and con.TABLE_NAME = '" + EscapeSqlText(tableName) + "') pk on pk.COLUMN_NAME = c.COLUMN_NAME");
			// Primary key columns come first, and the rest keep their Oracle column order. CREATE
			// TABLE uses this order, so the target table's column order follows it.
			sql.AppendLine("order by case when pk.COLUMN_NAME is not null then 1 else 2 end, c.COLUMN_ID");
			return SqlAccessor.GetOraDataTable(sql.ToString(), false);
		}

		/// <summary>
		/// Entfernt z.B. Zeilenumbrüche <code>(\r \n)</code> aus den Werten.
		/// </summary>
		/// <param name="dt"></param>
		private void CleanTableContents(DataTable dt)
		{
			foreach (DataColumn dc in dt.Columns)
			{
				if (dc.DataType == typeof(string))
				{
					foreach (DataRow dr in dt.Rows)
					{
						// Line breaks are turned into spaces so each record stays on a single CSV
						// line for BULK INSERT. Non-breaking spaces are removed completely. Null
						// values stay null.
						dr[dc.ColumnName] = dr[dc.ColumnName].ToStringNullableAware()?.Replace("\u00A0", "")
						  .Replace("\r", " ")
						  .Replace("\n", " ");
					}
				}
			}
		}

		/// <summary>
		/// Gibt die Columns und ColumnPKs von Columns in der übergebenen Tabelle zurück
		/// </summary>
		/// <param name="tableName"></param>
		/// <param name="includeDataTypeDeclarations"></param>
		/// <returns></returns>
		public ColumnsContainer GetColumnLists(string tableName, bool includeDataTypeDeclarations)
		{
			return GetColumnLists(new ImportDefinition() { FirstSaleTableName = tableName }, includeDataTypeDeclarations);
		}

		/// <summary>
		/// Gibt die Columns und ColumnPKs von Columns in der übergebenen Tabelle zurück
		/// </summary>
		/// <param name="importDefinition"></param>
		/// <param name="includeDataTypeDeclarations"></param>
		/// <returns></returns>
		public ColumnsContainer GetColumnLists(ImportDefinition importDefinition, bool includeDataTypeDeclarations)
		{
			var columns = new List<string>();
			var primaryKeyColumns = new List<string>();
			foreach (DataRow dr in GetImportColumnsWithoutTypeDeclarationsDataTable(importDefinition.FirstSaleTableName).Rows)
			{
				string definitionText = string.Empty;
				string columnName = dr["COLUMN_NAME"].ToString();
				string dataType = dr["DATA_TYPE"].ToString();
				object dataLength = dr["DATA_LENGTH"];
				object dataPrecision = dr["DATA_PRECISION"];
				object dataScale = dr["DATA_SCALE"];
				if (includeDataTypeDeclarations)
				{
					string columnType = dataType.ToLower();
					switch (columnType)
					{
						case "nvarchar":
						case "varchar":
							definitionText = columnName + " [nvarchar](" + dataLength + ")";
							break;
						case "date":
							definitionText = columnName + " [datetime]";
							break;
						case "numeric":
							if (dataScale.ToString() == "0")
							{
								if (dataPrecision.ToString().ToInt() >= 3 && dataPrecision.ToString().ToInt() < 10)
								{
									definitionText = columnName + " [int]";
								}
								else if (dataPrecision.ToString().ToInt() < 3)
								{
									definitionText = columnName + " [tinyint]";
								}
								else
								{
									definitionText = columnName + " [bigint]";
								}
							}
							else
							{
								definitionText = columnName + " numeric" + "(" + dataPrecision + ", " + dataScale + ")";
							}
							break;
					}

					if (dr["IS_NULLABLE"].ToString() == "NO")
					{
						definitionText += " NOT NULL";
					}
				}
				else
				{
					definitionText = columnName;
				}

				// The ColumnList filter applies only to the column definitions. Primary key
				// columns are collected whether or not they are listed.
				if (string.IsNullOrEmpty(importDefinition.ColumnList) || importDefinition.Columns.Contains(columnName))
				{
					columns.Add(definitionText);
				}

				if (dr["PK"].ToString() == "1")
				{
					primaryKeyColumns.Add(columnName);
				}

			}
			return new ColumnsContainer(columns, primaryKeyColumns);
		}


		/// <summary>
		/// Liest die Primärschlüssel der FirstSale-Tabelle und teilt sie in Blöcke auf.
		/// </summary>
		/// <returns></returns>
		private List<List<decimal>> GetKeyBlocks()
		{
			string name = this.currentImportDefinition.FirstSaleTablePrimaryKey;

			List<decimal> list = SqlAccessor.GetOraList<decimal>("select " + name + " from " + this.currentImportDefinition.FirstSaleTableName, false).OrderBy((item) => item).ToList();

			// One block per 10 keys, unless that would give more blocks than AmountPerBlock. For
			// example, 300 keys give 30 blocks. With 1,000,000 keys, 100,000 is more than 50,000,
			// so the count becomes 1,000,000 / 50,000 = 20 blocks.
			double amount_blocks = Math.Ceiling(list.Count / 10.0);

			List<List<decimal>> key_blocks = new List<List<decimal>>();
			if (amount_blocks > currentImportDefinition.AmountPerBlock)
			{
				amount_blocks = Math.Ceiling((double)list.Count / currentImportDefinition.AmountPerBlock); // Anzahl der Blöcke Neubestimmung
				key_blocks = list.DivideIntoEqualParts((int)amount_blocks);
			}
			else
			{
				key_blocks = list.DivideIntoEqualSize((int)amount_blocks);
			}
			return key_blocks;
		}

		private List<long> GetAlreadyImportedPrimaryKeys()
		{
			return SqlAccessor.GetList<long>("select " + currentImportDefinition.FirstSaleTablePrimaryKey + " from FirstSale." + currentImportDefinition.FirstSaleTableName, Connection, Transaction);
		}

		private static string EscapeSqlText(string value)
		{
			// Only single quotes are doubled, for use inside '...' literals. A null value stays
			// null.
			return value?.Replace("'", "''");
		}

		public void Dispose()
		{
			// Only a transaction or connection created here is disposed.
			if (!custom_transaction)
			{
				active_transaction?.Dispose();
			}

			if (!custom_connection)
			{
				connection?.Dispose();
			}
		}
	}
}
