/*
 * Decides, per request status, how a data-protection mail is dated, whether it counts toward a
 * deletion deadline, and how far that deadline lies ahead. It also validates the follow-up date
 * against status-specific limits and screens the recipients against the blocklist. It creates or
 * extends the retention record of the contacted party and blocks mailing by the customer's opt-in
 * value. The callers decide the order of use: the record getter only builds the entity in memory,
 * and the void overload of the same name must follow to store it.
 */
using System;
using System.Linq;
using Verwaltung.UserControls.DSGVOControls;
using lanneno.Data.Entities.MailversandSpeicherfrist;
using lanneno.Extensions;
using lanneno.Data.Repositories.MailversandSpeicherfrist;
using lanneno.Data.UserAgreement;
using lanneno.Data.Repositories.Kunden;
using lanneno.SQL;

namespace Verwaltung.Classes
{
    public static class DsgvoMailversand
    {
        /// <summary>
        /// The body text is used as a format string whose {0} receives the date, so any literal
        /// braces in it must be doubled or string.Format throws. Statuses outside these cases
        /// return the text untouched.
        /// </summary>
        public static string SetMailversandDatumsfeld(string bodyText, int selectedStatus, DateTime terminsDatum)
        {
            switch (selectedStatus)
            {
                case (int)enumDSGVOStatuss.Absage:
                    // Absage takes its date from the helper and ignores terminsDatum.
                    bodyText = string.Format(bodyText, DSGVOHelper.GetFormattedWiedervorlageDate());
                    break;
                case (int)enumDSGVOStatuss.Erledigt:
                case (int)enumDSGVOStatuss.Erledigt_Kosten:
                case (int)enumDSGVOStatuss.Terminvereinbarung:
                    // The month name follows the current culture, giving a form like "5. März
                    // 2025" under a German culture.
                    bodyText = string.Format(bodyText, terminsDatum.ToString("d. MMMM yyyy"));
                    break;
                case (int)enumDSGVOStatuss.Persönliche_Anfrage:
                    bodyText = string.Format(bodyText, terminsDatum.ToString("dd.MM.yyyy"));
                    break;
                default:
                    break;
            }

            return bodyText;
        }



        /// <summary>
        /// Returns true for exactly the seven statuses listed, so only mails with these statuses
        /// lead to a deletion deadline.
        /// </summary>
        public static bool IstLöschfristMailversand(int selectedStatus)
        {
            bool istLöschFristMailversand = false;

            switch (selectedStatus)
            {
                case (int)enumDSGVOStatuss.Erledigt:
                case (int)enumDSGVOStatuss.Erledigt_Kosten:
                case (int)enumDSGVOStatuss.Absage:
                case (int)enumDSGVOStatuss.Persönliche_Anfrage:
                case (int)enumDSGVOStatuss.Terminvereinbarung:
                case (int)enumDSGVOStatuss.Test:
                case (int)enumDSGVOStatuss.Testkommunikation:
                    istLöschFristMailversand = true;
                    break;
                default:
                    break;
            }

            return istLöschFristMailversand;
        }



        /// <summary>
        /// Adds 36 months for Erledigt, 24 for Erledigt_Kosten and Testkommunikation, and 12 for
        /// all others. AddMonths clamps to the end of the month, so 29 February plus 12 months
        /// gives 28 February.
        /// </summary>
        public static DateTime GetLöschFrist(int selectedStatus, DateTime datumsfeld)
        {
            switch (selectedStatus)
            {
                case (int)enumDSGVOStatuss.Erledigt:
                    datumsfeld = datumsfeld.AddMonths(36);
                    break;
                case (int)enumDSGVOStatuss.Erledigt_Kosten:
                case (int)enumDSGVOStatuss.Testkommunikation:
                    datumsfeld = datumsfeld.AddMonths(24);
                    break;
                default:
                    datumsfeld = datumsfeld.AddMonths(12);
                    break;
            }
            return datumsfeld;
        }


