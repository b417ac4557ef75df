/*
 * Marks one tblFirmaZugangInformationProduktVertrag row, taken from a ZahlungseingangEntity, as
 * moved to its next status. The shared instance is reached through Current.
 */
using lanneno.Data.Models.Gutschrift;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Gutschrift
{
    public class StbVPGutschriftenRepository
    {
        private static StbVPGutschriftenRepository instance;

        private StbVPGutschriftenRepository()
        {
        }

        public static StbVPGutschriftenRepository Current
        {
            get
            {
                return instance ?? (instance = new StbVPGutschriftenRepository());
            }
        }

        public void RAUpdateDB(ZahlungseingangEntity row)
        {
            // Only a row whose status is still 2 is changed, to status 3 with tblblnAuszahlung_ID
            // 2. Calling it again leaves the row unchanged.
            SqlAccessor.Execute(string.Format("UPDATE tblFirmaZugangInformationProduktVertrag SET tblVPGutschriftStatus_ID = 3 , tblblnAuszahlung_ID =2 WHERE ID = {0} AND tblVPGutschriftStatus_ID = 2 ", row.ID, row.ID));
        }
    }
}
