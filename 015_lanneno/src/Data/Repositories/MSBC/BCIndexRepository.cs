/*
 * Keeps a running number per year, month and type in BCNummer. InsertCounter creates a row
 * starting at 1, AddCounter raises it, SetCounter overwrites it, and Get reads it back.
 */
using lanneno.SQL;
using static lanneno.SQL.SQLHelpers.clsConvertor;

namespace lanneno.Data.Repositories.MSBC
{
    public class BCIndexRepository
    {
        #region SINGLETON
        private static BCIndexRepository instance;
        private BCIndexRepository()
        {
        }

        public static BCIndexRepository Current
        {
            get
            {
                if (instance == null)
                {
                    instance = new BCIndexRepository();
                }
                return instance;
            }
        }
        #endregion

        public int Get(int jahr, int monat, string typ)
        {
            return SqlAccessor.GetValue<int>($"SELECT Nummer FROM BCNummer WHERE Jahr = {jahr} AND Monat = {monat} AND Typ = {SqlStr(typ)} ");
        }

        public void AddCounter(int jahr, int monat, string typ)
        {
            // Increments the value inside the database in one statement. When no row has this
            // year, month and type, nothing changes. Example: after InsertCounter, Nummer is 1;
            // two AddCounter calls make it 3, and Get then returns 3.
            string query = $"UPDATE BCNummer SET Nummer = Nummer + 1 WHERE Jahr = {jahr} AND Monat = {monat} AND Typ = {SqlStr(typ)}";
            SqlAccessor.ExecuteSQL(query);
        }

        public void SetCounter(int jahr, int monat, string typ, int index)
        {
            string query = $"UPDATE BCNummer SET Nummer = { index } WHERE Jahr = { jahr } AND Monat = { monat } AND Typ = {SqlStr(typ)} ";
            SqlAccessor.ExecuteSQL(query);
        }

        public void InsertCounter(int jahr, int monat, string typ)
        {
            string query = $"INSERT INTO BCNummer (Jahr, Monat, Nummer, Typ) VALUES ({jahr}, {monat}, 1, {SqlStr(typ)}) ";
            SqlAccessor.ExecuteSQL(query);
        }

    }
}
