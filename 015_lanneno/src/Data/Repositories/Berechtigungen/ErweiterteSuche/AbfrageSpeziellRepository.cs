/*
 * Reads and deletes the saved extended-search queries in tbl_ErweiterteSuche, and works out which
 * of them a user may see. Visibility comes from three assignment tables, keyed by user, by user
 * group and by Fachbereich, and any one link is enough. Deleting a query goes through the three
 * assignment repositories before the query row itself. Every call goes straight to SqlAccessor, so
 * nothing is cached here.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Berechtigungen.ErweiterteSuche;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche
{
    public class AbfrageSpeziellRepository
    {
        private static AbfrageSpeziellRepository instance;

        private AbfrageSpeziellRepository()
        {
            
        }

        public static AbfrageSpeziellRepository Current
        {
            get 
            { 
                // Created on first access and reused afterwards; the private constructor makes
                // Current the only way to get an instance.
                return instance ?? (instance = new AbfrageSpeziellRepository());
            }
        }

        public List<AbfrageSpeziell> Get()
        {
            return SqlAccessor.GetList<AbfrageSpeziell>("select * from tbl_ErweiterteSuche");
        }

        /// <summary>
        /// Liste mit erstellten Abfragen
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public System.Data.DataTable GetAbfragen(int id)
        {
            // Joins each query definition to its data source and keeps only the rows whose
            // DatenquelleID equals id, so one data source can give several rows or none.
            var sqlStatement = @"select tbl_ErweiterteSucheAbfrage.ID, tbl_ErweiterteSucheAbfrage.DatenquelleID, tbl_ErweiterteSuche.ANZEIGENAME, tbl_ErweiterteSucheAbfrage.TABELLE, tbl_ErweiterteSucheAbfrage.GROUPSTATEMENT, tbl_ErweiterteSucheAbfrage.ORDERSTATEMENT from tbl_ErweiterteSuche
                                 inner join tbl_ErweiterteSucheAbfrage on tbl_ErweiterteSuche.ID = tbl_ErweiterteSucheAbfrage.DatenquelleID
                                 where tbl_ErweiterteSuche.ID =" + id.ToString();

            return SqlAccessor.GetDataTable(sqlStatement);
        }

        /// <summary>
        /// Liste von allen Abfragen welche der gewählteten Gruppe zugeordnet sind.
        /// </summary>
        /// <returns></returns>
        public List<AbfrageSpeziell> GetZugeordneteAbfragen(int userGroupID, long userID, int fachbereichID)
        {
            // The three subselects are combined with union, so a query linked by more than one
            // route still appears once.
            return SqlAccessor.GetList<AbfrageSpeziell>($@"select * from tbl_ErweiterteSuche
                                        where ID in (select IDErwSu from tbl_ErweiterteSucheBenutzer where IDUser = {userID}
                                                        union select IDErwSu from tbl_ErweiterteSucheGruppe where IDUserGroup = {userGroupID}
                                                        union select IDErwSu from tbl_ErweiterteSucheFachbereich where IDFachbereich  = {fachbereichID})");
        }

        /// <summary>
        /// Liste von allen Abfragen welche dem gewählteten User aus Gruppe ausgelesen werden können
        /// </summary>
        /// <returns></returns>
        public List<AbfrageSpeziell> GetUserAbfragen(long idUser, long? idGruppe, int? idFachbereich)
        {
            // A null group or Fachbereich becomes the SQL literal NULL; a comparison with NULL is
            // never true, so that branch then adds nothing and only the other routes count.
            return SqlAccessor.GetList<AbfrageSpeziell>($@"select * from tbl_ErweiterteSuche
                                        where ID in (select IDErwSu from tbl_ErweiterteSucheBenutzer where IDUser = {idUser}
                                                        union select IDErwSu from tbl_ErweiterteSucheGruppe where IDUserGroup = {(idGruppe?.ToString() ?? "NULL")}
                                                        union select IDErwSu from tbl_ErweiterteSucheFachbereich where IDFachbereich  = {(idFachbereich?.ToString() ?? "NULL")})");
        }

        public void Delete(long abfrageId)
        {
            // The query's assignment rows are removed first, so none are left pointing at an ID
            // that no longer exists.
            GruppenErweiterteSucheRepository.Current.DeleteAbfrage(abfrageId);
            BenutzerErweiterteSucheRepository.Current.DeleteAbfrage(abfrageId);
            FachbereichErweiterteSucheRepository.Current.DeleteAbfrage(abfrageId);

            SqlAccessor.Execute($"delete from tbl_ErweiterteSuche where ID = {abfrageId}");
        }
    }
}
