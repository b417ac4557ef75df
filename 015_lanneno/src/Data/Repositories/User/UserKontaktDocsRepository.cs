/*
 * Manages the documents attached to user contacts in UserKontaktDoc. It reads a file's stored
 * path, lists a contact's documents together with their type description, checks whether any
 * exist, inserts a document, and deletes by document id or by contact id. All calls go through one
 * shared instance created on first access, and numeric ids are formatted straight into the SQL
 * text.
 */
using lanneno.Data.Entities.Dokumente;
using lanneno.Data.Entities.User;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.User
{
    public class UserKontaktDocsRepository
    {
        private static UserKontaktDocsRepository theInstance;

        private UserKontaktDocsRepository() { }

        public static UserKontaktDocsRepository Current => theInstance ??
            (theInstance = new UserKontaktDocsRepository());

        public string GetUserKontaktPfad(string dateiname)
        {
            return clsConvertor.ADOString(SqlAccessor.GetValue<string>(@"select Pfad from UserKontaktDoc where Dateiname = " + clsConvertor.SqlStr(dateiname)));
        }

        public List<DokumentView> Get(long kontaktID)
        {
            // The inner join matches DokTyp to DokumentTypes.xCode and is restricted to AppDomain
            // 1400. A document whose type has no entry in that domain is therefore left out of the
            // list. The aliases DocID and KontaktID rename the columns so that they line up with
            // the DokumentView members.
            return SqlAccessor.GetList<DokumentView>(string.Format(@"select UserKontaktDoc.ID AS DocID
                                                                    ,UserKontaktDoc.Kontakt_ID AS KontaktID
                                                                    ,UserKontaktDoc.Dateiname
                                                                    ,UserKontaktDoc.Pfad
                                                                    ,UserKontaktDoc.UserID
                                                                    ,UserKontaktDoc.DateStamp
                                                                    ,DokumentTypes.Description
                                                                    ,UserKontaktDoc.Grund
                                                                    from UserKontaktDoc
                                                                    inner join DokumentTypes on DokTyp =xCode AND DokumentTypes.AppDomain = 1400
                                                                    where Kontakt_ID = {0}", kontaktID));
        }
        public void Delete(long id)
        {
            SqlAccessor.Execute(string.Format(@"DELETE FROM [dbo].[UserKontaktDoc] WHERE [ID]= {0}", id));
        }

        public void DeleteByKontaktID(long kontaktID)
        {
            // Removes every document row of the contact in one statement. Rows of other contacts
            // are untouched, and an unknown id deletes nothing.
            SqlAccessor.Execute(string.Format(@"DELETE FROM [dbo].[UserKontaktDoc] WHERE [Kontakt_ID] = {0}", kontaktID));
        }

        public void Insert(UserKontaktDoc userKontaktDoc)
        {
            SqlAccessor.Insert(userKontaktDoc);
        }

        public bool DokumenteVorhanden(long kontaktID)
        {
            // COUNT gives 0 for a contact without documents or with an unknown id, which yields
            // false. Any positive count yields true.
            return SqlAccessor.GetValue<int>(string.Format(@"SELECT COUNT(*) FROM UserKontaktDoc WHERE Kontakt_ID = {0}", kontaktID)) > 0;
        }
    }
}
