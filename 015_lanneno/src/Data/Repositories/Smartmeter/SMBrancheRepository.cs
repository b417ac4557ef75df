/*
 * Reads SMBranche rows in three ways: all of them sorted by Bezeichnung, one by SMBrancheID, or a
 * subset filtered on IstVorhanden. Each query starts from the shared baseSql text, and a private
 * constructor restricts access to Current.
 */
using lanneno.Data.Entities.Smartmeter;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Smartmeter
{
    public class SMBrancheRepository
    {
        private const string baseSql = @"SELECT * FROM SMBranche";
        private static SMBrancheRepository _current;
        public static SMBrancheRepository Current => _current ?? (_current = new SMBrancheRepository());

        private SMBrancheRepository()
        {
        }

        public List<SMBranche> Get()
        {
            return SqlAccessor.GetList<SMBranche>(baseSql + @" ORDER BY Bezeichnung ASC");
        }

        public SMBranche Get(int id)
        {
            return SqlAccessor.GetEntity<SMBranche>($@"{baseSql} WHERE SMBrancheID = {id}");
        }

        public List<SMBranche> GetVorhandeneNachBranche(int brancheID)
        {
            // Keeps rows whose IstVorhanden is 0 or equals brancheID. For example, brancheID 4
            // yields IN (0, 4).
            return SqlAccessor.GetList<SMBranche>($@"{baseSql} WHERE IstVorhanden IN (0, {brancheID})");
        }
    }
}
