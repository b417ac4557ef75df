/*
 * Wraps the customer repository with lookups and one bulk update. A phone lookup first normalizes
 * the number through the phone-number service and resolves its country prefix. It then queries the
 * customer repository, and falls back to the AS repository once per Produkttyp value. The
 * address-source update validates the target source and the ID list before writing anything. It
 * drops IDs the repository reports as nonexistent and updates only the rest.
 */
using lanneno.Data.Entities.Adressenquelle;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.Kunden.Views;
using lanneno.Data.Models.Allgemein;
using lanneno.Data.Models.Kunde;
using lanneno.Data.Services.Adressenquelle;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Repositories.AS;
using lanneno.Extensions;
using FluentValidation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Services.Kunde
{
    public class KundeService : IKundeService
    {
        private readonly IKundenRepository kundenRepository;
        private readonly IASRepository aSRepository;
        private readonly IKundeTelefonNrService kundeTelefonNrService;
        private readonly IValidator<Entities.Adressenquelle.Adressenquelle> sourceValidator;
        private readonly IAdressenquelleService sourceService;

        public KundeService(
            IKundenRepository kundenRepository,
            IASRepository asRepository,
            IKundeTelefonNrService kundeTelefonNrService,
            IValidator<Entities.Adressenquelle.Adressenquelle> adressenquelleValidator,
            IAdressenquelleService adressenquelleService)
        {
            // Every dependency is required, so a null argument fails construction at once with
            // ArgumentNullException instead of at first use.
            this.kundenRepository = kundenRepository ?? throw new ArgumentNullException(nameof(kundenRepository));
            this.aSRepository = asRepository ?? throw new ArgumentNullException(nameof(asRepository));
            this.kundeTelefonNrService = kundeTelefonNrService ?? throw new ArgumentNullException(nameof(kundeTelefonNrService));
            this.sourceValidator = adressenquelleValidator ?? throw new ArgumentNullException(nameof(adressenquelleValidator));
            this.sourceService = adressenquelleService ?? throw new ArgumentNullException(nameof(adressenquelleService));
        }

        public bool IstKooperationFirmaUndBenutzerZugewiesen(long idFirma, long idUser)
        {
            return kundenRepository.IstKooperationFirmaUndBenutzerZugewiesen(idFirma, idUser);
        }

        /// <summary>
        /// A company counts as present only if the repository returns it and its Deleted value
        /// equals 0; any other value, such as 1, gives false.
        /// </summary>
        public bool IstFirmaVorhanden(long firmaID)
        {
            var kunde = kundenRepository.Get(firmaID);
            if (kunde == null)
                return false;

            var deleted = kunde.Deleted;

            int FALSE = 0;
            return deleted == FALSE;
        }

        public List<KundensucheView> SearchKunde(SearchKundeFilter filter)
        {
            return kundenRepository.SearchKunde(filter);
        }

        public Entities.Kunden.KundeEntity GetFirma(long firmaID)
        {
            return kundenRepository.Get(firmaID);
        }

        public KundensucheView GetKundensucheView(long firmaId)
        {
            return kundenRepository.GetKundensucheView(firmaId);
        }

        /// <summary>
        /// Returns null when no country prefix matches. Example: "4930123" becomes "+4930123"; if
        /// "+49" matches, the customer repository is searched with that prefix's ID and the
        /// remainder "30123".
        /// </summary>
        public long? GetIDFirma(string telNr)
        {
            telNr = kundeTelefonNrService.CheckAddLandesvorwahlPlus(telNr);
            var vorwahl = kundeTelefonNrService.GetVorwahl(telNr);
            if (vorwahl == null)
                return null;

            var num = kundeTelefonNrService.GetTelNrOhneVorwahl(telNr, vorwahl.LandesvorwahlMitPlus);
            var firmaID = kundenRepository.GetFirmaID(vorwahl.ID, num);
            if (firmaID.HasValue)
                return firmaID;

            // The fallback asks the AS repository once for each value GetAllValues yields,
            // returning the first hit. Unlike the first lookup, it passes the full plus-prefixed
            // number rather than the remainder.
            foreach (var item in EnumExtensions.GetAllValues<Produkttyp>(Produkttyp.Strom))
            {
                firmaID = aSRepository.GetIDFirma(vorwahl.ID, telNr, item.Key);
                if (firmaID.HasValue)
                    return firmaID;
            }

            return null;
        }

        /// <summary>
        /// Problems are collected rather than thrown. An invalid address source and an empty ID
        /// list both end in a failed ResponseItem carrying every message, and nothing is updated.
        /// </summary>
        public ResponseItem UpdateAdressenquelle(IEnumerable<long> firmenIDs, int neueAdressenquelleID)
        {
            firmenIDs.Check4ArgumentNull(nameof(firmenIDs));
            var validations = new List<string>();
            var newSource = sourceService.Get(neueAdressenquelleID);
            var validationResult = sourceValidator.Validate(newSource);
            if (!validationResult.IsValid)
            {
                validations.Add(validationResult.ToString());
            }

            if (!firmenIDs.Any())
            {
                validations.Add("Keine Firma-ID gesetzt.");
            }

            if (validations.Any())
            {
                return new ResponseItem(false, validations);
            }

            // Unknown IDs are dropped silently and the response still reports success. Example:
            // for IDs {1, 2, 3} with 2 missing, only 1 and 3 are updated. Except also removes
            // duplicate IDs.
            var notExistingFirmIDs = GetNotExistingFirmaIDs(firmenIDs);
            // validFirmIDs is a deferred query, so Any and the repository call each enumerate it
            // again.
            var validFirmIDs = firmenIDs.Except(notExistingFirmIDs);
            if (validFirmIDs.Any())
            {
                kundenRepository.UpdateAdressenquelle(validFirmIDs, neueAdressenquelleID);
            }

            return new ResponseItem(true, validations);
        }

        /// <summary>
        /// Null or empty input short-circuits to an empty list, so the repository is never queried
        /// without IDs.
        /// </summary>
        public List<long> GetNotExistingFirmaIDs(IEnumerable<long> firmaIDs)
        {
            if (firmaIDs == null || !firmaIDs.Any())
                return new List<long>();

            return kundenRepository.GetNotExistingFirmaIDs(firmaIDs);
        }
    }
}
