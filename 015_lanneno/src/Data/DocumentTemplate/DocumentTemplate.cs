/*
 * Finds the reference row of a document template whose EffectiveFrom lies before the current time,
 * preferring the latest such date, and exposes that row or its file name. Every call reloads the
 * template's data through a new DocumentTemplateDataHandler.
 */
using System;
using System.Data;
using System.Linq;

namespace lanneno.Data.DocumentTemplate
{
	public static class DocumentTemplate
	{
		public static string GetCurrentEffectiveFileName(long idTemplate)
		{
			DocumentTemplateDs.tblDocumentTemplateReferenceRow row = GetCurrentEffectiveRow(idTemplate);

			// No reference is effective yet, so callers get an empty string instead of null.
			if (row == null)
			{
				return string.Empty;
			}
			return row.FileName;
		}

		public static DocumentTemplateDs.tblDocumentTemplateReferenceRow GetCurrentEffectiveRow(long idTemplate)
		{
			DataTable dt = new DataTable();

			var rows = new DocumentTemplateDataHandler().LoadByTemplateID(idTemplate).tblDocumentTemplateReference.
								Where(x => x.EffectiveFrom < System.DateTime.Now).
								OrderByDescending(x => x.EffectiveFrom);

			// CopyToDataTable throws on an empty sequence, so the copy only happens when at least
			// one row passed the filter.
			if (rows.Count() > 0)
			{
				dt = rows.CopyToDataTable();
			}

			var ds = new DocumentTemplateDs.tblDocumentTemplateReferenceDataTable();
			ds.Merge(dt);

			// Returns the first merged row, or null when no EffectiveFrom is before now; example:
			// rows dated last week, yesterday and tomorrow leave yesterday's and last week's rows,
			// ordered newest first.
			return ds.FirstOrDefault(x => x.EffectiveFrom < System.DateTime.Now);
		}
	}

}
