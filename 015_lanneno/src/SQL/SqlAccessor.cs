/*
 * Gives static data access over delegate fields that the host must assign before use, and turns
 * entity objects into DELETE, INSERT, UPDATE and existence queries. Table and key names come from
 * attributes read through EntityManager, which wraps the key property and its kind in a
 * PrimaryKeyInfo. The overloads that take a connection and transaction use the transaction
 * delegate when a transaction is given and the plain delegate otherwise. A separate Oracle path
 * reads through GetOraDataTable. SqlFilteringCondition renders one field comparison as SQL text.
 */
using System.Linq;
using lanneno.Extensions;

namespace lanneno.SQL
{

	public static class SqlAccessor
	{
		/// <summary>
		/// Created when the class is first used, so ServiceFactory.LoggerFactory must already be
		/// usable by then; only the bulk methods log through it.
		/// </summary>
		private static readonly Microsoft.Extensions.Logging.ILogger Logger = Microsoft.Extensions.Logging.LoggerFactoryExtensions.CreateLogger(ServiceFactory.LoggerFactory, typeof(SqlAccessor));
		/// <summary>
		/// Separates statements that are sent together as one batch.
		/// </summary>
		public const string SQLDelimiter = ";\r\n";

		/// <summary>
		/// None of these delegates is set here, and invoking one before the host assigns it throws
		/// NullReferenceException; isInitialized checks only GetDataTable.
		/// </summary>
		public static CreateConnection CreateConnection;
		public static ExecuteSQL ExecuteSQL;
		public static ExecuteSQLWithTransactionDelegate ExecuteSQLWithTransaction;
		public static GetDataTableDelegate GetDataTable;
		public static GetDataTableWithTransactionDelegate GetDataTableWithTransaction;
		public static GetOraDataTableDelegate GetOraDataTable;
		/// <summary>
		/// Reports whether GetDataTable has been assigned. With ThrowError true it throws when
		/// GetDataTable is unassigned, except in design-time mode, where it returns false instead.
		/// </summary>
		public static bool isInitialized(bool ThrowError = true)
		{
			bool result = true;
			if (GetDataTable == null)
			{
				result = false;
			}
			if (ThrowError)
			{
				ThrowError = (System.ComponentModel.LicenseManager.UsageMode != System.ComponentModel.LicenseUsageMode.Designtime);
			}
			if (!result & ThrowError)
			{
				throw new System.Exception("SqlAccessor noch nicht initialisiert.", null);
			}
			return result;
		}
		/// <summary>
		/// Deletes one row by primary key, using the entity's runtime type rather than T to look up
		/// the table and key. The target is a three-part name with the default schema, and each
		/// identifier is bracketed with ] doubled: database MELNORIO, table Kunde and key Id give
		/// DELETE FROM [MELNORIO]..[Kunde] WHERE [Id] = followed by the key value as rendered by
		/// CreateSqlValue.
		/// </summary>
		public static void Delete<T>(T entity, string database = "MELNORIO")
		{
			lanneno.Extensions.ObjectExtensions.Check4ArgumentNull( entity, "entity");
			System.Type type = entity.GetType();
			string tableName = EntityManager.GetTableName(type);
			string primaryKeyName = EntityManager.GetPrimaryKeyName(type);
			PrimaryKeyInfo primaryKeyInfo = EntityManager.GetPrimaryKeyInfo(type);
			Execute("DELETE FROM [" + database.Replace("]", "]]") + "]..[" + tableName.Replace("]", "]]") + "] WHERE " + string.Format("[{0}] = {1}", primaryKeyName.Replace("]", "]]"), SQLHelpers.clsSQLGen.CreateSqlValue(primaryKeyInfo.Property.GetValue(entity))));
		}
		/// <summary>
		/// Issues one DELETE per entity in list order and opens no transaction of its own, so a
		/// failure stops the loop and leaves earlier deletes in place unless a surrounding
		/// transaction rolls them back.
		/// </summary>
		public static void Delete<T>(System.Collections.Generic.List<T> entities, string database = "MELNORIO")
		{
			foreach (T current in entities)
			{
				Delete(current, database);
			}
		}
		/// <summary>
		/// A null sequence does nothing. Entities are processed in chunks from SplitList with size
		/// 1000, each inside its own TransactionScope that is completed only after every delete of
		/// that chunk returns, so a failure in one chunk does not undo scopes already completed for
		/// earlier chunks. Only TransactionAbortedException is logged before it is rethrown; other
		/// exceptions pass through unlogged.
		/// </summary>
		public static void BulkDelete<T>(System.Collections.Generic.IEnumerable<T> entities)
		{
			if (entities == null)
			{
				return;
			}
			// Delete ignores its default and always targets "MELNORIO" here.
			foreach (System.Collections.Generic.IEnumerable<T> current in lanneno.Extensions.EnumerableExtensions.SplitList(entities, 1000))
			{
				try
				{
					using (var transactionScope = new System.Transactions.TransactionScope())
					{
						Delete(current.ToList(), "MELNORIO");
						transactionScope.Complete();
					}
				}
				catch (System.Transactions.TransactionAbortedException ex)
				{
					Microsoft.Extensions.Logging.LoggerExtensions.LogError(Logger, ex, "Fehler beim insert", new object[]
					{
						ex.Message
					});
					throw;
				}
			}
		}
		/// <summary>
		/// Uses the same chunking and TransactionScope handling as BulkDelete, inserting each chunk
		/// with Insert into the default database, which also writes the returned keys back into the
		/// entities.
		/// </summary>
		public static void BulkInsert<T>(System.Collections.Generic.IEnumerable<T> entities)
		{
			if (entities == null)
			{
				return;
			}
			foreach (System.Collections.Generic.IEnumerable<T> current in lanneno.Extensions.EnumerableExtensions.SplitList(entities, 1000))
			{
				try
				{
					using (var transactionScope = new System.Transactions.TransactionScope())
					{
						Insert(current);
						transactionScope.Complete();
					}
				}
				catch (System.Transactions.TransactionAbortedException ex)
				{
					Microsoft.Extensions.Logging.LoggerExtensions.LogError(Logger, ex, "Fehler beim insert", new object[]
					{
						ex.Message
					});
					throw;
				}
			}
		}
		public static bool EntityExists<T>(T entity)
		{
			// Passing null leaves the table name unqualified and unbracketed in the query.
			return EntityExists(entity, null);
		}
		/// <summary>
		/// Counts the rows whose key column equals the entity's key value, and any count above zero
		/// means the row exists. With databaseName, the table becomes [database]..[table] with
		/// brackets escaped.
		/// </summary>
		private static bool EntityExists<T>(T entity, string databaseName)
		{
			System.Type type = entity.GetType();
			string tableName = EntityManager.GetTableName(type);
			string primaryKeyName = EntityManager.GetPrimaryKeyName(type);
			PrimaryKeyInfo primaryKeyInfo = EntityManager.GetPrimaryKeyInfo(type);
			if (!string.IsNullOrEmpty(databaseName))
			{
				tableName = "[" + databaseName.Replace("]", "]]") + "]..[" + tableName.Replace("]", "]]") + "]";
			}
			return GetValue<int>("SELECT COUNT(*) FROM " + tableName + " WHERE " + string.Format("[{0}] = {1}", primaryKeyName.Replace("]", "]]"), SQLHelpers.clsSQLGen.CreateSqlValue(primaryKeyInfo.Property.GetValue(entity)))) > 0;
		}
		public static void Execute(string sql)
		{
			Execute(sql, null, null);
		}
		/// <summary>
		/// The transaction decides the route. Without one, con is ignored and ExecuteSQL runs the
		/// text; with one, the text, con and transaction go to ExecuteSQLWithTransaction.
		/// </summary>
		public static void Execute(string sql, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction trans)
		{
			if (trans == null)
			{
				ExecuteSQL(sql);
				return;
			}
			ExecuteSQLWithTransaction( sql, con, trans);
		}
		public static System.Data.DataTable GetTable(string sql)
		{
			return GetTable(sql, null, null);
		}
		/// <summary>
		/// Routes the same way as Execute: a non-null transaction selects
		/// GetDataTableWithTransaction, and otherwise con is ignored.
		/// </summary>
		public static System.Data.DataTable GetTable(string sql, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction trans)
		{
			if (trans != null)
			{
				return GetDataTableWithTransaction( sql, con, trans);
			}
			return GetDataTable(sql);
		}
		public static T GetEntity<T>(string sql)
		{
			return GetEntity<T>(sql, null, null);
		}
		/// <summary>
		/// Maps the result rows to T and returns the single one. Zero rows give default(T), and
		/// more than one row makes SingleOrDefault throw InvalidOperationException. The table is
		/// disposed once it has been mapped.
		/// </summary>
		public static T GetEntity<T>(string sql, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction trans)
		{
			System.Data.DataTable typedList = (trans == null) ?  GetDataTable( sql) : GetDataTableWithTransaction( sql, con, trans);
			T result;
			using (typedList)
			{
				result = typedList.ToTypedList<T>(false).SingleOrDefault<T>();
			}
			return result;
		}
		public static System.Collections.Generic.List<T> GetList<T>(string sql)
		{
			return GetList<T>(sql, null, null);
		}
		/// <summary>
		/// Routes the same way as GetEntity but returns every mapped row.
		/// </summary>
		public static System.Collections.Generic.List<T> GetList<T>(string sql, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction trans)
		{
			System.Data.DataTable typedList = (trans == null) ?  GetDataTable( sql) : GetDataTableWithTransaction( sql, con, trans);
			System.Collections.Generic.List<T> result;
			using (typedList)
			{
				result = typedList.ToTypedList<T>(false);
			}
			return result;
		}
		/// <summary>
		/// The casting flag goes both to GetOraDataTable and to the row mapping.
		/// </summary>
		public static System.Collections.Generic.List<T> GetOraList<T>(string sql, bool casting = false)
		{
			System.Data.DataTable typedList =  GetOraDataTable( sql, casting);
			System.Collections.Generic.List<T> result;
			using (typedList)
			{
				result = typedList.ToTypedList<T>(casting);
			}
			return result;
		}
		/// <summary>
		/// Returns the first column of the first Oracle result row, or default(T) when there are no
		/// rows.
		/// </summary>
		public static T GetOraValue<T>(string sql)
		{
			System.Data.DataTable dataTable =  GetOraDataTable( sql, false);
			if (dataTable.Rows.Count == 0)
			{
				return default(T);
			}
			return dataTable.Rows[0][0].ToGenericTypeNullableAware<T>();
		}
		/// <summary>
		/// Both lists come from the catalog of the connection that the delegate uses, not from a
		/// named database.
		/// </summary>
		public static System.Collections.Generic.List<string> GetTablesOfCatalog() => GetList<string>("select name from sys.tables");
		public static System.Collections.Generic.List<string> GetViewsOfCatalog() => GetList<string>("select name from sys.views");
		/// <summary>
		/// Reads column metadata for one table from information_schema.columns. The table name is
		/// embedded as a literal with single quotes doubled, so a null name searches for the empty
		/// name.
		/// </summary>
		public static Entities.TableSchema GetSchema(string catalogName, string tableName)
		{
			string text = "select * from information_schema.columns where table_name = '" + tableName?.Replace("'", "''") + "'";
			// A catalog switches the batch to that database with a USE statement so that
			// information_schema reflects it; the name is bracketed with ] doubled.
			if (!string.IsNullOrEmpty(catalogName))
			{
				string escapedCatalogName = catalogName.Replace("]", "]]");
				text = "use [" + escapedCatalogName + "];" + text + "use [" + escapedCatalogName + "]";
			}
			System.Data.DataTable dataTable =  GetDataTable( text);
			var list = new System.Collections.Generic.List<Entities.ColumnSchema>();
			foreach (System.Data.DataRow dataRow in dataTable.Rows)
			{
				// IS_NULLABLE holds YES or NO, so only YES maps to true; precision and scale may
				// be NULL and are read null-aware.
				var item = new Entities.ColumnSchema
				{
					ColumnName = (string)dataRow["COLUMN_NAME"],
					DatabaseCatalog = catalogName,
					IsNullable = (((string)dataRow["IS_NULLABLE"] == "YES") ? true : false),
					NumericPrecision = dataRow["NUMERIC_PRECISION"].ToIntNullableAware(),
					NumericScale = dataRow["NUMERIC_SCALE"].ToIntNullableAware(),
					OrdinalPosition = (int)dataRow["ORDINAL_POSITION"],
					TableName = tableName
				};
				// SQL Server reports -1 here for (max) types, and that case is stored as 32767.
				int? num = Tools.GetValueOrNull<int>(dataRow["CHARACTER_MAXIMUM_LENGTH"]);
				if (num == -1)
				{
					num = new int?(32767);
				}
				item.CharacterMaxLength = num;
				list.Add(item);
			}
			return new Entities.TableSchema(tableName, list);
		}
		public static Entities.TableSchema GetSchema(string tableName)
		{
			return GetSchema(null, tableName);
		}
		/// <summary>
		/// Loads the whole table schema and then picks the named column from it, so each call
		/// issues a full query.
		/// </summary>
		public static Entities.ColumnSchema GetSchema(string catalogName, string tableName, string columnName)
		{
			return GetSchema(catalogName, tableName).ColumnSchema(columnName);
		}
		/// <summary>
		/// Fills the {0}, {1}, ... placeholders of sql with the values (numbers written invariantly)
		/// and returns the first column of the first row.
		/// </summary>
		public static T GetValue<T>(string sql, params object[] args)
		{
			return GetValue<T>(string.Format(System.Globalization.CultureInfo.InvariantCulture, sql, args));
		}
		/// <summary>
		/// A call with only sql binds to this overload rather than to the params one, so braces in
		/// sql are sent unchanged.
		/// </summary>
		public static T GetValue<T>(string sql)
		{
			return GetValue<T>(sql, null, null);
		}
		/// <summary>
		/// Returns the first column of the first row converted to T, or default(T) for an empty
		/// result. A NULL cell goes through the nullable-aware conversion, which TableExists relies
		/// on with int?.
		/// </summary>
		public static T GetValue<T>(string sql, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
		{
			System.Data.DataTable dataTable = null;
			dataTable = ((transaction == null) ?  GetDataTable( sql) : GetDataTableWithTransaction( sql, con, transaction));
			if (dataTable.Rows.Count == 0)
			{
				return default(T);
			}
			return dataTable.Rows[0][0].ToGenericTypeNullableAware<T>();
		}
		public static void Insert<T>(T entity)
		{
			Insert(entity, null);
		}
		/// <summary>
		/// Wraps the entity in a one-element sequence so that single and batch inserts share one
		/// path.
		/// </summary>
		public static void Insert<T>(T entity, string databaseName)
		{
			Insert(new[]
			{
				entity
			}.AsEnumerable<T>(), databaseName);
		}
		public static void Insert<T>(System.Collections.Generic.IEnumerable<T> enumerable)
		{
			Insert(enumerable, null);
		}
		/// <summary>
		/// Nothing happens for null or empty input. The table, key and excluded columns come from
		/// the first element's runtime type and apply to every row, so all elements must map to
		/// that table. The sequence is enumerated several times (Any, First, ToDataTable and
		/// ElementAt for each row), so it must yield the same elements in the same order each time.
		/// </summary>
		public static void Insert<T>(System.Collections.Generic.IEnumerable<T> enumerable, string databaseName)
		{
			if (enumerable == null || !enumerable.Any<T>())
			{
				return;
			}
			System.Type type = enumerable.First<T>().GetType();
			string primaryKeyName = EntityManager.GetPrimaryKeyName(type);
			string tableName = EntityManager.GetTableName(type);
			PrimaryKeyInfo primaryKeyInfo = EntityManager.GetPrimaryKeyInfo(type);
			// DisplayOnly properties are never written, and an auto-increment key is left out as
			// well.
			System.Collections.Generic.List<string> propertyNamesWithAttribute = type.GetPropertyNamesWithAttribute(typeof(lanneno.Data.DisplayOnlyAttribute));
			if (primaryKeyInfo.PrimaryKeyType == PrimaryKeyType.AutoIncrement)
			{
				propertyNamesWithAttribute.Add(primaryKeyName);
			}
			int num = 0;
			using (System.Data.DataTable dataTable = enumerable.ToDataTable<T>())
			{
				foreach (System.Data.DataRow dataRow in dataTable.Rows)
				{
					// Each row is inserted as its own query. The first value it returns is read as
					// a long and written into the key of the element at the same position, since
					// rows and elements are paired by index.
					long value = GetValue<long>(SQLHelpers.clsSQLGen.GenerateInsertQuery(dataRow, databaseName, tableName, propertyNamesWithAttribute));
					EntityManager.SetPrimaryKeyValue(enumerable.ElementAt(num), value);
					num++;
				}
			}
		}
		public static void Save<T>(T entity)
		{
			Save(entity, null);
		}
		public static void Save<T>(System.Collections.Generic.List<T> entities)
		{
			foreach (T current in entities)
			{
				Save(current, null);
			}
		}
		/// <summary>
		/// A key equal to its type's default, such as 0 for int, marks the entity as new, and it is
		/// inserted. Otherwise an auto-increment key goes straight to Update without an existence
		/// check. Any key kind other than the two handled ones throws UnhandledEnumValueException.
		/// </summary>
		public static void Save<T>(T entity, string databaseName)
		{
			PrimaryKeyInfo primaryKeyInfo = EntityManager.GetPrimaryKeyInfo(entity.GetType());
			object defaultValue = System.Activator.CreateInstance(primaryKeyInfo.Property.PropertyType);
			if (primaryKeyInfo.Property.GetValue(entity).Equals(defaultValue))
			{
				Insert(entity, databaseName);
				return;
			}
			switch (primaryKeyInfo.PrimaryKeyType)
			{
				// A caller-supplied key gives no hint whether the row exists, so the database is
				// asked first. Both Update and Insert then use databaseName.
				case PrimaryKeyType.IdentityOnly:
					if (EntityExists(entity, databaseName))
					{
						Update(entity, databaseName);
						return;
					}
					Insert(entity, databaseName);
					return;
				case PrimaryKeyType.AutoIncrement:
					Update(entity, databaseName);
					return;
			}
			throw new lanneno.Exceptions.UnhandledEnumValueException(primaryKeyInfo.PrimaryKeyType);
		}
		public static bool TableExists(string fullyQualifiedTableName)
		{
			return TableExists(fullyQualifiedTableName, null, null);
		}
		/// <summary>
		/// OBJECT_ID with type U returns NULL unless a user table of that name exists, so a null
		/// result means the table is absent. The name goes into a literal with quotes doubled and
		/// may be qualified, such as db.dbo.Kunde.
		/// </summary>
		public static bool TableExists(string fullyQualifiedTableName, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction trans)
		{
			return GetValue<int?>("SELECT OBJECT_ID('" + fullyQualifiedTableName?.Replace("'", "''") + "', 'U')", con, trans) != null;
		}
		public static void Update<T>(T entity)
		{
			Update(entity, null);
		}
		public static void Update<T>(T entity, string databaseName)
		{
			Update(new[]
			{
				entity
			}.AsEnumerable<T>(), databaseName);
		}
		public static void Update<T>(System.Collections.Generic.IEnumerable<T> list)
		{
			Update(list, null);
		}
		/// <summary>
		/// Issues one UPDATE per row and opens no transaction of its own. The key name is passed
		/// for the row match and is also added to the excluded names alongside the DisplayOnly
		/// properties. The table and key come from the first element's runtime type.
		/// </summary>
		public static void Update<T>(System.Collections.Generic.IEnumerable<T> enumerable, string databaseName)
		{
			if (enumerable == null || !enumerable.Any<T>())
			{
				return;
			}
			System.Type type = enumerable.First<T>().GetType();
			string primaryKeyName = EntityManager.GetPrimaryKeyName(type);
			string tableName = EntityManager.GetTableName(type);
			System.Collections.Generic.List<string> propertyNamesWithAttribute = type.GetPropertyNamesWithAttribute(typeof(lanneno.Data.DisplayOnlyAttribute));
			propertyNamesWithAttribute.Add(primaryKeyName);
			using (System.Data.DataTable dataTable = enumerable.ToDataTable<T>())
			{
				foreach (System.Data.DataRow dataRow in dataTable.Rows)
				{
					Execute(SQLHelpers.clsSQLGen.GenerateUpdateQuery(dataRow, databaseName, tableName, primaryKeyName, propertyNamesWithAttribute));
				}
			}
		}
	}

