/*
 * Reads and writes PV system records through SqlAccessor, using one lazily created instance
 * reached through Current. The lookup selects from f_tblPVAnlage by reference id and reference
 * type. Save passes the entity to SqlAccessor and returns that same object.
 */
using lanneno.Data.Entities.PVAnlage;
using lanneno.SQL;

namespace lanneno.Data.Repositories.PVAnlage
{
    public class PVAnlageRepository
    {
        private static PVAnlageRepository _current = null;

        private PVAnlageRepository()
        {
        }

        public static PVAnlageRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new PVAnlageRepository();
                }

                return _current;
            }
        }

        public PVAnlageInfo GetByRefIDAndRefType(long refID, int refType)
        {
            // Both values are formatted in as numbers, so refID 42 and refType 3 give "where refID
            // = 42 and refType = 3".
            return SqlAccessor.GetEntity<PVAnlageInfo>(string.Format("select * from [dbo].f_tblPVAnlage where refID = {0} and refType = {1}", refID, refType));
        }

        public PVAnlageInfo Save(PVAnlageInfo pvAnlageInfo)
        {
            SqlAccessor.Save<PVAnlageInfo>(pvAnlageInfo);
            return pvAnlageInfo;
        }
    }
}
