using System;
using System.Collections.Generic;
using lanneno.Mail;
using lanneno.SQL;
using lanneno.User;
using lanneno.Data.Services;
using lanneno.Data.Services.History;
using lanneno.Data.Repositories.EmailBenachrichtigung;

namespace lanneno.Abnahmestellen

{
    /// <summary>
    /// Diese Klasse überhält Logik aus der ASTools Klasse, welche im Zusammenhang mit der Vertragsübernahme steht
    /// </summary>
    public class ASVertragWorkflow
    {
        private readonly HistoryService _historyService;

        /// <summary>
        /// historyService is not checked for null here. A null only fails later, in
        /// SetEmailVersandKennzeichenHistorie.
        /// </summary>
        public ASVertragWorkflow(HistoryService historyService)
        {
            this._historyService = historyService;
        }

        /// <summary>
        /// Flag prüfen ob bereits vertraglich umgesetzt wurde
        /// </summary>
        /// <param name="asID"></param>
        /// <returns>true wenn Wert in VertraglichUmgesetzt größer 0.00 ist(als decimal)</returns>
        public bool ASVertraglichUmgesetzt(long asID)
        {
            // The column is read as a decimal, so any value above zero counts as set. 0.00 and
            // negative values count as not set.
            return SqlAccessor.GetOraValue<decimal>($"SELECT VertraglichUmgesetzt FROM ABNAHMESTELLE WHERE ID_ABNAHMESTELLEN = {asID}") > 0m;
        }

        /// <summary>
        /// Alle ASe holen, bei denen "Email-Versand" = 1 (Ja) ist
        /// </summary>
        /// <returns>AS-ID's und abh. von das Produkt als Dictionary</returns>
        public Dictionary<enumProduct, List<long>> GetASMitEmailKennzeichen()
        {
            // Holds one entry per product that has a mapped flag column. A product with no flagged
            // AS gets an empty list.
            Dictionary<enumProduct, List<long>> ASMitEmailKennzeichen = new Dictionary<enumProduct, List<long>>();
            var emailKennzeichenSpalte = GetSpaltenFürDasJeweiligeProdukt();
            foreach (KeyValuePair<enumProduct, string> row in emailKennzeichenSpalte)
            {
                // The column name comes from the fixed mapping below, never from input.
                var abnahmestellen = SqlAccessor.GetList<long>("SELECT ID_ABNAHMESTELLEN FROM ABNAHMESTELLE " +
                                                                $"WHERE {row.Value} = 1");
                ASMitEmailKennzeichen.Add(row.Key, abnahmestellen);
            }
            return ASMitEmailKennzeichen;
        }

        /// <summary>
        /// Reset für Mail-Kennzeichen der betroffenen AS im Produkt
        /// <param name="abnahmestellen">Liste von AS, welche betroffen sind</param>
        /// <param name="produkt">das Produkt, in welchem die AS betroffen sind</param>
        /// </summary>     
        public void ResetEmailKennzeichen(List<long> abnahmestellen, enumProduct produkt)
        {
            // An empty list would produce "IN ()", which is invalid SQL, so it returns early.
            if (abnahmestellen.Count == 0)
                return;

            SqlAccessor.Execute("UPDATE ABNAHMESTELLE SET " +
                                $"{GetSpaltenFürDasJeweiligeProdukt()[produkt]}" +
                                $" = 0 where  ID_ABNAHMESTELLEN in ({String.Join(",", abnahmestellen)})");
        }

        /// <summary>
        /// Email-Inhalt zusammenstellen für den Email-Versand bei Vertragsübernahme
        /// </summary>
        ///<param name="asid">ID der AS, welche übernommen wird</param>
        ///<param name="produkt">das Produkt, in welchem die AS betroffen sind</param>
        public List<EMailData> GetMailNotification(long asid, enumProduct produkt)
        {
            // Each returned row produces one mail. If no recipients are found, the list is empty.
            var EmailRecipients = EmpfaengerBenachrichtigungRepository.GetBenachrichtigungEmail(asid, produkt);
            var emailsendDataList = new List<EMailData>();
            foreach (System.Data.DataRow email in EmailRecipients.Rows)
            {
                emailsendDataList.Add(GetEmailInhalt(email["EMAIL"].ToString(), email["NAME"].ToString(), asid));
            }
            return emailsendDataList;
        }

