/*
 * Builds SQL text, runs it through SqlAccessor.GetDataTable, names the returned table and hands it
 * with the caller's DocumentTemplateDs to MergeTable. Query pieces and table names come from
 * HiddenStrings.HiddenText.Get. The three template queries begin with the shared baseSelect, while
 * the lookup query is built without it. The handler calls LoadLookupTables before the other loads.
 */
namespace lanneno.Data.DocumentTemplate
{
	using System.Data;
	using System.Text;
	using lanneno.Data.Components.DbHandler;
	using lanneno.SQL;

	internal class DocumentTemplateSqlLoader : DbHandlerBase<DocumentTemplateDs>
	{
		/// <summary>
		/// Shared start of the template queries; set once in the static constructor.
		/// </summary>
		private static readonly string baseSelect;

		public void LoadDataSet(global::lanneno.Data.DocumentTemplate.DocumentTemplateDs dSet)
		{
			StringBuilder _stringBuilder = (new StringBuilder());
			DataTable dataTable = (new DataTable());
			// The full set uses baseSelect plus one fixed tail and takes no parameter.
			_stringBuilder.Append(baseSelect).Append(HiddenStrings.HiddenText.Get(-1709439231 << 1 ^ 876087764));
			dataTable = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(_stringBuilder.ToString());
			// The table is named before MergeTable receives it, for each load the same way.
			dataTable.TableName = HiddenStrings.HiddenText.Get(1973311571 ^ 1972441509);
			MergeTable(dSet, dataTable);
		}

		public void LoadByReferenceType(global::lanneno.Data.DocumentTemplate.DocumentTemplateDs dSet, int refType)
		{
			StringBuilder _stringBuilder = (new StringBuilder());
			DataTable dataTable = (new DataTable());
			// refType goes in as its decimal text between two fixed pieces, so 3 puts the
			// character 3 into the query.
			_stringBuilder.Append(baseSelect).Append(HiddenStrings.HiddenText.Get(unchecked(1662655101 - -316042783) ^ 1979695790)).Append(refType.ToString()).Append(HiddenStrings.HiddenText.Get(-972764244 ^ -972764038));
			dataTable = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(_stringBuilder.ToString());
			dataTable.TableName = HiddenStrings.HiddenText.Get(-674698652 ^ -674782318);
			MergeTable(dSet, dataTable);
		}

		public void LoadByTemplateID(global::lanneno.Data.DocumentTemplate.DocumentTemplateDs dSet, long idTemplate)
		{
			StringBuilder _stringBuilder = (new StringBuilder());
			DataTable dataTable = (new DataTable());
			// Append(long) writes idTemplate as decimal digits, so 42 adds the characters 42.
			_stringBuilder.Append(baseSelect).Append(HiddenStrings.HiddenText.Get(-1109888953 ^ -1109968349)).Append(idTemplate).Append(HiddenStrings.HiddenText.Get(-2105286044 ^ -2105285198));
			dataTable = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(_stringBuilder.ToString());
			dataTable.TableName = HiddenStrings.HiddenText.Get(782766417 ^ 782719143);
			MergeTable(dSet, dataTable);
		}

		public void LoadLookupTables(global::lanneno.Data.DocumentTemplate.DocumentTemplateDs dSet)
		{
			StringBuilder _stringBuilder = (new StringBuilder());
			DataTable dataTable = (new DataTable());
			// The lookup query stands alone and does not start with baseSelect.
			_stringBuilder.Append(HiddenStrings.HiddenText.Get(unchecked(53368675 - 1889959927) ^ -1836540420));
			dataTable = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(_stringBuilder.ToString());
			dataTable.TableName = HiddenStrings.HiddenText.Get(unchecked(-609211282 - -1854927979) ^ 1246718465);
			MergeTable(dSet, dataTable);
		}

		/// <summary>
		/// Runs once, before the first use of the type, so baseSelect is ready for any load.
		/// </summary>
		static DocumentTemplateSqlLoader()
		{
			baseSelect = HiddenStrings.HiddenText.Get(938609421 ^ 939343887);
		}
	}
}