	public class EntityManager
	{
		/// <summary>
		/// The auto-increment attribute is checked first and wins if present. Only without it is
		/// the plain key attribute tried, which gives IdentityOnly, and a type with neither throws
		/// InvalidOperationException.
		/// </summary>
		public static PrimaryKeyInfo GetPrimaryKeyInfo(System.Type entityType)
		{
			var pi = entityType.GetSinglePropertyWithAttribute(typeof(lanneno.Data.Attributes.PrimaryKeyAutoIncrementAttribute), false);
			if (pi == null)
			{
				pi = entityType.GetSinglePropertyWithAttribute(typeof(lanneno.Data.Attributes.PrimaryKeyAttribute), false);
				if (pi == null)
				{
					throw new System.InvalidOperationException("Keine Primary Key Properties gefunden für den Typen: " + entityType.Name + ".");
				}
				return new PrimaryKeyInfo(pi, PrimaryKeyType.IdentityOnly);
			}
			return new PrimaryKeyInfo(pi, PrimaryKeyType.AutoIncrement);
		}
		/// <summary>
		/// Reflects over the type on each call, since nothing is cached.
		/// </summary>
		public static string GetPrimaryKeyName(System.Type entityType)
		{
			return GetPrimaryKeyInfo(entityType).Property.Name;
		}
		/// <summary>
		/// A missing or empty table name attribute throws InvalidOperationException rather than
		/// returning an empty name.
		/// </summary>
		public static string GetTableName(System.Type entityType)
		{
			string attributeValue = entityType.GetAttributeValue<string>(typeof(lanneno.Data.Attributes.TableNameAttribute), "");
			if (string.IsNullOrEmpty(attributeValue))
			{
				throw new System.InvalidOperationException("Kein Tabellenname im Attribut für Typ gefunden: " + entityType.Name + ".");
			}
			return attributeValue;
		}
		/// <summary>
		/// Converts value to the key property's type with Convert.ChangeType before setting it, so
		/// a long from Insert fits an int key; a value too large for the target type throws
		/// OverflowException.
		/// </summary>
		public static void SetPrimaryKeyValue(object entity, object value)
		{
			if (entity == null)
			{
				throw new System.ArgumentNullException("entity");
			}
			PrimaryKeyInfo primaryKeyInfo = EntityManager.GetPrimaryKeyInfo(entity.GetType());
			primaryKeyInfo.Property.SetValue(entity, System.Convert.ChangeType(value, ( primaryKeyInfo.Property.PropertyType)));
		}
	}

