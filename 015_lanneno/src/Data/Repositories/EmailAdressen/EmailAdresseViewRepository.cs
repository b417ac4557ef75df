/*
 * Looks up e-mail addresses for a company (Firma) by building SQL text and running it through
 * SqlAccessor.GetList, which maps the result columns onto EmailAdresseView lists. Callers reach
 * the methods through the lazily created instance returned by Current. GetAbnahmestellenEmails
 * first asks the private helper GetZugeordnetTabelleEmailadresseTabelle for two table-name
 * prefixes for the product. Those prefixes then name the address, assignment and Messgesellschaft
 * tables in the query. The other lookups read fixed columns of Firma, Sachbearbeiter or
 * FirmaEmail.
 */
using lanneno.Data.Entities.EmailAdressen;
using lanneno.Data.Entities.User;
using lanneno.SQL;
using lanneno.enums.EmailAdressen;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.EmailAdressen
{
    public class EmailAdresseViewRepository
    {
        /// <summary>
        /// Holds the one instance that Current creates on first read and returns on every later
        /// read.
        /// </summary>
        private static EmailAdresseViewRepository _emailAdresseViewRepository;

        /// <summary>
        /// The constructor is private, so code outside the class gets an instance only through
        /// Current.
        /// </summary>
        private EmailAdresseViewRepository()
        {
        }

        public static EmailAdresseViewRepository Current
        {
            get
            {
                return _emailAdresseViewRepository ?? (_emailAdresseViewRepository = new EmailAdresseViewRepository());
            }
        }

        #region AbnahmestelleEmails
        /// <summary>
        /// The result depends on two things: the product decides which tables are joined, and the
        /// e-mail type decides which flag column must be 1. The query keeps only Messgesellschaft
        /// rows whose AnkBPGueltigVon/AnkBPGueltigBis range contains the server's current date. It
        /// also keeps only rows for the given firmaId.
        /// </summary>
        public List<EmailAdresseView> GetAbnahmestellenEmails(enumProduct produktTyp, EmailTyp emailTyp, long firmaId)
        {
            (string produktZugeordnetTabelle, string produktEmailadresseTabelle) = GetZugeordnetTabelleEmailadresseTabelle(produktTyp);

            // The two prefixes are equal for Strom, Gas and SmartMeter, so no extra filter is
            // added. For eTankstelle they differ ("Tankstelle" and "eMobilitaet"), so the address
            // row must also match the AnkBPAntragArtId of the Messgesellschaft row.
            string where = produktZugeordnetTabelle.Equals(produktEmailadresseTabelle) ?
                string.Empty : "AND ea.AnkBPAntragArtId = pkt.AnkBPAntragArtId";

            // The description text of emailTyp is used twice in the query. It is the literal
            // returned as EmailAttribut, and it is the column name tested for 1 in the WHERE
            // clause.
            string emailAttribute = emailTyp.ToDescription();

            // Example for Gas: FROM Gas ea, JOIN GasZuordnungFirmaProdukt zf ON zf.Gas = ea.ID,
            // JOIN GasMessgesellschaft pkt. For eTankstelle: FROM Tankstelle ea, JOIN
            // TankstelleZuordnungFirmaProdukt ON zf.Tankstelle = ea.ID, JOIN
            // eMobilitaetMessgesellschaft pkt.
            string sql = string.Format(@"SELECT '{1}' as EmailAttribut, ea.EmailAdresse FROM
                            {5} ea 
                            INNER JOIN {6}ZuordnungFirmaProdukt zf on zf.{9} = ea.ID
                            INNER JOIN Firma f on f.Id = zf.FirmaID
                            INNER JOIN Messgesellschaft m on m.FirmaId = f.Id
                            INNER JOIN {7}Messgesellschaft pkt on m.Id = pkt.MessgesellschaftID
                            INNER JOIN AEXML_ANGEBOT ao ON ao.ASID = pkt.ASID
                            WHERE  {1} = 1 
                            {8}
                            AND GETDATE() BETWEEN pkt.AnkBPGueltigVon AND pkt.AnkBPGueltigBis
                            AND f.Id = {11} ",
                produktZugeordnetTabelle, emailAttribute, produktTyp, produktZugeordnetTabelle, emailTyp,
                produktEmailadresseTabelle, produktEmailadresseTabelle, produktZugeordnetTabelle, where,
                produktEmailadresseTabelle, produktZugeordnetTabelle, firmaId, produktZugeordnetTabelle,
                emailTyp, produktZugeordnetTabelle, emailTyp, produktZugeordnetTabelle);

            return SqlAccessor.GetList<EmailAdresseView>(sql);
        }
        #endregion

        #region FilialenEmails

        /// <summary>
        /// Reads the single Email column of the Firma row. No EmailAttribut column is selected, so
        /// only EmailAdresse is filled from the query.
        /// </summary>
        public List<EmailAdresseView> GetFirmaEmails(long firmaId)
        {
            string sql = $@"Select f.Email EmailAdresse FROM Firma f WHERE f.Id = {firmaId}";

            return SqlAccessor.GetList<EmailAdresseView>(sql);
        }

        #endregion

        #region VpEmails

        /// <summary>
        /// Combines the addresses of Sachbearbeiter rows in groups whose BezWeg matches the user
        /// group's hierarchy with all FirmaEmail addresses of the company. Both parts are labelled
        /// with the group's Beschreibung. UNION drops rows that appear in both parts. Single quotes
        /// in the inserted texts are doubled. A null text is formatted as an empty string.
        /// </summary>
        public List<EmailAdresseView> GetVpEmails(long firmaId, UserGroupsEntity userGroupsEntity)
        {
            // The hierarchy text is normalised before the comparison: "/[" becomes "/", every "]"
            // is removed, and the first character is dropped. Example: "[A]/[B]" becomes "[A/B"
            // and then "A/B".
            string sql = string.Format(@"
                            SELECT '{0}' as EmailAttribut, EmailAdresse FROM Sachbearbeiter WHERE Id IN
                            (
                                    SELECT SachbearbeiterID FROM abteilungsgruppe WHERE GruppenID IN 
                                    (
                                        SELECT id FROM Gruppen  
                                        WHERE LTRIM(SUBSTRING(BezWeg, 0, CHARINDEX('/',BezWeg)))
                                            + LTRIM(SUBSTRING(SUBSTRING(BezWeg,2, CHARINDEX(']', BezWeg)),CHARINDEX('/', BezWeg) + 1, len(BezWeg)))
                                            = SUBSTRING(REPLACE(REPLACE('{1}', '/[', '/'), ']', ''), 2, len('{3}'))
                                    )
                            )
                            UNION
                            SELECT '{0}', EmailAdresse FROM FirmaEmail WHERE FirmaId = {2}",
                userGroupsEntity.Beschreibung?.Replace("'", "''"),
                userGroupsEntity.Hierarchiebezeichnung?.Replace("'", "''"),
                firmaId,
                userGroupsEntity.Hierarchiebezeichnung?.Replace("'", "''"));

            return SqlAccessor.GetList<EmailAdresseView>(sql);
        }
        #endregion

        /// <summary>
        /// Maps a product to the prefix of its assignment/Messgesellschaft tables and the prefix of
        /// its address table. Any product not listed returns two empty strings.
        /// </summary>
        private (string produktZugeordnetTabelle, string produktEmailadresseTabelle) GetZugeordnetTabelleEmailadresseTabelle(enumProduct produktTyp)
        {
            string produktZugeordnetTabelle = string.Empty;
            string produktEmailadresseTabelle = string.Empty;

            switch (produktTyp)
            {
                case enumProduct.Strom:
                    produktZugeordnetTabelle = produktEmailadresseTabelle = "Strom";
                    break;

                case enumProduct.Gas:
                    produktZugeordnetTabelle = produktEmailadresseTabelle = "Gas";
                    break;

                case enumProduct.SmartMeter:
                    produktZugeordnetTabelle = produktEmailadresseTabelle = "SmartMeter";
                    break;

                // The only product whose two prefixes differ. This is what makes
                // GetAbnahmestellenEmails add the AnkBPAntragArtId condition.
                case enumProduct.eTankstelle:
                    produktZugeordnetTabelle = "eMobilitaet";
                    produktEmailadresseTabelle = "Tankstelle";
                    break;
            }
            return (produktZugeordnetTabelle, produktEmailadresseTabelle);
        }

        /// <summary>
        /// EmailInsolvenz is aliased as EmailAdresse so that it maps onto the same EmailAdresseView
        /// property the other lookups fill.
        /// </summary>
        public List<EmailAdresseView> GetInsolvenzenEmails(long firmaId)
        {
            string sql = $@" Select f.EmailInsolvenz as EmailAdresse FROM Firma f WHERE f.Id = {firmaId}";

            return SqlAccessor.GetList<EmailAdresseView>(sql);
        }
    }
}
