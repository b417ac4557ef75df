/*
 * Builds the filter conditions for VertriebscenterUebersichtView from the search options and
 * passes that condition text, which has no SELECT of its own, to SqlAccessor.GetList. Each private
 * helper turns one option into a string fragment that is empty when the option is not set.
 * GetUebersicht joins the fragments in a fixed order: product, customer status, follow-up dates,
 * contact types, agreement, agency, structure levels, and an exclusion of Faxangebot and RTM
 * products. The agreement fragments come from KundenRepository, and the agency fragment looks up a
 * user through UserRepository.
 */
using System;
using System.Linq;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.SQL;
using lanneno.Data.Repositories.User;
using lanneno.enums.Vertriebscenter;
using lanneno.Extensions;
using System.Collections.Generic;
using lanneno.Data.Repositories.Kunden;

namespace lanneno.Data.Repositories.Vertriebscenter
{
    #region using

    #endregion

    public class VertriebscenterUebersichtViewRepository
    {
        private static VertriebscenterUebersichtViewRepository repository;

        private VertriebscenterUebersichtViewRepository() { }

        public static VertriebscenterUebersichtViewRepository Current
        {
            get
            {
                return repository ?? (repository = new VertriebscenterUebersichtViewRepository());
            }
        }

        /// <summary>
        /// Wraps the single optional Kontaktart into a list of zero or one IDs and delegates to the
        /// list overload, so no value means no Kontaktart condition.
        /// </summary>
        public List<VertriebscenterUebersichtView> GetUebersicht(enumProduct akquiseProdukt,
            AkquiseKategorie akquiseKategorie, AkquiseStatus akquiseStatus, enumKundenStatus kundenStatus,
            DateTime? wiedervorlageVon, DateTime? wiedervorlageBis, int? kontaktart,
            VertriebsstrukturSuche vertriebsstruktur, bool? vereinbarungAbgeschlossen,
            string vpid, int gruppe)
        {
            var kontaktartIDs = new List<long>();
            if (kontaktart.HasValue)
            {
                kontaktartIDs.Add(kontaktart.Value);
            }

            return GetUebersicht(akquiseProdukt, akquiseKategorie, akquiseStatus, kundenStatus, wiedervorlageVon,
                wiedervorlageBis, kontaktartIDs, vertriebsstruktur, vereinbarungAbgeschlossen, vpid, gruppe);
        }

        public List<VertriebscenterUebersichtView> GetUebersicht(enumProduct akquiseProdukt,
            AkquiseKategorie akquiseKategorie, AkquiseStatus akquiseStatus, enumKundenStatus kundenStatus,
            DateTime? wiedervorlageVon, DateTime? wiedervorlageBis, IEnumerable<long> kontaktartIDs,
            VertriebsstrukturSuche vertriebsstruktur, bool? vereinbarungAbgeschlossen,
            string vpid, int gruppe)
        {
            // The category and status conditions arrive inside akquiseProduktAusgegeben; the
            // separate category and status values returned here are single spaces.
            var (akquiseKategorieAusgegeben, akquiseProduktAusgegeben, akquiseStatusAusgegeben, akquiseProduktFilter) = GetAkquiseInfo(akquiseProdukt, akquiseKategorie, akquiseStatus);

            var (wiedervorlageVonAusgegeben, wiedervorlageBisAusgegeben) = GetWiedervorlage(wiedervorlageVon, wiedervorlageBis);
            var kontaktartFilter = GetKontaktart(kontaktartIDs);

            // vpid and gruppe are used only for the agreement fragments, which are built from
            // KundenRepository.WhereEigeneKunden and WhereUntergeordneteKunden.
            var (vereinbarungAbgeschlossenAusgegeben, vereinbarungAbgeschlossenFilter) = GetVereinbarung(vereinbarungAbgeschlossen, vpid, gruppe);
            var sqlKundenStatus = GetKundenStatusSql(kundenStatus);

            // The agency condition uses only the UntereregionalagenturTippgeberGebietsleiter level
            // of vertriebsstruktur, while GetVertriebsstruktur adds LIKE conditions for every
            // filled level.
            return SqlAccessor.GetList<VertriebscenterUebersichtView>(
                @" AND [akquiseKategorie]=" + akquiseKategorieAusgegeben +
                @" AND [akquiseStatus]=" + akquiseStatusAusgegeben +
                @" AND [kundenStatus] IN (" + sqlKundenStatus + ")" +
                @"[akquiseProdukt]=" + akquiseProduktAusgegeben + " " +
                vereinbarungAbgeschlossenAusgegeben + " " +
                vereinbarungAbgeschlossenFilter + " " +
                wiedervorlageVonAusgegeben + " " +
                wiedervorlageBisAusgegeben + " " +
                kontaktartFilter + " " +
                GetAkquiseVertragsart(vertriebsstruktur.UntereregionalagenturTippgeberGebietsleiter) + " " +
                vertriebsstruktur.GetVertriebsstruktur() + " " +
                akquiseProduktFilter + " "
                );
        }

