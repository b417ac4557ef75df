/*
 * Maintains the list of blocked mail addresses in MailversandSperrAdresse: reading the whole list,
 * saving one entry, and deleting one entry by ID.
 */
using lanneno.Data.Entities.MailversandSpeicherfrist;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.MailversandSpeicherfrist
{
    public class MailversandSperrAdresseRepository
    {
        #region SINGLETON
        private static MailversandSperrAdresseRepository instance;
        private MailversandSperrAdresseRepository()
        {
        }

        public static MailversandSperrAdresseRepository Current
        {
            get
            {
                if (instance == null)
                {
                    instance = new MailversandSperrAdresseRepository();
                }
                return instance;
            }
        }
        #endregion

        public List<MailversandSperrAdresse> GetMailversandSperrliste()
        {
            // Returns every row, without filtering or sorting.
            return SqlAccessor.GetList<MailversandSperrAdresse>("SELECT * FROM MailversandSperrAdresse");
        }

        public void SetMailversandSperrAdresse(MailversandSperrAdresse mailversandAdresse)
        {
            // An ID of 0 marks an entry that is not yet stored, so it goes to Insert. Any other
            // value, including a negative one, goes to Update of the row with that ID.
            if (mailversandAdresse.MailversandSperrAdresseID == 0)
            {
                SqlAccessor.Insert(mailversandAdresse);
            }
            else
            {
                SqlAccessor.Update(mailversandAdresse);
            }
        }

        public void DeleteMailversandSperrAdresse(int mailversandSperrAdresseID)
        {
            // Deletes by key only; an ID with no matching row deletes nothing.
            SqlAccessor.Execute($"DELETE FROM MailversandSperrAdresse WHERE MailversandSperrAdresseID = {mailversandSperrAdresseID}");
        }
    }
}
