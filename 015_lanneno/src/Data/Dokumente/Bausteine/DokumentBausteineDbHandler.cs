/*
 * Loads rows of the dokument_bausteine table into a new DokumentBausteineDataSet, either the row
 * with a given id or all rows for a given vorlage id. Both methods walk the data set's tables and
 * send a query only for the one named dokument_bausteine, then merge the result under that name.
 */
namespace lanneno.Data.Dokumente.Bausteine
{
	using System.Data;
	using System.Text;
	using lanneno.Data.Components.DbHandler;
	using lanneno.SQL;

	/// <summary>
	/// Support class for DokumentBausteineDataSet.
	/// </summary>
	public class DokumentBausteineDbHandler : DbHandlerBase<DokumentBausteineDataSet>
	{

		/// <summary>
		/// Loads the bausteine zu einem Dokument
		/// </summary>
		/// <param name="dokumentBausteinID"></param>
		/// <returns></returns>
		public DokumentBausteineDataSet LoadDataSetById(int dokumentBausteinID)
		{
			SqlAccessor.isInitialized(true);
			DokumentBausteineDataSet _ds = new DokumentBausteineDataSet();

			StringBuilder _sb = new StringBuilder();
			// If the data set holds no table with that name, no query runs and the new data set is
			// returned.
			foreach (DataTable dt in _ds.Tables)
			{
				if (dt.TableName == "dokument_bausteine")
				{
					_sb.Clear();
					_sb.Append("SELECT * FROM ");
					_sb.Append(dt.TableName);
					_sb.Append(" WHERE dokument_baustein_id=");
					// An id of 7 gives SELECT * FROM dokument_bausteine WHERE
					// dokument_baustein_id=7.
					_sb.Append(dokumentBausteinID);

					DataTable dtTemp = SqlAccessor.GetDataTable(_sb.ToString());
					// The result takes the matched table's name so MergeTable gets the name of
					// that table in the data set.
					dtTemp.TableName = dt.TableName;
					MergeTable(_ds, dtTemp);
				}
			}

			return _ds;
		}

		public DokumentBausteineDataSet LoadDataSetByVorlage(int dokumentVorlageID)
		{
			SqlAccessor.isInitialized(true);
			DokumentBausteineDataSet _ds = new DokumentBausteineDataSet();

			StringBuilder _sb = new StringBuilder();
			foreach (DataTable dt in _ds.Tables)
			{
				if (dt.TableName == "dokument_bausteine")
				{
					_sb.Clear();
					_sb.Append("SELECT * FROM ");
					_sb.Append(dt.TableName);
					// A vorlage id of 12 gives SELECT * FROM dokument_bausteine WHERE
					// dokument_vorlage_id=12, which can match many rows.
					_sb.Append(" WHERE dokument_vorlage_id=");
					_sb.Append(dokumentVorlageID);

					DataTable dtTemp = SqlAccessor.GetDataTable(_sb.ToString());
					dtTemp.TableName = dt.TableName;
					MergeTable(_ds, dtTemp);
				}
			}

			return _ds;
		}

	}
}
