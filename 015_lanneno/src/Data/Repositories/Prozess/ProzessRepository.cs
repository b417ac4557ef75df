/*
 * Reads and writes processes in PROZESSE and answers two existence checks, through one lazily
 * created instance. The name check counts non-deleted processes with the same name, excluding a
 * given process id. The status check joins status, status type and process, counting only rows
 * where all three are not flagged deleted. Unlike the other methods, it reports database
 * exceptions as an ErrorOr failure instead of letting them propagate.
 */
using lanneno.Data.Entities.Prozess;
using lanneno.Data.Models.Prozess;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using ErrorOr;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Prozess
{

    public class ProzessRepository
    {
        private static ProzessRepository _current = null;

        private ProzessRepository()
        {
        }

        public static ProzessRepository Current
        {
            get
            {
                if (_current == null)
                {
                    _current = new ProzessRepository();
                }

                return _current;
            }
        }

        public List<Entities.Prozess.Prozess> Get()
        {
            // Unlike the checks below, this returns deleted processes too, because it does not
            // filter on Geloescht.
            return SqlAccessor.GetList<Entities.Prozess.Prozess>("SELECT * FROM PROZESSE");
        }

        public bool NameVorhanden(string bezeichnung, int prozessID)
        {
            // The process's own id is excluded, so keeping a process's current name does not count
            // as a duplicate. The name passes through clsConvertor.SqlStr before it is formatted
            // in.
            return SqlAccessor.GetValue<int>(string.Format(
                "SELECT COUNT(ProzessID) FROM PROZESSE WHERE Geloescht = 0" +
                " AND Bezeichnung = {0}" +
                " AND ProzessID != {1}",
                clsConvertor.SqlStr(bezeichnung), prozessID)) > 0;
        }

        public void Insert(Entities.Prozess.Prozess prozess)
        {
            SqlAccessor.Insert(prozess);
        }

        public void Update(Entities.Prozess.Prozess prozess)
        {
            SqlAccessor.Update(prozess);
        }

        public ErrorOr<bool> StartendeProzessStatusArtVorhanden(StartendeProzessStatusArtFilter filter)
        {
            // The count is above 0 only if the status belongs to the given process and none of the
            // process, the status or its status type is flagged deleted.
            var sql = string.Format("SELECT COUNT(PS.[ProzessStatusID]) FROM[dbo].[PROZESSSTATUS] PS" + 
                    " INNER JOIN[dbo].[PROZESSSTATUSART] PSA ON PS.[ProzessStatusArtID] = PSA.[ProzessStatusArtId]" +                    
                    " INNER JOIN[dbo].[PROZESSE] PO ON PS.[ProzessID] = PO.[ProzessID]" +
                    " WHERE PO.[Geloescht] = 0 AND PS.[Geloescht] = 0 AND PSA.[Geloescht] = 0" + 
                    " AND PO.[ProzessID] = {0}" + 
                    " AND PS.[ProzessStatusID] = {1}", 
                    filter.ProzessID,
                    filter.ProzessStatusID);

            try
            {
                return SqlAccessor.GetValue<int>(sql) > 0;
            }                    
            catch (Exception ex)
            {
                // The exception becomes an ErrorOr failure with a fixed code and the exception
                // message as its description, so callers check IsError instead of catching.
                return Error.Failure("Datenbankfehler beim Zugriff auf die Datenbank", ex.Message); 
            }           
        }        
    }
}
