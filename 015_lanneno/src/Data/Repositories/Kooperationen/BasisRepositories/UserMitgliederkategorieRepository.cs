/*
 * Reads and writes rows linking users (ad_user_id) to Sonderkonditionen, for a table whose names
 * and product a subclass sets. Both list queries join the company table to add Firmenstammnummer
 * and sort by Firma. Deletes go by user, by Sonderkondition, by both, or by entity key, while Save
 * and Get pass straight to SqlAccessor.
 */
using lanneno.Data.Entities.Kooperationen;
using lanneno.SQL;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace lanneno.Data.Repositories.Kooperationen.BasisRepositories
{
    public abstract class UserMitgliederkategorieRepository
    {
        /// <summary>
        /// The setters are protected on an abstract class, so a subclass must fill these before any
        /// query, since every SQL string is built from them.
        /// </summary>
        protected string TableName { get; set; }

        protected string PrimaryKey { get; set; }

        protected string SonderkonditionenAufschlagTableName { get; set; }

        /// <summary>
        /// Its int value filters ARTNR in GetZugewieseneVertraege.
        /// </summary>
        protected enumProduct Produkt { get; set; }

        /// <summary>
        /// The count subquery repeats the same filter, so the limit is all or nothing. With 249
        /// matching rows all are returned; with 250 or more the list is empty.
        /// </summary>
        public List<Sonderkondition> GetVerfuegbareVertraege(long userID)
        {
            // The LEFT JOIN keeps rows with no matching company, leaving Firmenstammnummer null.
            // Sonderkonditionen that have a non-empty UNTERGRUPPE in the surcharge table are left
            // out.
            return SqlAccessor.GetList<Sonderkondition>(
                $@"SELECT 
                        so.*, 
                        c.Firmenstammnummer
                    FROM
                        {TableName} so
                    LEFT JOIN
                        lanneno.REL_COMPANIES c
                    ON 
                        so.Firmengruppennummer = c.CompanyID
                WHERE 
                    so.ad_user_id = {userID}
                    AND so.SonderkonditionenID not in (SELECT SONDERKONDITIONEN_ID 
                                                                FROM 
                                                                    {SonderkonditionenAufschlagTableName} 
                                                                WHERE 
                                                                    UNTERGRUPPE IS NOT NULL
                                                                    AND UNTERGRUPPE <> ''
                                                       )
                    AND 250 > (SELECT 
                                            COUNT (*) 
                                        FROM 
                                            {TableName} so
                                        LEFT JOIN
                                            lanneno.REL_COMPANIES c
                                        ON 
                                            so.Firmengruppennummer = c.CompanyID
                                    WHERE 
                                            so.ad_user_id = {userID}
                                            AND so.SonderkonditionenID not in (SELECT SONDERKONDITIONEN_ID 
                                                                                        FROM 
                                                                                            {SonderkonditionenAufschlagTableName} 
                                                                                        WHERE 
                                                                                            UNTERGRUPPE IS NOT NULL
                                                                                            AND UNTERGRUPPE <> ''
                                                                            )
                                    )
                    ORDER BY so.Firma");
        }

        public List<Sonderkondition> GetZugewieseneVertraege(long userID)
        {
            // Returns every row, of any user, for each Sonderkondition this user is linked to,
            // limited to ARTNR equal to Produkt. A Sonderkondition yields one row per matching
            // link row.
            return SqlAccessor.GetList<Sonderkondition>(
                $@"SELECT 
                        so.*, 
                        c.Firmenstammnummer
                    FROM
                        {TableName} so
                    LEFT JOIN
                        lanneno.REL_COMPANIES c
                    ON 
                        so.Firmengruppennummer = c.CompanyID
                WHERE SonderkonditionenID IN (SELECT SonderkonditionenID FROM {TableName} WHERE ad_user_id = {userID}) AND so.ARTNR ={(int)Produkt}

                ORDER BY so.Firma ");
        }

        public void Delete(long userID)
        {
            SqlAccessor.Execute($"DELETE FROM {TableName} WHERE ad_user_id = {userID}");
        }

        public void Delete<TEntity>(TEntity userMitgliederkategorie)
        {
            // The entity's key column is fixed as ad_user_mitgliederkategorie_id.
            SqlAccessor.Delete(userMitgliederkategorie, "ad_user_mitgliederkategorie_id");
        }

        public void Delete(int sonderkonditionID, long userID)
        {
            SqlAccessor.Execute(
                $@"DELETE FROM {TableName} WHERE SonderkonditionenID = {sonderkonditionID} AND ad_user_id = {userID}");
        }

        /// <summary>
        /// A plain int argument binds here rather than to Delete(long), so pass a long to delete by
        /// user.
        /// </summary>
        public void Delete(int sonderkonditionID)
        {
            SqlAccessor.Execute($@"DELETE FROM {TableName} WHERE SonderkonditionenID = {sonderkonditionID}");
        }

        public List<TEntity> Get<TEntity>(int sonderkonditionID)
        {
            return SqlAccessor.GetList<TEntity>($"SELECT * FROM {TableName} WHERE {TableName}.SonderkonditionenID = {sonderkonditionID};");
        }

        public void Save<TEntity>(TEntity userMitgliederkategorie)
        {
            SqlAccessor.Save(userMitgliederkategorie);
        }
    }
}
