/*
 * Loads DokumentVorlagen rows from the view named DBVIEW_ plus the metadata table name, either for
 * a list of IDs or for a single ID. Both methods initialize the SQL accessor first. They then read
 * rows into a separate DataTable, give it the data set's table name and merge it into a new data
 * set.
 */
using lanneno.Data.Components.DbHandler;
using lanneno.SQL;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace lanneno.Data.Dokumente.Vorlagen {
    ///<summary>Datenzugriffsklasse für DokumentVorlagen</summary>
	public class DokumentVorlagenDbHandler : DbHandlerBase<DokumentVorlagenDataSet> {
		public DokumentVorlagenDataSet LoadDataSet(List<int> dokumentVorlagenIDs) {
			// A null or empty list loads through the parameterless LoadDataSet instead, which also
			// avoids building an empty IN ().
			if(dokumentVorlagenIDs == null || !dokumentVorlagenIDs.Any()) {
				return LoadDataSet();
			}

			SqlAccessor.isInitialized(true);
			DokumentVorlagenDataSet dSet = new DokumentVorlagenDataSet();

			// IDs are joined with commas, so [3, 7] gives WHERE ID IN (3,7).
			string sqlCommand = $"SELECT * FROM DBVIEW_{DocumentGenerator.XSLTEde.Dataset.MetaData.TableName} WHERE ID IN ({string.Join(",", dokumentVorlagenIDs)})";
			DataTable dTable = SqlAccessor.GetDataTable(sqlCommand);
			dTable.TableName = DocumentGenerator.XSLTEde.Dataset.MetaData.TableName;
			MergeTable(dSet, dTable);

			return dSet;
		}

		///<summary>
		/// Load DokumentVorlage by ID.
        /// Ignores Type in Where-Clause!
		/// </summary>
		public DokumentVorlagenDataSet LoadDataSetById(int dokumentVorlageID) {
			SqlAccessor.isInitialized(true);
			DokumentVorlagenDataSet dSet = new DokumentVorlagenDataSet();

			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			// Only the metadata table is queried, and any other tables in the set stay empty.
			foreach(DataTable dTable in dSet.Tables) {
				if(dTable.TableName == DocumentGenerator.XSLTEde.Dataset.MetaData.TableName) {
					sb.Clear();
					sb.Append("SELECT * FROM DBVIEW_").Append(dTable.TableName).Append(" WHERE ID = ").Append(dokumentVorlageID);
					DataTable tmp = SqlAccessor.GetDataTable(sb.ToString());
					tmp.TableName = dTable.TableName;
					MergeTable(dSet, tmp);
				}
			}

			return dSet;
		}

	}
}
