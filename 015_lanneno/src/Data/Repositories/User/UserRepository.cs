/*
 * Reads and writes rows of dbo.tblUser through the static SqlAccessor, building every statement as
 * a string with the values written directly into the SQL text. Related tables such as
 * tblUserHierarchie, tblUserButton, tblUserRollen and the Tippgeber tables are joined in for
 * lookups. One shared instance is reached through Current, and the class holds no other state
 * apart from a static logger. Delete clears the user's dependent rows through other repositories
 * before it removes the user row. GetUserAdresse builds display text from a loaded UserEntity with
 * help from the Anrede and Laenderkennzeichen repositories.
 */
using lanneno.Data.Entities;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Entities.Anrede;
using lanneno.Data.Entities.Berechtigungen;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Kooperationen.UserZuordnungen;
using lanneno.Data.Entities.Rights;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Repositories.Anrede;
using lanneno.Data.Repositories.Berechtigungen;
using lanneno.Data.Repositories.Berechtigungen.Button;
using lanneno.Data.Repositories.Berechtigungen.ErweiterteSuche;
using lanneno.Data.Repositories.Berechtigungen.Rollen;
using lanneno.Data.Repositories.Kooperationen;
using lanneno.Data.Repositories.Kooperationen.UserZuordnungen;
using lanneno.Data.Repositories.Rights;
using lanneno.Extensions;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace lanneno.Data.Repositories.User
{
    /// <summary>
    /// Each method sends one statement, or the fixed sequence in Delete, and returns the mapped
    /// result. Nothing is cached between calls.
    /// </summary>
    public class UserRepository : IUserRepository
    {
        /// <summary>
        /// Used only by the catch block in GetUserAdresse.
        /// </summary>
        private static readonly ILogger _logger = ServiceFactory.LoggerFactory.CreateLogger<UserRepository>();

        //https://csharpindepth.com/Articles/Singleton
        private static UserRepository _current;
        // Bit of lazy initialization. Although in C# static initializers 
        // are specified to execute before the type is used, if all
        // access is via this property we can show that we'll only
        // create an instance when we really need one. (We *could* still
        // have instantiated the class earlier - but we won't.)
        public static UserRepository Current => _current ?? (_current = new UserRepository());

        #region Implementation of IUserRepository

        /// <summary>
        /// Dependent rows in the member category, role, button, extended search, grid rights and
        /// API key repositories are removed first and the tblUser row last. Each call runs on its
        /// own, so if one throws, the deletions before it have already happened and the user row is
        /// kept.
        /// </summary>
        public void Delete(long userId)
        {
            LadetechnikUserMitgliederkategorieRepository.Current.Delete(userId);
            GasUserMitgliederkategorieRepository.Current.Delete(userId);
            StromUserMitgliederkategorieRepository.Current.Delete(userId);
            // The role and button repositories take an int id, so the long is converted with
            // ToInt.
            UserRollenZuweisungRepository.Current.DeleteZuweisung(userId.ToInt());
            UserButtonRepository.Current.Delete(userId.ToInt());
            BenutzerErweiterteSucheRepository.Current.Delete(userId);
            DataGridZuweisungRightsRepository.Current.DeleteUser(userId);
            GridColumnZuweisungRightsRepository.Current.DeleteUser(userId);
            UserApiKeyRepository.Current.DeleteUser(userId);

            SqlAccessor.Execute(string.Format("DELETE FROM dbo.tblUser WHERE ID = {0}", userId));
        }

        /// <summary>
        /// Counts other rows (ID != id) with the same UserID, so a user being edited does not clash
        /// with its own row. ISNULL makes a stored NULL compare like an empty string.
        /// </summary>
        public bool UserIDExists(string userID, long id)
        {
            return SqlAccessor.GetValue<int>(string.Format("SELECT COUNT(*) FROM dbo.tblUser a WHERE ISNULL(a.UserID, '') = {0} AND a.ID != {1}",
                userID.SqlStr(), id)) > 0;
        }

        /// <summary>
        /// For a new user, only rows not marked Deleted count as a clash. Otherwise any other row
        /// with this VPID counts, whether deleted or not.
        /// </summary>
        public bool VPIDExists(string vpid, long id, bool neuerUser)
        {
            var deleted = "";
            if (neuerUser)
                deleted = " AND a.Deleted = 0 AND a.VPID = " + vpid.SqlStr() + " ";
            return SqlAccessor.GetValue<int>(string.Format("SELECT COUNT(*) FROM dbo.tblUser a where a.VPID = {0} AND a.ID != {1}{2}",
                vpid.SqlStr(), id, deleted)) > 0;
        }

        /// <summary>
        ///     Checken ob VPIDLike schon in DAtenbank schon vorhanden
        /// </summary>
        /// <param name="vpidLike"></param>
        /// <returns></returns>
        public List<string> GetVPIDLike(string vpidLike, bool tippgeberVpids)
        {
            // Deleted users are excluded from the tblUser part unless tippgeberVpids is set; the
            // two Tippgeber tables are never filtered.
            var deleted = "AND u.Deleted = 0";
            if (tippgeberVpids)
            {
                deleted = string.Empty;
            }

            // Quotes are doubled so the pattern stays inside its literal. The value is used as a
            // LIKE pattern, so % and _ act as wildcards, and a null input ends up as an empty
            // pattern.
            vpidLike = vpidLike?.Replace("'", "''");

            // Takes at most one match from each of three tables. UNION removes duplicates, so the
            // list holds zero to three distinct VPIDs; for example, the same VPID found in tblUser
            // and tblTippgeber gives a single entry.
            return SqlAccessor.GetList<string>("SELECT TOP 1 u.VPID FROM dbo.tblUser as u where u.VPID like '" + vpidLike + "' " + deleted + " UNION SELECT TOP 1 t.Vpid FROM dbo.tblTippgeberVertriebspartner AS t WHERE t.Vpid like '" + vpidLike + "' " +
                                               " UNION SELECT TOP 1 tt.Vpid FROM dbo.tblTippgeber AS tt WHERE tt.Vpid like '" +
                                               vpidLike + "' ");
        }

        /// <summary>
        /// Die gesuchte VP
        /// </summary>
        /// <param name="vpid"></param>
        /// <returns></returns>
        public UserEntity Get(string vpid)
        {
            // Exact VPID match on the full row; a null vpid becomes '' and matches an empty VPID.
            return SqlAccessor.GetEntity<UserEntity>("SELECT * FROM dbo.tblUser where VPID = '" + vpid?.Replace("'", "''") + "'");
        }

        public DataTable Get()
        {
            // Sachbearbeiter joins first and last name with a space; under SQL Server's default
            // settings, a NULL in either part makes the whole value NULL.
            var sql = "select u.ID, u.UserID, u.Vorname, u.Nachname, u.Firma, u.Vorname + ' ' + u.Nachname as Sachbearbeiter from tblUser u";
            return SqlAccessor.GetDataTable(sql);
        }

        public UserEntity Get(long userId)
        {
            // Left joins keep the user even without a hierarchy row, a processor (IDBearbeiter), a
            // Betriebsstaette or client information; the missing columns then come back NULL. The
            // self join on tblUser supplies the processor's VPID and name under the
            // *_Sachbearbeiter aliases.
            return SqlAccessor.GetEntity<UserEntity>(string.Format(@"SELECT tu.*,
 tuh.Ist_VP, tuh.IDHierarchie AS IDHierarchie, tuh.Schnittstelle, tuh.IDZuschnitt, tuh.AbsenderEmail,
 tuh.CC_Empfaenger, tuh.BCC_Empfaenger,
 tuh.Wiedervorlage_Freigabe, tuh.GewaehlteHierarchie, tuh.GewaehltesZuschnittSFKMitarbeiter, tuh.GewaehltesZuschnittSFKVertriebler, tuh.IDFachbereich,
 shci.LetzterLogin, shci.letzteAenderung, cBetriebsstaette.ERP_Name, tu_bearbeiter.VPID as VPID_Sachbearbeiter, tu_bearbeiter.Vorname as Vorname_Sachbearbeiter, tu_bearbeiter.Nachname as Nachname_Sachbearbeiter FROM dbo.tblUser tu
 LEFT JOIN dbo.tblUserHierarchie tuh on tu.ID = tuh.IDUser
 Left JOIN dbo.tblUser tu_bearbeiter on tu.IDBearbeiter = tu_bearbeiter.ID
 Left JOIN dbo.tblRahmenvertragTippgeber cBetriebsstaette on cBetriebsstaette.ID = tu.IDBetriebsstaette
 LEFT JOIN dbo.SmartHybridClientInformation AS shci ON shci.VPID = tu.VPID
 WHERE tu.ID = {0}", userId));
        }

        public List<UserEntityView> Get(ICollection<long> userIds)
        {
            // An empty collection returns an empty list without a query, since IN () is not valid
            // SQL.
            if (userIds != null && userIds.Count == 0)
                return new List<UserEntityView>();

            // The ids are joined with commas; for example, {4, 9} gives IN (4,9).
            return SqlAccessor.GetList<UserEntityView>("select * from dbo.vw_UserEntities t where t.ID in (" + string.Join(",", userIds) + ")");
        }

        public List<UserEntity> GetAktiveUser(int aktiv)
        {
            // Compared as a number: 1 selects active and 0 inactive users, and rows with NULL
            // Aktiv match neither.
            return SqlAccessor.GetList<UserEntity>(string.Format(@"SELECT u.* FROM dbo.tblUser u WHERE u.Aktiv = {0}", aktiv));
        }

        public void SetFachbereich(int fachbereichIDNeu, int fachbereichIDAlt)
        {
            // Moves every user from the old Fachbereich to the new one in one update; the new id
            // is not checked against anything.
            SqlAccessor.Execute(string.Format("UPDATE [tblUser]SET [IDFachbereich] = {0} WHERE IDFachbereich ={1} ", fachbereichIDNeu, fachbereichIDAlt));
        }

        public void SetUserGruppe(long userGruppeNeu, long userGruppeAlt)
        {
            // Reassigns all tblUserHierarchie rows from the old hierarchy id to the new one.
            SqlAccessor.Execute(string.Format("update tblUserHierarchie set IDHierarchie = {0} Where IDHierarchie ={1} ", userGruppeNeu, userGruppeAlt));
        }

        /// <summary>
        /// zusatz is placed inside the group subquery after the Name LIKE 'EST%' filter, so it must
        /// be empty or a complete condition starting with AND or OR; the closing parenthesis comes
        /// after it. The subquery yields each group's IDUserGruppe, or its own ID when that is
        /// NULL. NULL Sperre and NULL Aktiv count as unlocked and active.
        /// </summary>
        public List<UserEntity> GetBemerkungBearbeiterByIdUserGruppeAktiv(string zusatz)
        {
            return SqlAccessor.GetList<UserEntity>(@"SELECT u.* FROM dbo.tblUser u
                                                        WHERE (u.Sperre = 0 OR u.Sperre IS NULL)
                                                        AND (u.Aktiv = 1 OR u.Aktiv IS NULL)
                                                        AND u.Deleted = 0 AND u.IDUserGruppe IN (SELECT ISNULL(g.IDUserGruppe, g.ID) Gruppe FROM dbo.tblUserGruppe g
                        WHERE [Name] LIKE 'EST%' "                       
                   + zusatz + ") ");
        }
               
        public List<UserEntityView> GetExcept(IEnumerable<long> userIds)
        {
            // An empty exclusion set returns an empty list rather than every user. userIds is
            // enumerated twice (Any and Join), so a lazy sequence is evaluated twice.
            if (!userIds.Any())
                return new List<UserEntityView>();

            return SqlAccessor.GetList<UserEntityView>("select * from dbo.vw_UserEntities where ID not in (" + string.Join(",", userIds) + ")");
        }

        public DateTime? GetHinweisZeitpunktVertriebsstopp(long userID)
        {
            // NOLOCK allows reading uncommitted changes; the three-part name ties the query to the
            // lanneno database.
            return SqlAccessor.GetValue<DateTime?>("SELECT [Hinweis_NichtAktivierenVertriebsstopp] FROM [lanneno].[dbo].[tblUser] WITH (NOLOCK) WHERE [ID] = " + string.Format("{0}", userID));
        }

        /// <summary>
        /// Only the tblUser columns, without the hierarchy, processor and client columns that
        /// Get(long) joins in.
        /// </summary>
        public UserEntity GetUser(long userId)
        {
            return SqlAccessor.GetEntity<UserEntity>(string.Format("SELECT tu.* FROM dbo.tblUser tu WHERE tu.ID = {0}", userId));
        }

        public UserEntity GetUserEntityByVPID(string vpid)
        {
            // Same lookup as Get(string), but read with NOLOCK.
            return SqlAccessor.GetEntity<UserEntity>("SELECT * FROM dbo.tblUser WITH (NOLOCK) WHERE VPID = '" + vpid?.Replace("'", "''") + "'");
        }

        public List<UserEntity> GetUserFuerButton(string button, string formName)
        {
            // Users who have a tblUserButton row for both this button and this form. Only the
            // listed columns are selected, so no other UserEntity properties are loaded from this
            // query.
            var sql = @"
                SELECT a.ID, a.Vorname, a.Nachname, a.Email, a.Deleted, a.LetzterLogin, a.LetzteAenderung, a.Sperre, a.VPID FROM dbo.tblUser a WITH(NOLOCK)
                INNER JOIN dbo.tblUserButton b WITH(NOLOCK) on a.ID = b.IDUser WHERE b.Button = '" + button?.Replace("'", "''") + @"' AND
                b.Formular = '" + formName?.Replace("'", "''") + @"' ORDER BY a.Vorname, a.Vorname, a.Nachname";


            return SqlAccessor.GetList<UserEntity>(sql);
        }

        public List<UserEntity> GetUserFuerErweiterteSuche(long abfrageId)
        {
            var sql = @"SELECT a.ID, a.Vorname, a.Nachname, a.VPID, a.Firma, a.Ort, a.Email,
                    (SELECT ISNULL(MAX(f.BesitzerRecht),0) FROM dbo.tblFreigabeErweiterteSuche f WITH(NOLOCK) WHERE f.IDUser = #id#
			        AND (f.IDZielUser = {0} OR f.Selektion_IDUser = {0} OR f.IDZielUserGruppe = a.IDUserGruppe OR f.Selektion_IDHierarchie = a.IDUserGruppe)) as BesitzerRecht
			        FROM dbo.tblUser a
			        WHERE a.Deleted = 0 AND a.ID <> #id# 
			        AND(SELECT ISNULL(COUNT(*), 0) FROM dbo.tblFreigabeErweiterteSuche f WITH(NOLOCK)
				        WHERE (f.IDUser = #id# AND(f.IDZielUser = {0} OR f.Selektion_IDUser = {0} OR f.IDZielUserGruppe = a.IDUserGruppe OR f.Selektion_IDHierarchie = a.IDUserGruppe))
				         OR (f.IDUser = {0}  and(f.IDZielUser = #id# OR f.Selektion_IDUser = #id# OR f.IDZielUserGruppe = (SELECT IDUserGruppe FROM dbo.tblUser WHERE ID = #id#)
				         OR f.Selektion_IDUser = (SELECT IDUserGruppe FROM dbo.tblUser WHERE ID = #id#))
			        ) > 0
			        ORDER BY a.VPID";
            return SqlAccessor.GetList<UserEntity>(string.Format(sql, abfrageId));
        }

        public List<UserEntity> GetUserFuerFachbereich(long fachbereichId)
        {
            // Rows whose IDFachbereich is NULL never match.
            const string sql = @"
            SELECT *
                FROM dbo.tblUser tu
                WHERE
                tu.IDFachbereich = {0}
                ORDER BY tu.VPID";
            return SqlAccessor.GetList<UserEntity>(string.Format(sql, fachbereichId));
        }

        public List<UserEntity> GetUserFuerRolle(int idRolle)
        {
            // SELECT * also returns the tblUserRollen columns, so DISTINCT only removes rows that
            // are identical in both tables.
            const string sql = @"
                SELECT DISTINCT * from dbo.tblUser tu
                INNER JOIN dbo.tblUserRollen tur ON tu.ID = tur.IDUser
                WHERE tur.IDRolle = {0}
                ORDER BY tu.VPID;";
            return SqlAccessor.GetList<UserEntity>(string.Format(sql, idRolle));
        }

        public List<UserEntity> GetUserFuerSignatur(long signaturId, bool zugeordnet)
        {
            // When listing unassigned users, those whose Signatur column is set are also left out.
            var where = zugeordnet ? string.Empty : $"AND a.Signatur IS NULL";
            // Assigned users are those with a UserSignatur row for the signature, the rows the
            // assignment window inserts and deletes; zugeordnet == false inserts NOT.
            var istNichtText = zugeordnet ? string.Empty : "NOT";

            // For example, zugeordnet false with signaturId 7 gives "a.Deleted = 0 AND a.Signatur
            // IS NULL AND a.ID NOT IN (... SignaturID = 7)". True drops the Signatur filter and
            // uses IN.
            var sql = $@"
                SELECT a.ID, a.Vorname, a.Nachname, a.Email, a.Deleted, a.LetzterLogin, a.LetzteAenderung, a.Sperre, a.VPID  FROM dbo.tblUser a WITH (NOLOCK)
                WHERE a.Deleted = 0 {where} AND a.ID {istNichtText} IN (SELECT UserID FROM UserSignatur WHERE SignaturID = {signaturId})";

            return SqlAccessor.GetList<UserEntity>(sql);
        }

        public long GetUserGruppe(long userId)
        {
            // The inner join means a user without a tblUserHierarchie row produces no result row.
            var sql = String.Format(@"SELECT uh.IDHierarchie FROM dbo.tblUser AS u
                                                    INNER JOIN dbo.tblUserHierarchie uh
                                                    ON u.ID = uh.IDUser
                                                    WHERE u.ID = {0}", userId);

            return SqlAccessor.GetValue<long>(sql);
        }

        public UserEntity GetUserByUserID(string userID)
        {
            // Exact match on the login UserID, read with NOLOCK.
            return SqlAccessor.GetEntity<UserEntity>("SELECT * FROM dbo.tblUser WITH (NOLOCK) WHERE UserID = " + userID.SqlStr());
        }

        public string GetUserName(long userID)
        {
            // A NULL first or last name makes the concatenated name NULL under SQL Server's
            // default settings.
            return SqlAccessor.GetValue<string>(string.Format("SELECT Vorname + ' ' + Nachname FROM dbo.tblUser WITH (NOLOCK) WHERE ID = {0}", userID));
        }

        public UserEntity GetVereinbarungAbgeschlossen(long idUser)
        {
            // The full row, plus Vereinbarung_Timestamp repeated under the alias VereinbarungAm.
            return SqlAccessor.GetEntity<UserEntity>(string.Format("SELECT tu.*, tu.Vereinbarung_Timestamp VereinbarungAm FROM dbo.tblUser tu WHERE tu.ID = {0}", idUser));
        }

        public List<UserEntity> GetVPAdresse()
        {
            return SqlAccessor.GetList<UserEntity>("SELECT u.Vorname, u.Nachname, '(' + u.VPID + ') ' + u.Vorname + ' ' + u.Nachname as Anzeigetext, u.VPAdresse"
                                                       + " FROM [tblUser] u");
        }

        public UserEntity GetVpOhneVereinbarungAbgeschlossen(string vpid)
        {
            // A NULL agreement timestamp is replaced by 1900-01-01 and so differs from the value
            // SqlDateFromParts builds from DateTime.Now. The row is returned only when the stored
            // timestamp is not equal to that value.
            return
                SqlAccessor.GetEntity<UserEntity>("SELECT * FROM dbo.tblUser tu WHERE ISNULL(tu.Vereinbarung_Timestamp, '19000101') != " + clsConvertor.SqlDateFromParts(DateTime.Now)
                                                  + " AND tu.VPID = '" + vpid?.Replace("'", "''") + "'");
        }

        public void SetHinweisZeitpunktVertriebsstopp(long userID, DateTime value)
        {
            // The value is rendered by CreateSqlValue and the id is appended after it; the
            // database name is fixed in the statement.
            SqlAccessor.Execute("UPDATE [lanneno].[dbo].[tblUser] SET [Hinweis_NichtAktivierenVertriebsstopp] = " + value.CreateSqlValue()
                                                                   + " " + string.Format("WHERE ID = {0}", userID));
        }
        /// <summary>
        /// Loads the user by any column and value, then builds text according to Typ. Typ 0 gives a
        /// multi-line postal address, 5 gives one e-mail address, and 10 gives the name block of
        /// case 0 without street, city or country. Any other Typ gives an empty string. Any
        /// exception, including one caused by a null user, is logged and returns an empty string.
        /// </summary>
        public string GetUserAdresse(string SuchFeldName, string SuchFeldVal, int Typ)
        {
            var adresse = new StringBuilder();

            try
            {
                var userEntity = GetUserEntity(SuchFeldName, SuchFeldVal);

                switch (Typ)
                {
                    //adresse
                    case 0:
                        // Only the empty string is tested. A null Firma passes the test and
                        // Append(null) adds nothing, but the line break is still written.
                        if (userEntity.Firma != "")
                            adresse.Append(userEntity.Firma).Append("\r\n");
                        // IDAnrede is converted with ADOInt before the salutation is looked up.
                        adresse.Append(AnredeRepository.Current.GetAnrede(userEntity.IDAnrede.ADOInt(), 0)).Append(" ");
                        if (userEntity.Titel != "")
                            adresse.Append(userEntity.Titel).Append(" ");

                        // For IDAnrede 3 the first name is left out.
                        if (userEntity.IDAnrede != 3)
                        {
                            if (userEntity.Vorname != "")
                                adresse.Append(userEntity.Vorname).Append(" ");
                        }
                        if (userEntity.Nachname != "")
                            adresse.Append(userEntity.Nachname);
                        adresse.Append("\r\n");
                        
                        // Street, PLZ and Ort are written even when empty, so the address always
                        // has these lines.
                        adresse.Append(userEntity.Strasse).Append("\r\n");
                        
                        adresse.Append(userEntity.PLZ).Append(" ").Append(userEntity.Ort);                        
                        adresse.Append("\r\n");

                        // For LKZ "den", in any case, the country line stays empty; otherwise the
                        // country name comes from LaenderkennzeichenRepository. A null LKZ throws
                        // on ToLower and ends in the catch block.
                        adresse.Append(userEntity.LKZ.ToLower() == "den" ? "" : LaenderkennzeichenRepository.Current.GetByLkz(userEntity.LKZ).Land);
                        break;
                    //email
                    case 5:
                        // Email_MELNORIO wins; Email is used only when the former is exactly "". A
                        // null Email_MELNORIO is not equal to "", so it is chosen and appends
                        // nothing.
                        if (userEntity.Email_MELNORIO != "")
                        {
                            adresse.Append(userEntity.Email_MELNORIO);
                        }
                        else if (userEntity.Email != "")
                        {
                            adresse.Append(userEntity.Email);
                        }
                        break;
                    //pres
                    case 10:
                        // Same name block as case 0, with no trailing line break.
                        if (userEntity.Firma != "")
                            adresse.Append(userEntity.Firma).Append("\r\n");

                        adresse.Append(AnredeRepository.Current.GetAnrede(userEntity.IDAnrede.ADOInt(), 0)).Append(" ");
                        if (userEntity.Titel != "")
                            adresse.Append(userEntity.Titel).Append(" ");

                        if (userEntity.IDAnrede != 3)
                        {
                            if (userEntity.Vorname != "")
                                adresse.Append(userEntity.Vorname).Append(" ");
                        }
                        if (userEntity.Nachname != "")
                            adresse.Append(userEntity.Nachname);

                        break;
                }

                return adresse.ToString();
            }
            catch (Exception e)
            {
                // Errors are not passed on, so callers cannot tell a failure from an address with
                // no text.
                _logger.LogError(e, "Error in {0}, {1}", "", e.Message);
                return "";
            }
        }

        public UserEntity GetUserEntity(long ID)
        {
            return SqlAccessor.GetEntity<UserEntity>(string.Format("SELECT * FROM dbo.tblUser WHERE ID = {0}", ID));
        }

        public UserEntity GetUserEntity(string SuchFeldName, string SuchFeldVal)
        {
            // SuchFeldName is inserted as-is as the column name and must name a tblUser column;
            // only SuchFeldVal has its quotes doubled.
            return SqlAccessor.GetEntity<UserEntity>("SELECT * FROM dbo.tblUser WHERE " + SuchFeldName + " = '" + SuchFeldVal?.Replace("'", "''") + "'");
        }

        public void InvalidatePassword(long idUser)
        {
            // Sets AesPassword to an empty string for this user and leaves the rest of the row
            // unchanged.
            SqlAccessor.Execute(string.Format(@"UPDATE [tblUser]
                                        SET
                                            [AesPassword] = ''
                                        WHERE [ID] = {0}", idUser));
        }

        public bool IstFachbereichZugewiesen(int fachbereichId)
        {
            // Any user row with this Fachbereich counts, including deleted or inactive ones.
            const string sql = @"SELECT COUNT(*) FROM [dbo].[tblUser] tu WHERE tu.IDFachbereich = {0}";
            return SqlAccessor.GetValue<int>(string.Format(sql, fachbereichId)) > 0;
        }

        public IDictionary<long, string> GetUserIdFullNameMapping()
        {
            const string sql = @"SELECT * FROM [dbo].[tblUser] tu WHERE tu.Sperre = 0 AND tu.[Aktiv] = 1";
            // NULL Sperre or NULL Aktiv rows are excluded, because NULL = 0 is not true.
            // ToDictionary throws if two rows share an ID, and null name parts become empty in the
            // C# concatenation.
            return SqlAccessor.GetList<UserEntity>(sql).ToDictionary(user => user.ID, user => user.Vorname + " " + user.Nachname);
        }

        public bool HatFP(string vpid)
        {
            // True when at least one tblTippgeberVertriebspartner with an active
            // tblTippgeberFreischaltung row lists the given VPID among its VertriebsFirma rows.
            // The join counts one row per active Freischaltung, so only zero versus non-zero
            // matters.
            var sql = @"
SELECT COUNT(*) cn FROM dbo.tblTippgeberVertriebspartner f WITH (NOLOCK) 
INNER JOIN dbo.tblTippgeberFreischaltung f2 WITH (NOLOCK) ON f.ID = f2.IDTippgeberVertriebspartner AND f2.Aktiv = 1
WHERE '" + vpid?.Replace("'", "''") + "' IN (SELECT vf.VPID FROM dbo.tblTippgeberVertriebspartnerVertriebsFirma vf WITH (NOLOCK) WHERE vf.IDTippgeberVertriebspartner = f.ID)";
            return SqlAccessor.GetValue<int>(sql) > 0;
        }

        public UserEntity Update(UserEntity userEntity)
        {
            // The same instance that was passed in is returned after the update.
            SqlAccessor.Update(userEntity);
            return userEntity;
        }

        public List<UserEntityView> GetVpUsers(IEnumerable<long> userIds, bool except)
        {
            // Empty input returns an empty list in both modes. except switches IN to NOT IN; for
            // example, true with {5} returns every vw_VPUser row except ID 5.
            if (!userIds.Any())
                return new List<UserEntityView>();

            var not = except ? "NOT" : string.Empty;
            return SqlAccessor.GetList<UserEntityView>(@"SELECT * FROM vw_VPUser WHERE ID "+ not + " IN (" + string.Join(",", userIds) + ")");
        }
        #endregion
    }
}
