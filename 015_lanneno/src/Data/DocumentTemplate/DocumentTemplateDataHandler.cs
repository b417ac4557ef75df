/*
 * Gives callers a DocumentTemplateDs to load, fill, merge or save by passing each call to one
 * DocumentTemplateSqlLoader made with the handler. The Load methods that take a filter, and
 * LoadAll, build a new data set, load the lookup tables into it first and then the requested
 * template rows, so their results carry both.
 */
namespace lanneno.Data.DocumentTemplate
{
	using System.Data;
	using lanneno.Data.Components.DbHandler;
	using lanneno.SQL;

	/// <summary>
	/// Support class for DocumentTemplateDataSet.
	/// </summary>
	public class DocumentTemplateDataHandler : lanneno.Data.Components.IDataSetHandler<DocumentTemplateDs>
	{
		/// <summary>
		/// Created once per handler and used by every method, so one handler serves any number of
		/// loads or saves.
		/// </summary>
		private readonly DocumentTemplateSqlLoader sqlLoaderFunctions;

		public DocumentTemplateDataHandler()
		{
			sqlLoaderFunctions = new DocumentTemplateSqlLoader();
		}

		public DocumentTemplateDs LoadAll()
		{
			DocumentTemplateDs dSet = new DocumentTemplateDs();
			// Lookup tables go in before the template rows; the same order is kept in the filtered
			// loads below.
			sqlLoaderFunctions.LoadLookupTables(dSet);
			sqlLoaderFunctions.LoadDataSet(dSet);

			return dSet;
		}

		public DocumentTemplateDs LoadByReferenceType(int refType)
		{
			DocumentTemplateDs dSet = new DocumentTemplateDs();
			sqlLoaderFunctions.LoadLookupTables(dSet);
			sqlLoaderFunctions.LoadByReferenceType(dSet, refType);

			return dSet;
		}

		/// <summary>
		/// Used by DocumentTemplate.GetCurrentEffectiveRow to get the rows it filters by
		/// EffectiveFrom.
		/// </summary>
		public DocumentTemplateDs LoadByTemplateID(long idTtemplate)
		{
			DocumentTemplateDs dSet = new DocumentTemplateDs();
			sqlLoaderFunctions.LoadLookupTables(dSet);
			sqlLoaderFunctions.LoadByTemplateID(dSet, idTtemplate);

			return dSet;
		}

		/// <summary>
		/// Returns a data set in which this handler fills only the lookup tables.
		/// </summary>
		public DocumentTemplateDs LoadLookupTables()
		{
			DocumentTemplateDs dSet = new DocumentTemplateDs();
			sqlLoaderFunctions.LoadLookupTables(dSet);

			return dSet;
		}

		public void FillDataSet(DocumentTemplateDs dSet)
		{
			sqlLoaderFunctions.FillDataSet(dSet);
		}

		public void FillTable(DocumentTemplateDs dSet, DataTable dTable)
		{
			sqlLoaderFunctions.FillTable(dSet, dTable);
		}

		/// <summary>
		/// Calls the loader's parameterless overload, without the explicit LoadLookupTables step
		/// that LoadAll performs.
		/// </summary>
		public DocumentTemplateDs LoadDataSet()
		{
			return (sqlLoaderFunctions.LoadDataSet());
		}

		public void MergeTable(DocumentTemplateDs dSet, DataTable dTable)
		{
			sqlLoaderFunctions.MergeTable(dSet, dTable);
		}

		/// <summary>
		/// Passes the loader's SaveResult back unchanged.
		/// </summary>
		public SaveResult SaveDataSet(DocumentTemplateDs dSet)
		{
			return (sqlLoaderFunctions.SaveDataSet(dSet));
		}
	}
}
