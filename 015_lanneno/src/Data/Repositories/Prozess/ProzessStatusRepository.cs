/*
 * Reads and writes process statuses, always combined with the name of their status type and
 * limited to rows not flagged deleted. The shared base query in the sql constant ends in a WHERE
 * clause, so each read appends further AND conditions and an ORDER BY. Access goes through one
 * lazily created instance.
 */
using lanneno.Data.Entities.Prozess;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Prozess
{

    public class ProzessStatusRepository
    {
        private static ProzessStatusRepository _current = null;

        private ProzessStatusRepository()
        {
        }

        public static ProzessStatusRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new ProzessStatusRepository();
                }

                return _current;
            }
        }

        /// <summary>
        /// The inner join drops any status whose status type row is missing. The status type name
        /// is aliased to ProzessStatusArtBezeichnung for the entity.
        /// </summary>
        private const string sql = "SELECT PS.*" + ",PSART.ProzessStatusartBezeichnung AS ProzessStatusArtBezeichnung" + " FROM [dbo].[PROZESSSTATUS] PS" + " INNER JOIN [dbo].PROZESSSTATUSART PSART ON PSART.ProzessStatusArtID = PS.ProzessStatusArtID" + " WHERE PS.Geloescht = 0";

        public List<ProzessStatus> Get()
        {
            return SqlAccessor.GetList<ProzessStatus>(sql + " ORDER BY ProzessID, Reihenfolge");
        }

        public List<ProzessStatus> Get(int prozessID)
        {
            // Appends a process filter to the base query. For prozessID 7, this gives "... WHERE
            // PS.Geloescht = 0 AND PS.ProzessID = 7 ORDER BY ...".
            return SqlAccessor.GetList<ProzessStatus>(string.Format(sql + " AND PS.ProzessID = {0}" + " ORDER BY ProzessID, Reihenfolge", prozessID));
        }

        public void Insert(ProzessStatus prozessStatus)
        {
			SqlAccessor.Insert(prozessStatus);
		}

        public void Update(ProzessStatus prozessStatus)
        {
            SqlAccessor.Update(prozessStatus);
        }

        public bool ProzessStatusVorhanden(int prozessID)
        {
		    // Loads the full filtered list and checks its count. Current is the same instance as
		    // this one.
		    return Current.Get(prozessID).Count > 0;
		}

        public bool NameInProzessVorhanden(string bezeichnung, int prozessID, int prozessStatusID)
        {
            // Counts non-deleted statuses in the same process with this name, excluding the status
            // being edited, so it does not clash with itself.
            return SqlAccessor.GetValue<int>(string.Format("SELECT COUNT(PSART.ProzessStatusartBezeichnung) FROM PROZESSSTATUS PS INNER JOIN [dbo].PROZESSSTATUSART PSART ON PSART.ProzessStatusArtID = PS.ProzessStatusArtID" +
                    " WHERE PS.Geloescht = 0 AND PS.Bezeichnung = {0}" +
                    " AND PS.ProzessID = {1} " +
                    " AND PS.ProzessStatusID != {2}", clsConvertor.SqlStr(bezeichnung), prozessID, prozessStatusID)) > 0;
        }
    }
}
