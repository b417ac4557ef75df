/*
 * Reads, saves and deletes a user's extra e-mail rows in UserExtraEmails through SqlAccessor.
 * Callers use the lazily created instance returned by Current.
 */
using lanneno.Data.Entities.EMailAdressen;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.EmailAdressen
{
    public class UserExtraEmailsRepository
    {
        private static UserExtraEmailsRepository _userExtraEmailsRepository;

        private UserExtraEmailsRepository()
        {
        }

        public static UserExtraEmailsRepository Current
        {
            get
            {
                return _userExtraEmailsRepository ?? (_userExtraEmailsRepository = new UserExtraEmailsRepository());
            }
        }

        #region User extra E-Mails

        /// <summary>
        /// Returns only visible rows (Sichtbar = 1) of the user. Active rows come first because
        /// Aktiv is sorted descending.
        /// </summary>
        public List<UserExtraEmails> GetAktivenUserExtraEmails(long userId)
        {
            return SqlAccessor.GetList<UserExtraEmails>(
                $"SELECT ID, UserId, EMail, Aktiv, Sichtbar FROM UserExtraEmails WHERE UserId = {userId} AND Sichtbar = 1 ORDER BY Aktiv DESC");
        }

        /// <summary>
        /// Returns every row of the user, whatever its Sichtbar and Aktiv values.
        /// </summary>
        public List<UserExtraEmails> GetUserExtraEmails(long userId)
        {
            return SqlAccessor.GetList<UserExtraEmails>(
                        $"SELECT ID, UserId, EMail, Aktiv, Sichtbar FROM UserExtraEmails WHERE UserId = {userId}");
        }

        public void Save(UserExtraEmails userExtraEmail)
        {
            SqlAccessor.Save(userExtraEmail);
        }

        public void Delete(UserExtraEmails userExtraEmail)
        {
            // The table name is passed to SqlAccessor.Delete explicitly together with the entity.
            SqlAccessor.Delete(userExtraEmail,"UserExtraEmails");
        }

        #endregion
    }
}
