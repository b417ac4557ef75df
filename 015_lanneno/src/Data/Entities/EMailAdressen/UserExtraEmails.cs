/*
 * Row class tagged for table tblUserExtraEmails that links an optional user ID to an extra e-mail
 * address, with a nullable active flag and a nullable creation date.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.EMailAdressen
{
    [TableName("tblUserExtraEmails")]
    public class UserExtraEmails
    {
        #region Getter/Setter

        public long? IDUser { get; set; }

        public string Email { get; set; }

        public bool? Aktiv { get; set; }

        public DateTime? Erstelldatum { get; set; }

        /// <summary>
        /// Only this int key is non-nullable, and it is marked as auto-increment.
        /// </summary>
        [PrimaryKeyAutoIncrement]
        public int UserExtraEmailsID { get; set; }

        #endregion Getter/Setter
    }
}
