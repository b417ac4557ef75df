/*
 * Works out a company's latest qualification date from its status, dates, campaign and stored
 * contacts. The status rule runs first. For status 1, a date comes only when the campaign is on
 * the list AktionRepository returns for argument 2; other statuses take the join or creation date.
 * If that yields nothing, the creation date of the current contact with type 37 and a listed VP
 * status is used. Contact lookups happen only when a company ID was given at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Aktionsverwaltung;

using lanneno.Data.Repositories.Aktionsverwaltung;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Extensions;

namespace lanneno.Data.Services.Kunde
{
    public class LetzteQualifizierungService
    {
        public const int VpKontaktartId = 37;
        private readonly long? firmaId;
        /// <summary>
        /// These IDs serve both the VP contact lookup and QualifizierungsKontaktartFuerVP, through
        /// the property.
        /// </summary>
        private List<int> kontaktStatusIdsVp = new List<int>
        {
            650, 651, 652, 653, 661, 662
        };

        /// <summary>
        /// Tested against the status of the first contact only, inside
        /// GetDatumByAktionAusschlussliste.
        /// </summary>
        private readonly List<int> kontaktStatusIdsAbschluss = new List<int>
        {
            638, 639, 640, 642, 643, 644
        };

        public LetzteQualifizierungService(
            long? idFirma)
        {
            this.firmaId = idFirma;
        }

        public DateTime? GetLetzteQualifizierung(int status, DateTime? beitrittsdatum,
            DateTime? erstelldatum, int? aktionID, DateTime? letzteQualifizierung)
        {
            DateTime? qualifizierung = FirmaDurchAktionBegrenztQualifiziert(status, beitrittsdatum,
                                erstelldatum, aktionID, letzteQualifizierung);

            // A null here triggers the VP-contact fallback. Examples are status 1 with an unlisted
            // campaign, or another status with both dates null.
            if (!qualifizierung.HasValue)
                return GetLetzteQualifizierungDurchVP();

            return qualifizierung;
        }

        private DateTime? FirmaDurchAktionBegrenztQualifiziert(int status, DateTime? beitrittsdatum, 
            DateTime? erstelldatum, int? aktionID, DateTime? letzteQualifizierung)
        {
            if (status == 1)
            {
                return GetDatumByAktionAusschlussliste(aktionID, erstelldatum, letzteQualifizierung);
            }

            // The join date wins; the creation date is used only when there is no join date.
            return beitrittsdatum.HasValue ? beitrittsdatum : erstelldatum;
        }

        private DateTime? GetDatumByAktionAusschlussliste(int? aktionToFind, DateTime? erstelldatum, DateTime? letzteQualifizierung)
        {
            var kontakts = new List<lanneno.Data.Entities.Kontakt.Kontakt>();
            if(firmaId.HasValue)
            {
                // Without a company ID the list stays empty, so letzterKontakt is null; only
                // element 0 of the result is examined.
                kontakts = KontakteRepository.Current.Get(firmaId.Value, 71, null);
            }

            var letzterKontakt = kontakts != null && kontakts.Any() ? kontakts[0] : null;
            var istKontaktStatusVp = letzterKontakt != null && kontaktStatusIdsAbschluss.Contains(letzterKontakt.Status.ToInt());

            List<Aktion> blacklistActions = AktionRepository.Current.Get(2);
            // A null campaign ID never counts as listed, so the method then returns null.
            bool inBlacklist = aktionToFind.HasValue && blacklistActions.Exists(a => a.ID == aktionToFind);
            // For a listed campaign, the checks run in this order. No contact gives the creation
            // date. A contact with a status in the list gives its GeaendertAm. Otherwise the
            // stored last qualification is used, or the creation date if there is none.
            if (inBlacklist)
            {
                if (letzterKontakt == null)
                {
                    return erstelldatum;
                }

                if (istKontaktStatusVp)
                {
                    return letzterKontakt.GeaendertAm;
                }

                if (!letzteQualifizierung.HasValue)
                {
                    return erstelldatum;
                }

                return letzteQualifizierung;
            }

            return null;
        }

        private DateTime? GetLetzteQualifizierungDurchVP()
        {
            lanneno.Data.Entities.Kontakt.Kontakt kontakt = null;
            if (firmaId.HasValue)
            {
                kontakt = KontakteRepository.Current.GetAktuellenKontaktMitKontaktartUndStatusUndEmail((long)firmaId, VpKontaktartId, kontaktStatusIdsVp);
            }

            // Null when no company ID was given or no matching contact exists.
            return kontakt?.Erstelldatum;
        }

        /// <summary>
        /// True only when the listed-campaign rule yields a date. This needs the campaign on the
        /// list and a non-null chosen date.
        /// </summary>
        public bool FirmaDurchAktionQualifiziert(int? aktionID, DateTime? erstelldatum, DateTime? letzteQualifizierung)
        {
            return GetDatumByAktionAusschlussliste(aktionID, erstelldatum, letzteQualifizierung).HasValue;
        }

        /// <summary>
        /// True only for contact type 37 combined with a status in the VP list.
        /// </summary>
        public bool QualifizierungsKontaktartFuerVP(int kontaktart, int status)
        {
            return kontaktart == VpKontaktartId && KontaktStatusIdsVp.Contains(status);
        }

        public List<int> KontaktStatusIdsVp
        {
            get { return kontaktStatusIdsVp; }
            private set { kontaktStatusIdsVp = value; }
        }
    }
}