        /// <summary>
        /// An empty string means the date is valid; otherwise the German message to show is
        /// returned. Statuses not listed only get the not-in-the-past check.
        /// </summary>
        public static string IstGültig(int selectedStatus, DateTime dtpWiedervorlage)
        {
            var max = DateTime.Now;
            // Only the date parts are compared, so today counts as valid. Persönliche_Anfrage is
            // exempt because it requires the opposite.
            if (dtpWiedervorlage.Date < max.Date && selectedStatus != (int)enumDSGVOStatuss.Persönliche_Anfrage)
                return ("Das Wiedervorlage-Datum kann nicht in der Vergangenheit liegen.");

            switch (selectedStatus)
            {
                case (int)enumDSGVOStatuss.Erledigt:
                    max = max.AddMonths(36);
                    // The upper limit compares full timestamps against now plus the months, so the
                    // time of day matters on the last allowed day.
                    if (DateTime.Compare(dtpWiedervorlage, max) > 0)
                        return ("Das Wiedervorlage-Datum darf maximal 3 Jahre in die Zukunft gehen.");
                    else
                        return string.Empty;
                case (int)enumDSGVOStatuss.Terminvereinbarung:
                    max = max.AddMonths(3);
                    if (DateTime.Compare(dtpWiedervorlage, max) > 0)
                        return ("Das Wiedervorlage-Datum darf maximal 3 Monate in die Zukunft gehen.");
                    else
                        return string.Empty;
                case (int)enumDSGVOStatuss.Persönliche_Anfrage:
                    // Equal to now is rejected as well, so the date must lie strictly before the
                    // current moment.
                    if (DateTime.Compare(dtpWiedervorlage, max) >= 0)
                        return ("Das Wiedervorlage-Datum muss in der Vergangenheit liegen.");
                    else
                        return string.Empty;
                default:
                    return string.Empty;
            }
        }



        public static string CheckEmailAdressen(string empfänger)
        {
            var splitEmpfänger = empfänger.Split(';');
            var sperrliste = MailversandSperrAdresseRepository.Current.GetMailversandSperrliste();
            string empfängerSperrliste = string.Empty;



            foreach (var item1 in splitEmpfänger)
            {
                foreach (var item2 in sperrliste)
                {
                    if (string.Equals(item2.EmailAdresse, item1, StringComparison.OrdinalIgnoreCase) || item1.IndexOf(item2.EmailAdresse, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        empfängerSperrliste += item1 + "; ";
                    }
                }
            }

            return empfängerSperrliste;
        }



        /// <summary>
        /// With no idAs the company is the reference, as a customer. Otherwise idAs decides the
        /// reference and its type.
        /// </summary>
        public static InteressentenSpeicherfrist SetInteressentenSpeicherfrist(long idFirma, long? idAs, DateTime löschDatum)
        {
            LannenoReference lannenoReference;
            if (idAs == null)
                lannenoReference = new LannenoReference(idFirma, UserAgreementReferenceType.Customer);
            else
                lannenoReference = new LannenoReference(idAs.ToLong(), LannenoReference.GetASRefType(idAs.ToLong()));

            // A missing record gives a new one with ID 0, which the void overload later inserts
            // instead of updating.
            var interessentenSpeicherfrist = InteressentenSpeicherfristRepository.Current.GetInteressentenSpeicherfristSpeicherfrist(lannenoReference.RefId, (int)lannenoReference.RefType) ?? new InteressentenSpeicherfrist() { InteressentenSpeicherfristID = 0 };
            interessentenSpeicherfrist.ReferenzID = lannenoReference.RefId;
            interessentenSpeicherfrist.ReferenzType = (int)lannenoReference.RefType;
            // The stored date is replaced only when it is not later than löschDatum, so a new mail
            // can extend a retention period but never shorten it.
            interessentenSpeicherfrist.LoeschDatum = interessentenSpeicherfrist.LoeschDatum.CompareTo(löschDatum) <= 0 ? löschDatum : interessentenSpeicherfrist.LoeschDatum;

            return interessentenSpeicherfrist;
        }



        public static void SetInteressentenSpeicherfrist(InteressentenSpeicherfrist interessentenSpeicherfrist)
        {
            if (interessentenSpeicherfrist.InteressentenSpeicherfristID == 0)
            {
                SqlAccessor.Insert(interessentenSpeicherfrist);
            }
            else
            {
                SqlAccessor.Update(interessentenSpeicherfrist);
            }
        }



        /// <summary>
        /// &amp;&amp; binds tighter than ||, so IDOptin 2 always blocks and IDOptin 1 blocks only
        /// for deadline mails. An unknown customer yields false.
        /// </summary>
        public static bool CheckWerbeverbotBlacklist(long idFirma, bool istLöschFristMailversand)
        {

            var kunde = KundenRepository.Current.Get(idFirma.ToLong());

            if (kunde?.IDOptin == 2 || kunde?.IDOptin == 1 && istLöschFristMailversand)
                return true;

            return false;
        }
    }
}