        /// <summary>
        /// Interesse and CrossSelling become an equality test on their enum number, e.g. "And
        /// akquiseKategorie = n". Alle and any other value add no category condition.
        /// </summary>
        private string GetAkquiseKategorie(AkquiseKategorie akquiseKategorie)
        {
            switch (akquiseKategorie)
            {
                case AkquiseKategorie.Interesse:
                case AkquiseKategorie.CrossSelling:
                    return $"And akquiseKategorie = {(int)akquiseKategorie}";
                case AkquiseKategorie.Alle:
                    return "";
                default:
                    return "";
            }
        }

        private (string akquiseKategorieAusgegeben, string akquiseProduktAusgegeben, string akquiseStatusAusgegeben, string akquiseProduktFilter)
            GetAkquiseInfo(enumProduct akquiseProdukt, AkquiseKategorie akquiseKategorie, AkquiseStatus akquiseStatus)
        {
            var akquiseKategorieAusgegeben = " ";

            // Produkt
            var akquiseProduktAusgegeben = akquiseProdukt == enumProduct.Invalid ? string.Empty : " AND [akquiseProdukt] in ( " + VertriebscenterAuswahl.ProduktWahl(akquiseProdukt) + " ) " + GetAkquiseKategorie(akquiseKategorie) + " ) " + GetAkquiseStatus(akquiseStatus) + " ";

            var akquiseStatusAusgegeben = " ";

            // zusätzlicher Filter
            string akquiseProduktFilter = @"AND [akquiseProdukt] not like '%Faxangebot%' " +
                            @" AND [akquiseProdukt] not like '%RTM%' ";

            return (akquiseKategorieAusgegeben, akquiseProduktAusgegeben, akquiseStatusAusgegeben, akquiseProduktFilter);
        }

        private string GetAkquiseStatus(AkquiseStatus akquiseStatus)
        {
            // Only Gewonnen and Verloren narrow the result by status; every other status yields an
            // empty string and so keeps all statuses.
            switch (akquiseStatus)
            {
                case AkquiseStatus.Gewonnen:
                case AkquiseStatus.Verloren:
                    return string.Format(" AND [akquiseStatus] = {0}", (int)akquiseStatus);
                default:
                    return "";
            }
        }

