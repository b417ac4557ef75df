/*
 * Locks, finds and lists tblVPGutschriftKonfig entries through stored procedures. Callers share
 * one instance through Current. Init runs the lock procedure. The Get overloads return either the
 * configuration id from a procedure or whole VPGutschriftKonfig entities.
 */
using lanneno.Data.Entities.Gutschrift;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Gutschrift
{
    public class VPGutschriftKonfigRepository
    {
        private static VPGutschriftKonfigRepository instance;

        private VPGutschriftKonfigRepository()
        {
        }

        public void Init()
        {
            // @backup stays NULL unless tblVPGutschriftKonfigBackup holds at least one row. If it
            // does, @backup becomes 0. That value is passed to dbo.spLockVPGutschriftKonfig.
            string sql = "DECLARE @backup AS INT SELECT TOP (1) @backup = 0 FROM dbo.tblVPGutschriftKonfigBackup EXEC dbo.spLockVPGutschriftKonfig @backup";
            SqlAccessor.ExecuteSQL(sql);
        }

        public int Get()
        {
            // Returns the single int that dbo.spGetVPGutschriftKonfig yields.
            return SqlAccessor.GetEntity<int>("EXEC dbo.spGetVPGutschriftKonfig");
        }

        public int GetIDKonfig(string typ)
        {
            // A null typ is sent as an empty N'' literal, and single quotes are doubled.
            // @festgeschrieben is always 0.
            return SqlAccessor.GetEntity<int>("EXEC dbo.spGetVPGutschriftIDKonfig @Gutschriftart = N'" + (typ ?? string.Empty).Replace("'", "''") + "', @festgeschrieben = 0");
        }

        public VPGutschriftKonfig Get(int id)
        {
            return SqlAccessor.GetEntity<VPGutschriftKonfig>(string.Format("EXEC dbo.spGetVPGutschriftKonfigByID @id = {0}", id));
        }

        public List<VPGutschriftKonfig> GetAll()
        {
            return SqlAccessor.GetList<VPGutschriftKonfig>("EXEC dbo.spGetVPGutschriftKonfigliste");
        }

        public static VPGutschriftKonfigRepository Current
        {
            get
            {
                return instance ?? (instance = new VPGutschriftKonfigRepository());
            }
        }
    }
}