	/// <summary>
	/// Pairs the key property with the kind of key it is; EntityManager builds a new one on each
	/// lookup.
	/// </summary>
	public class PrimaryKeyInfo
	{
		private System.Reflection.PropertyInfo propertyInfo;
		private PrimaryKeyType keyType;
		public PrimaryKeyInfo(System.Reflection.PropertyInfo property, PrimaryKeyType primaryKeyType)
		{
			Property = property;
			PrimaryKeyType = primaryKeyType;
		}

		public System.Reflection.PropertyInfo Property
		{
			get => propertyInfo;
			set
			{
				propertyInfo = value;
			}
		}
		public PrimaryKeyType PrimaryKeyType
		{
			get => keyType;
			set
			{
				keyType = value;
			}
		}
	}

	public class SqlFilteringCondition
	{
		private string conditionFieldName;
		private SqlFilteringOperator conditionOperator;
		private object conditionValue;

		public string FieldName
		{
			get => this.conditionFieldName;
			set
			{
				this.conditionFieldName = value;
			}
		}
		public SqlFilteringOperator FilteringOperator
		{
			get => this.conditionOperator;
			set
			{
				this.conditionOperator = value;
			}
		}
		public object Value
		{
			get => this.conditionValue;
			set
			{
				this.conditionValue = value;
			}
		}

		/// <summary>
		/// A null or DBNull value yields an empty string, so the condition adds nothing. Otherwise
		/// the field name, the operator's description text and the SQL literal from CreateSqlValue
		/// are joined with no separators added, so any spacing must come from the description.
		/// </summary>
		public override string ToString()
		{
			if (this.Value == null || this.Value == System.DBNull.Value)
			{
				return string.Empty;
			}
			string description = this.FilteringOperator.ToDescription();
			string value = SQLHelpers.clsSQLGen.CreateSqlValue(this.Value);
			return this.FieldName + "" + description + "" + value;
		}

		public SqlFilteringCondition()
		{
		}
		public SqlFilteringCondition(string fieldName, object value, SqlFilteringOperator filteringOperator) : this()
		{
			this.FieldName = fieldName;
			this.Value = value;
			this.FilteringOperator = filteringOperator;
		}
	}
}
