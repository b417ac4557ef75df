/*
 * Exposes the Bausteine data set through the shared data-set handler interface. Every call is
 * forwarded unchanged to one DokumentBausteineDbHandler created in the constructor, so loading,
 * filling, merging and saving behave exactly as that database handler does.
 */
using lanneno.Data.Components.DbHandler;
using System.Data;

namespace lanneno.Data.Dokumente.Bausteine {
    public class DokumentBausteineDataHandler : lanneno.Data.Components.IDataSetHandler<DokumentBausteineDataSet> {
		private readonly DokumentBausteineDbHandler dbHandler;

		public DokumentBausteineDataHandler() {
			dbHandler = new DokumentBausteineDbHandler();
		}

		public void FillDataSet(DokumentBausteineDataSet dSet) => dbHandler.FillDataSet(dSet);
		public void FillTable(DokumentBausteineDataSet dSet, DataTable dTable) => dbHandler.FillTable(dSet, dTable);
		public DokumentBausteineDataSet LoadDataSet() => dbHandler.LoadDataSet();
		public void MergeTable(DokumentBausteineDataSet dSet, DataTable dTable) => dbHandler.MergeTable(dSet, dTable);
		public SaveResult SaveDataSet(DokumentBausteineDataSet dSet) => dbHandler.SaveDataSet(dSet);
	}
}
