/*
 * Writes and updates rows for DTAus files and reads credit-note sums through stored procedures.
 * The single shared instance is reached through Current. Insert stores a file with its sum and
 * account and returns an int. SetZAExport then stamps the export time on the row with the given
 * index.
 */
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Globalization;

namespace lanneno.Data.Repositories.Gutschrift
{
    public class DtausRepository
    {
        private static DtausRepository instance;

        private DtausRepository()
        {
        }

        public static DtausRepository Current
        {
            get
            {
                // Creates the instance on first access and returns that same object on every later
                // call.
                return instance ?? (instance = new DtausRepository());
            }
        }

        public int Insert(string dateiname, long index, double summe, int kontoID, int dtausTyp)
        {
            // The sum is sent negated and formatted with InvariantCulture, so the decimal
            // separator is a point whatever the thread culture is. For example, 125.5 is written
            // as -125.5.
            string sql = string.Format("EXEC dbo.spInsertDTAusDatei @dateiname = {0}, @index = {1}, @summe = {2}, @tblBankverbindung_ID = {3}, @dtausTyp = {4}", clsSQLGen.CreateSqlValue(dateiname), index, (summe * -1).ToString(CultureInfo.InvariantCulture), kontoID, dtausTyp);
            return SqlAccessor.GetValue<int>(sql);
        }

        public void SetZAExport(int index)
        {
            // The export time comes from the database server's GETDATE(), not from the client
            // clock.
            string sql = string.Format("EXEC dbo.spSetDTAusExport @index = {0}, @exportzeit = GETDATE()", index);
            SqlAccessor.ExecuteSQL(sql);
        }

        public decimal GetSumme(long idGutschrift, string typ)
        {
            return SqlAccessor.GetValue<decimal>(string.Format("EXEC dbo.spGetGutschriftSumme @idGutschrift = {0}, @typ = {1}", idGutschrift, clsSQLGen.CreateSqlValue(typ)));
        }
    }
}
