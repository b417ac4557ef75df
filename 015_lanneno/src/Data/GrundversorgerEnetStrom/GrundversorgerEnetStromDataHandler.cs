/*
 * Exposes only LoadByPLZ, passing it to the GrundversorgerEnetStromDbHandler held by the base
 * class. Its LoadDataSet and SaveDataSet always throw, so callers must load through LoadByPLZ and
 * cannot save through this handler.
 */
using System;

namespace lanneno.Data.GrundversorgerEnetStrom
{
    public class GrundversorgerEnetStromDataHandler : lanneno.Data.Components.DataHandler.DataHandlerBase<GrundversorgerEnetStrom, GrundversorgerEnetStromDbHandler>
    {
        public GrundversorgerEnetStrom LoadByPLZ(int produktId, string plz, string ort, string strasse, int hausnr)
        {
            return this.dbHandler.LoadByPLZ(produktId, plz, ort, strasse, hausnr);
        }

        public GrundversorgerEnetStrom LoadDataSet()
        {
            throw new Exception("This base method is not supported in this data handler}");
        }		
		
		public lanneno.Data.Components.DbHandler.SaveResult SaveDataSet(GrundversorgerEnetStrom dSet)
        {
            throw new Exception("This base method is not supported in this data handler}");
        }

    }
}