        private static Dictionary<enumProduct, string> GetSpaltenFürDasJeweiligeProdukt()
        {
            var spaltenFürDasJeweilligeProdukt = new Dictionary<enumProduct, string>();
            // Invalid is passed to GetAllValues, and only the four products in the switch below
            // get a column. Any other value is left out of the map.
            var emailKennzeichenSpalten = EnumExtensions.GetAllValues<enumProduct>(enumProduct.Invalid);

            foreach (KeyValuePair<enumProduct, string> k in emailKennzeichenSpalten)
            {
                switch (k.Key)
                {
                    case enumProduct.Strom:
                        spaltenFürDasJeweilligeProdukt.Add(k.Key, "EMAIL_VERSAND_STROM");
                        break;
                    case enumProduct.Gas:
                        spaltenFürDasJeweilligeProdukt.Add(k.Key, "EMAIL_VERSAND_ERDGAS");
                        break;
                    case enumProduct.SmartMeter:
                        spaltenFürDasJeweilligeProdukt.Add(k.Key, "EMAIL_VERSAND_ZUSATZDIENSTL_IMSYS");
                        break;
                    case enumProduct.eTankstelle:
                        spaltenFürDasJeweilligeProdukt.Add(k.Key, "EMAIL_VERSAND_ELEKTROMOBILITAET");
                        break;
                }
            }
            return spaltenFürDasJeweilligeProdukt;
        }

        private EMailData GetEmailInhalt(string empfaengerEmail, string Name, long asid)
        {
            // A blank name leaves out the whole "Zuständig" sentence rather than printing an empty
            // name.
            var benutzername = String.IsNullOrWhiteSpace(Name)
                ? ""
                : $" Zuständig: {Name}.";

            var emailText = $"Hallo,{Environment.NewLine}{Environment.NewLine}" +
                            $"in der AbnahmestellenID:{asid} hat ein Umzug stattgefunden." +
                            benutzername +
                            $"{Environment.NewLine} Bitte prüfen Sie die Kalkulation.{Environment.NewLine}{Environment.NewLine}" +
                            $"Mit freundlichen Grüßen{Environment.NewLine} beispiel-portal.example";

            return new EMailData()
            {
                Betreff = $"Vertragsübernahme {asid} zur Prüfung",
                Body = emailText,
                Empfaenger = empfaengerEmail,
                Absender = "do_not_replay@beispiel-portal.example"
            };
        }

        /// <summary>
        /// Setzt die Historie für AS/Vertragsübernahme
        /// </summary>
        ///<param name="asID"> AS ID</param>
        ///<param name="idFirma"> ID der Firma, welche die AS umschreibt</param>
        ///<param name="emailVersandKennzeichenDb">EmailVersandKennzeichen in der DB</param>        
        ///<param name="emailVersandKennzeichenAktuell">EmailVersandKennzeichen aktuell</param>
        public void SetEmailVersandKennzeichenHistorie(long asID, long idFirma, bool emailVersandKennzeichenDb, bool emailVersandKennzeichenAktuell)
        {
            // Uses the currently logged-in user as the author of the history entry.
            SetEmailVersandKennzeichenHistorie(asID, idFirma, emailVersandKennzeichenDb, emailVersandKennzeichenAktuell, UserProviderService.Instance.GetUserId());
        }


        /// <summary>
        /// Setzt die Historie für AS/Vertragsübernahme
        /// </summary>
        ///<param name="asID"> AS ID</param>
        ///<param name="idFirma"> ID der Firma, welche die AS umschreibt</param>
        ///<param name="emailVersandKennzeichenDb">EmailVersandKennzeichen in der DB</param>        
        ///<param name="emailVersandKennzeichenAktuell">EmailVersandKennzeichen aktuell</param>
        ///<param name="idUser">UserID</param>
        public void SetEmailVersandKennzeichenHistorie(long asID, long idFirma, bool emailVersandKennzeichenDb, bool emailVersandKennzeichenAktuell, long? idUser)
        {

            // History is written only when the flag actually changes. An unchanged flag leaves no
            // entry.
            if (emailVersandKennzeichenDb == emailVersandKennzeichenAktuell)
            {
                return;
            }

            var emailVersand = emailVersandKennzeichenAktuell ? "Email-Versand war angekreuzt" : "Email-Versand war nicht angekreuzt";

            // 43 is the history type for flag changes. The AS-ID is stored as the reference text.
            this._historyService.Insert(idFirma, "Abnahmestelle Erstellung/Aktualisierung: " + emailVersand,
                        43, idUser, "", asID.ToString());

        }
    }
}
