/*
 * Lists and deletes address-book contacts (UserKontakt) of a user and of that user's downline. Get
 * builds one large query from text fragments and returns it as a DataTable for display. It joins
 * contact kind, status, user search data, two bonus totals and the entering user's first name. The
 * two-key lookup reads a single contact only when both its id and its owner match. Delete removes
 * a contact by id alone. All calls go through a shared instance created on first access.
 */
using lanneno.SQL;
using System.Data;
using System.Linq;

namespace lanneno.Data.Repositories.User
{
    public class UserKontaktRepository
    {
        private static UserKontaktRepository theInstance;

        private UserKontaktRepository() { }

        public static UserKontaktRepository Current => theInstance ??
            (theInstance = new UserKontaktRepository());

        /// <summary>
        /// Zeigt alle Kontakte der Downline einschließlich des Users anhand der UserID
        /// </summary>
        /// <param name="idUser">idUser</param>
        /// <param name="userGruppe">USerGruppe vom User</param>
        /// <param name="zeigeAuchLeereKontaktartUndStatus">im Client: Das Checkbox Ausgeblendet im Formular Kontakt</param>
        /// <returns>Datatable</returns>
        public DataTable Get(long idUser, int userGruppe, bool zeigeAuchLeereKontaktartUndStatus)
        {
            // The three fragments are empty unless zeigeAuchLeereKontaktartUndStatus is set. When
            // it is set, they hold an extra inner join of UserKontaktStatus on Kontaktart, an
            // extra Kontaktart column text, and a CHARINDEX expression that finds the position of
            // '@' in the trimmed mail.
            var leereKontaktartUndStatusZwischen1 = "";
            var leereKontaktartUndStatusZwischen2 = "";
            var leereKontaktartUndStatusZwischen3 = "";
            if (zeigeAuchLeereKontaktartUndStatus)
            {
                leereKontaktartUndStatusZwischen1 = @"inner join [dbo].[UserKontaktStatus] AS B on A.Kontaktart = B.ID";
                leereKontaktartUndStatusZwischen2 = @",[A].[Kontaktart]";
                leereKontaktartUndStatusZwischen3 = @"COALESCE(CHARINDEX('@', RTRIM(LTRIM(A.Mail))),0)";
            }
            // Placeholder mapping: {3} is idUser and is repeated in every subquery. {4} is
            // userGruppe. {5} is the join fragment, {7} the column fragment, and {0} and {1} the
            // CHARINDEX fragment. The arguments at positions 2 and 6 do not appear in the text. A
            // contact qualifies when its trimmed, upper-cased Mail belongs to a user whose Upline
            // contains the caller's FirstSalePartnerNr. It also qualifies when it is owned by the
            // caller, or by a user with the caller's group who is the caller or lies in that
            // downline, or when its Mail equals the caller's own. ISNULL over Nachname + ', ' +
            // Vorname gives '' when either name is NULL. Each matching Bonus row for Modus 1 or 14
            // at Stufe 0 adds a result row.
            string sql = string.Format(@"select A.ID
					,ISNULL([B].[Beschreibung], '') as Kontaktart		
                    ,ISNULL(C.Beschreibung, '') as Kontaktstatus
                    ,ISNULL(A.Nachname + ', ' + A.Vorname, '') as KontaktName
                    ,ISNULL(U.userID, '') as UserId
                    ,ISNULL(U.mastername3, '') as VP
                    ,ISNULL(U.mastername1, '') as Master1
                    ,ISNULL(U.mastername2, '') as Master2
                    ,ISNULL(A.Telefon, '') as Telefon
                    ,ISNULL(A.Mobil, '') as Mobil
                    ,ISNULL(A.Fax, '') as Fax
                    ,ISNULL(A.Mail, '') as Mail
                    ,ISNULL(A.Strasse, '') as Strasse
                    ,ISNULL(A.PLZ, '') as PLZ
                    ,ISNULL(A.Ort , '') as Ort
                    ,ISNULL(A.Info, '') as Info
                    ,ISNULL(A.Rating, '') as Rating
                    ,ISNULL(A.Newsletter, '') as Newsletter
                    ,0 As KontaktCanceled
                    ,ISNULL(cast(0 as bit), '') as AdressOK
					,ISNULL(cast(0 as bit), '') as DownloadOK
					,ISNULL(A.Anrede, '') as Anrede
					,ISNULL(A.Geschlecht, '') as Geschlecht
					,ISNULL(A.Beruf, '') as Beruf
					,ISNULL(A.Familienstand, '') as Familienstand
					,ISNULL(A.Mobil, '') as HandyKon
					,ISNULL(A.Tel_geschaeftlich, '') as TelgesKon
					,ISNULL(A.Fax, '') as Fax2Kon
					,ISNULL(A.Ort_geschaeftlich, '') as GesOrt
					,ISNULL(A.Ort_geschaeftlich_2, '') as GesOrt2Kon
					,ISNULL(A.Mail_2, '') as EMailKon
					,ISNULL(A.Partner_Vorname, '') as PartnVorNamKon
					,ISNULL(A.Partner_Vorname_2, '') as PartnVorNam2Kon
					,ISNULL(A.PLZ_geschaeftlich, '') as GesPLZKon
					,ISNULL(A.PLZ_geschaeftlich_2, '') as GesPLZ2Kon
					,ISNULL(A.Strasse_geschaeftlich, '') as GesStrasseKon
					,ISNULL(A.Strasse_geschaeftlich_2, '') as GesStrasse2Kon
					,ISNULL(A.UserID, '') as UserID
					,TotalAget.betrag As TotalAget
					,TotalAgetEK.betrag As TotalAgetEK
					,ISNULL(A.Eingetragen, '') as EingetragenAm
					,EingetragenVorname.Vorname AS EingetragenVon

                    from  [dbo].[UserKontakt] AS A
                    left join [dbo].[UserKontaktKontaktart] AS [B] ON  [A].[StammKontaktart] = [B].[ID] 
                    {5}
                    left join [dbo].[UserKontaktStatus] AS [C] ON  [A].[Kontaktstatus] = [C].[ID]
                    left join [dbo].[vw_SucheUser] AS [U] on A.UserID= U.userid
			        left join Bonus as TotalAget on TotalAget.VPID = A.userID and TotalAget.Modus = 1 and TotalAget.Stufe = 0
			        left join Bonus as TotalAgetEK on TotalAgetEK.VPID = A.userID and TotalAgetEK.Modus = 14 and TotalAgetEK.Stufe = 0
			        left join Accounts as ea on ea.UserID = A.Eingetragen
			        left join UserAdresse as EingetragenVorname on ea.UserID = EingetragenVorname.UserID
                    where (upper(rtrim(ltrim(A.Mail)))  in (select distinct upper(Mail) from UserAdresse where UserAdresse.Upline like '%' + (select FirstSalePartnerNr from dbo.Accounts where UserID = {3}) +'%')
                    AND {0} > 0 
                    AND N'Neukontakt' <> N'{4}')

		            OR A.UserID in (select UserID from Accounts where UserGruppe = (select vw_DownlineZwischen.UserGruppe from dbo.vw_DownlineZwischen where dbo.vw_DownlineZwischen.UserID = {3})
							            AND Accounts.UserID = {3})
		            OR A.UserID in (select UserID from Accounts where UserGruppe = (select vw_DownlineZwischen.UserGruppe from dbo.vw_DownlineZwischen where dbo.vw_DownlineZwischen.UserID = {3})
							            AND Accounts.UserID in (Select UserID from dbo.vw_DownlineZwischen where UserID = {3} or upline like '%' +  (select FirstSalePartnerNr from dbo.Accounts where UserID = {3}) +'%' ) )

		            OR upper(rtrim(ltrim(A.Mail))) = (select distinct upper(Mail) from dbo.UserAdresse where userID ={3})
                    {1}>0
                    {7}", new object[] { leereKontaktartUndStatusZwischen3, leereKontaktartUndStatusZwischen3, leereKontaktartUndStatusZwischen3, idUser, userGruppe, leereKontaktartUndStatusZwischen1, userGruppe, leereKontaktartUndStatusZwischen2 });
            return SqlAccessor.GetDataTable.Invoke(sql);
        }

        /// <summary>
        /// Selektiert ein bestimmten Kontakt eines bestimmten Users anhand KontaktID und UserID. 
        /// </summary>
        public Data.Entities.UserKontakt.UserKontakt Get(long kontaktID, long userID)
        {
            // Both the contact id and the owner must match. A contact id that belongs to another
            // user therefore finds nothing.
            return SqlAccessor.GetEntity<Data.Entities.UserKontakt.UserKontakt>(
                string.Format(@"
                select * from UserKontakt where [ID] = {0} and UserID = {1}", kontaktID, userID));
        }

        /// <summary>
        /// Löscht den aktuell im Formular ausgewählten Kontakt
        /// </summary>
        /// <param name="kontaktID">KontaktID</param>
        public void Delete(long kontaktID)
        {
            // Deletes by id alone, without checking the owner. It does not touch the contact's
            // UserKontaktDoc rows; UserKontaktDocsRepository.DeleteByKontaktID removes those.
            SqlAccessor.Execute(
                            string.Format(@"
                            DELETE FROM [dbo].[UserKontakt] WHERE   [ID]= {0}", kontaktID));
        }
    }
}
