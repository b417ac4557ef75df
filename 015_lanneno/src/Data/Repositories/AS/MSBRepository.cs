/*
 * Static helpers around the ASMSB tables. GetMsbAs reads view rows for a firm and a set of Strom
 * AS IDs, Insert copies matching contract parts into ASMSB for a firm, and UpdateNetzbetreiber
 * sets the network operator on one ASMSBAS row. The ID lists are joined with commas straight into
 * IN clauses, so an empty list produces IN (), which SQL Server rejects.
 */
using System;
using System.Collections.Generic;
using System.Data;
using lanneno.SQL;
using Microsoft.Extensions.Logging;
using lanneno.SQL.Entities;

namespace lanneno.Data.Repositories.AS
{
    public class MSBRepository
    {
        /// <summary>
        /// The column list, table name and filter columns all come from MSbASQueryView and
        /// EntityManager, so renaming view members changes the generated SQL. Example: idFirma 12
        /// with IDs [3, 8] filters on firm 12 and IN (3,8).
        /// </summary>
        public static DataTable GetMsbAs(int idFirma, List<long> stromASIds)
        {
            string sqlQuery = $@"
                SELECT 
                    {MSbASQueryView.QueryFields} 
                FROM {EntityManager.GetTableName(typeof(MSbASQueryView))} 
                WHERE {MSbASQueryView.IdFirma} = {idFirma} 
                AND {MSbASQueryView.IdASStrom} IN ({string.Join(",", stromASIds)})";
            return SqlAccessor.GetDataTable(sqlQuery);
        }

        public static bool Insert(int idFirma, List<long> stromASIds, ILogger logger)
        {
            try
            {
                // The whole insert is skipped once any ASMSB row exists for the firm, even if the
                // given IDs differ. Otherwise one row is added per Vertragsteile ID found, stamped
                // with the server time and the fixed Benutzer value, and IDs missing from
                // Vertragsteile add nothing.
                SqlAccessor.Execute($@"IF NOT EXISTS(SELECT * FROM ASMSB Where Firmenkundennr = {idFirma})
                INSERT INTO ASMSB(
	                Firmenkundennr,
	                ASID,
	                Eingegeben,
	                Benutzer)
                SELECT {idFirma}, ID, GetDate(), 1
                FROM AS.dbo.Vertragsteile WITH (NOLOCK)
                WHERE ID IN ({string.Join(",", stromASIds)})");
                return true;
            }
            catch (Exception ex)
            {
                // Any failure is logged and reported as false instead of thrown, so callers must
                // check the result.
                logger.LogError(ex, "Insert in vertragsteile fehlgeschlagen {message}", ex.Message);
                return false;
            }

        }

        public static void UpdateNetzbetreiber(int wpNetzbetreiberID, int idmsb, long msbId)
        {
            // idmsb is matched against MSBID and msbId against StromId, and the column set is
            // named by ASMSBQueryViewAS.WpNbId.
            SqlAccessor.Execute($@"UPDATE ASMSBAS SET {ASMSBQueryViewAS.WpNbId} = {wpNetzbetreiberID} WHERE MSBID = {idmsb} AND StromId = {msbId}");
        }
    }
}
