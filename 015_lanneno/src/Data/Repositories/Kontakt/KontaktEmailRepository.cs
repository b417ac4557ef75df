using lanneno.Data.Entities.Kontakt;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Kontakt
{
    /// <summary>
    /// Verantwortlich für Auslesen des Kontaktemail
    /// </summary>
    public class KontaktEmailRepository
    {
        private static KontaktEmailRepository current;

        private KontaktEmailRepository()
        {
        }

        /// <summary>
        /// Liefert ein E-Mail-Datensatz mit der angegebenen KontaktID
        /// </summary>
        public KontaktEmail GetKontaktEmail(long idKontakt)
        {
            // LIMIT 1 returns only one row even when the contact has several e-mails, with no
            // order to decide which.
            return SqlAccessor.GetEntity<KontaktEmail>("SELECT * FROM kontaktemail WHERE Kontaktid=" + $"{idKontakt}" + " LIMIT 1");
        }

        /// <summary>
        /// Liefert die Email-Datensätze mit den angegebenen Kontaktid's
        /// </summary>
        public List<KontaktEmail> GetKontaktEmails(List<long> kontaktIDs)
        {
            // An empty ID list produces "IN ()", which the database rejects; callers must pass at
            // least one ID.
            return SqlAccessor.GetList<KontaktEmail>("SELECT * FROM kontaktemail WHERE Kontaktid IN (" + string.Join(",", kontaktIDs) + ")");
        }


        public void Insert(KontaktEmail entity)
        {
            SqlAccessor.Insert<KontaktEmail>(entity);
        }

        #region Static

        /// <summary>
        /// Liefert die einzige Instanz dieser Klasse
        /// </summary>
        public static KontaktEmailRepository Current => current ?? (current = new KontaktEmailRepository());

        #endregion
    }
}
