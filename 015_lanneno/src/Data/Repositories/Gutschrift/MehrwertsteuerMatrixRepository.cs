/*
 * Looks up one tblMWSTMatrix row by tax rate, the domestic flag and the Kleinunternehmer flag. The
 * shared instance is reached through Current.
 */
using lanneno.Data.Entities.Gutschrift;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Gutschrift
{
    public class MehrwertsteuerMatrixRepository
    {
        private static MehrwertsteuerMatrixRepository instance;

        private MehrwertsteuerMatrixRepository()
        {
        }

        public MehrwertsteuerMatrix Get(decimal mehrwertsteuerFaktor, bool inland, bool kleinunternehmer)
        {
            // clsSQLGen.CreateSqlValue renders each value as a SQL literal. All three columns must
            // match, and GetEntity maps the single row that is found.
            return SqlAccessor.GetEntity<MehrwertsteuerMatrix>(
                "SELECT * FROM  tblMWSTMatrix " +
                " WHERE dcMehrwertsteuerSatz = " + clsSQLGen.CreateSqlValue(mehrwertsteuerFaktor) +
                " AND bInland = " + clsSQLGen.CreateSqlValue(inland) +
                " AND bKleinunternehmer = " + clsSQLGen.CreateSqlValue(kleinunternehmer));
        }

        public static MehrwertsteuerMatrixRepository Current
        {
            get
            {
                return instance ?? (instance = new MehrwertsteuerMatrixRepository());
            }
        }
    }
}