        private (string wiedervorlageVonAusgegeben, string wiedervorlageBisAusgegeben) GetWiedervorlage(DateTime? wiedervorlageVon, DateTime? wiedervorlageBis)
        {
            // Each bound is optional and inclusive. The date is written with ToShortDateString, so
            // its text follows the current culture's short date format and carries no time of day.
            var wiedervorlageVonAusgegeben = !wiedervorlageVon.HasValue
                ? ""
                : @" AND (wiedervorlage >= '" + wiedervorlageVon.ToDateTime().ToShortDateString() + "') ";
            var wiedervorlageBisAusgegeben = wiedervorlageBis.HasValue
                ? @" AND (wiedervorlage <= '" + wiedervorlageBis.ToDateTime().ToShortDateString() + @"') "
                : "";
            return (wiedervorlageVonAusgegeben, wiedervorlageBisAusgegeben);
        }
        private string GetKontaktart(IEnumerable<long> kontaktartIDs)
        {
            var kontaktartFilter = "";
            // A null or empty sequence gives no condition. For example, IDs 3 and 7 give " AND
            // [akquiseKontaktart] IN (3,7) ".
            if (kontaktartIDs != null && kontaktartIDs.Any())
            {
                kontaktartFilter += " AND [akquiseKontaktart] IN (" + string.Join(",", kontaktartIDs) + ") ";
            }
            return kontaktartFilter;
        }

        private (string vereinbarungAbgeschlossenAusgegeben, string vereinbarungAbgeschlossenFilter) GetVereinbarung(bool? vereinbarungAbgeschlossen, string vpid, int gruppe)
        {
            var vereinbarungAbgeschlossenAusgegeben = "";
            var vereinbarungAbgeschlossenFilter = "";

            // Null leaves both fragments empty. True keeps Kundentyp 1 and 2 restricted by the
            // own-customer clause and adds the subordinate-customer clause as the filter. False
            // keeps Kundentyp 3 and 4, plus Kundentyp 1 and 2 under the own-customer clause, with
            // no filter. In both cases gruppe is cast to enumUserGroups for the KundenRepository
            // calls.
            if (vereinbarungAbgeschlossen.HasValue)
            {
                if (vereinbarungAbgeschlossen.GetValueOrDefault())
                {
                    vereinbarungAbgeschlossenAusgegeben = @" And (Kundentyp.ID in (1, 2) " + KundenRepository.WhereEigeneKunden(vpid, (enumUserGroups)gruppe, false) + ") ";
                    vereinbarungAbgeschlossenFilter = KundenRepository.WhereUntergeordneteKunden(vpid, (enumUserGroups)gruppe, false) + @") ";
                }
                else
                {
                    vereinbarungAbgeschlossenAusgegeben = @" And (Kundentyp.ID in (3, 4) OR (Kundentyp.ID in (1,2) " + KundenRepository.WhereEigeneKunden(vpid, (enumUserGroups)gruppe, false) + ")) ";
                }
            }
            return (vereinbarungAbgeschlossenAusgegeben, vereinbarungAbgeschlossenFilter);
        }


        /// <summary>
        /// The values of the caller's IN list: a single status gives its number, Alle the three
        /// status numbers separated by commas.
        /// </summary>
        private string GetKundenStatusSql(enumKundenStatus kundenStatus)
        {
            switch (kundenStatus)
            {
                case enumKundenStatus.Interessent:
                case enumKundenStatus.Inaktive_Kunden:
                case enumKundenStatus.Aktive_Kunden:
                    return $"{(int)kundenStatus}";
                case enumKundenStatus.Alle:
                    return $"{(int)enumKundenStatus.Interessent}, {(int)enumKundenStatus.Inaktive_Kunden}, {(int)enumKundenStatus.Aktive_Kunden}";
                // Any other value is rejected instead of producing an empty IN list.
                default:
                    throw new Exceptions.UnhandledEnumValueException(kundenStatus);
            }
        }

        private string GetAkquiseVertragsart(string untereregionalagenturTippgeberGebietsleiter)
        {
            var akquiseVertragsart = string.Empty;
            // A blank VPID adds no agency condition. Otherwise the user found for that VPID
            // supplies the ID compared with the agentur column.
            if (!string.IsNullOrWhiteSpace(untereregionalagenturTippgeberGebietsleiter))
            {
                var user = UserRepository.Current.GetUserEntityByVPID(untereregionalagenturTippgeberGebietsleiter);
                akquiseVertragsart = string.Format(" AND ([agentur] = {0} OR [agentur] = {1}) ", user.ID, user.ID);
            }
            return akquiseVertragsart;
        }
    }
}
