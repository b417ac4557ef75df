/*
 * Transfers the settings of one SonderkonditionKunde onto AS records of one company (`_idFirma`).
 * The AS IDs come from every Strom and Erdgas AS of that company, or only from those whose status
 * is in `TargetAsStatus`. For each AS, `TransferToAs` runs four steps in a fixed order: insert the
 * link row, store selected tariff add-ons and save the AS, write billing surcharges, and set
 * contract deadlines. It then raises `AbnahmestellenDatenGeaendert`. The static helpers use the
 * same `TargetAsStatus` list to decide whether UI values are taken from the special conditions.
 * `DuplicateDocuments` copies attachment rows between two SonderkonditionKunde IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Abnahmestellen;
using lanneno.Abnahmestellen.Fristen;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.AS.Interfaces;
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.Data.Entities.Vertragsverwaltung;
using lanneno.Data.Models.Aufschlag;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Repositories.Abrechnung;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Kooperationen.Gas_Strom;
using lanneno.Data.Repositories.SonderkonditionKunde;
using lanneno.Data.Repositories.Vertragsverwaltung;
using lanneno.Data.Services.Abnahmestellen.Aufschlaege;
using lanneno.Data.Services.History;
using lanneno.Data.UserAgreement;
using lanneno.enums.AS;
using lanneno.Events;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Tarifzusatz;
using lanneno.SQL;
using lanneno.User;
using ErrorOr;
using Microsoft.Extensions.Logging;
using StringExtensions = lanneno.Extensions.StringExtensions;
using AbnahmestellenStatus = lanneno.enums.AS.AbnahmestellenStatus;

namespace lanneno.Data.Services.Sonderkonditionen
{
    public class SonderkonditionKundeDataTransferService
    {
        /// <summary>
        /// This static list is shared by every instance and by the static helpers. It filters AS
        /// IDs in `GetASIDs` when `alleAS` is false, and it gates preselection in
        /// `SetSonderkonditionsTarifOrSelectedValue` and `SonderkonditionsTarifzusaetzeVorbelegen`.
        /// </summary>
        public static List<AbnahmestellenStatus> TargetAsStatus = new List<AbnahmestellenStatus>
        {
            AbnahmestellenStatus.NeuAngelegt,
            AbnahmestellenStatus.Einzureichen,
            AbnahmestellenStatus.NichtEinreichen,
            AbnahmestellenStatus.ErneutEinzureichen,
            AbnahmestellenStatus.UnterlagenEingereicht,
            AbnahmestellenStatus.RuhenLassen
        };

        private readonly lanneno.Abnahmestellen.AbnahmestellenService _abnahmestellenService;
        private readonly SonderkonditionKundeAnhangRepository _anhangRepository;
        private readonly IASRepository _asRepository;
        private readonly long _idFirma;
        private readonly SonderkonditionKunde _sonderkonditionKunde;
        private readonly lanneno.Tarifzusatz.ITarifzusatzClient _tarifzusatzClient;
        private readonly ILogger _logger;
        private readonly VertragsverwaltungDataRepository _vertragsverwaltungRepository;
        private readonly UserProviderService _userProviderService;

        public SonderkonditionKundeDataTransferService(long idFirma,
            SonderkonditionKunde sonderkonditionKunde,
            IASRepository asRepository,
            VertragsverwaltungDataRepository vertragsverwaltungRepository,
            SonderkonditionKundeAnhangRepository anhangRepository,
            lanneno.Data.Services.History.HistoryService historyService,
            lanneno.Data.Services.Abnahmestellen.ASStatusHistorieService aSStatusHistorieService,
            lanneno.Tarifzusatz.ITarifzusatzClient tarifzusatzClient,
            ILogger logger,
            UserProviderService userProviderService = null)
        {
            _idFirma = idFirma;
            _sonderkonditionKunde = sonderkonditionKunde;

            // Strom and Gas both map to the same repository, so `AbnahmestellenService` reads
            // either product through the one `asRepository` passed in.
            var asRepo = new Dictionary<enumProduct, IASRepository>
            {
                {enumProduct.Strom, asRepository},
                {enumProduct.Gas, asRepository}
            };
            _abnahmestellenService = new lanneno.Abnahmestellen.AbnahmestellenService(asRepo, historyService, aSStatusHistorieService);

            _vertragsverwaltungRepository = vertragsverwaltungRepository ?? throw new ArgumentNullException(nameof(vertragsverwaltungRepository));
            _anhangRepository = anhangRepository ?? throw new ArgumentNullException(nameof(anhangRepository));
            _tarifzusatzClient = tarifzusatzClient ?? throw new ArgumentNullException(nameof(tarifzusatzClient));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            // When no provider is passed, the shared `UserProviderService.Instance` supplies the
            // user ID written with surcharges.
            _userProviderService = userProviderService ?? UserProviderService.Instance;
            _asRepository = asRepository ?? throw new ArgumentNullException(nameof(asRepository));
        }

        /// <summary>
        /// This method does not touch `_sonderkonditionKunde`; it only reads attachments of the
        /// source ID and inserts copies. The source rows are not updated or deleted.
        /// </summary>
        public void DuplicateDocuments(int sonderkonditionKundeIDSource, int sonderkonditionKundeIDTarget)
        {
            var sonderkonditionKundeAnhaenge = _anhangRepository.Get(sonderkonditionKundeIDSource);

            foreach (var sknAnhang in sonderkonditionKundeAnhaenge)
            {
                // Resetting the key to default lets each insert create a new row instead of
                // reusing the source row's ID. For example, three attachments of source 5 become
                // three new rows pointing at the target ID.
                sknAnhang.SonderkonditionKundeAnhangID = default;
                sknAnhang.SonderkonditionKundeID = sonderkonditionKundeIDTarget;
                SqlAccessor.Insert(sknAnhang);
            }
        }

        /// <summary>
        /// Returns the AS IDs of the company for both Strom and Erdgas. With `alleAS` true, the
        /// status is ignored. With false, only AS whose status is one of `TargetAsStatus` are
        /// returned.
        /// </summary>
        private List<long> GetASIDs(bool alleAS)
        {
            var produktTypes = new[] { Produkttyp.Strom, Produkttyp.Erdgas };

            return alleAS
                ? _asRepository.GetASIDs(_idFirma, produktTypes)
                : _asRepository.GetASIDs(_idFirma, produktTypes, TargetAsStatus);
        }

        public void TransferToAs(bool alleAS)
        {
            List<long> enumerableASIDs = GetASIDs(alleAS);

            TransferToAs(enumerableASIDs);
        }

        /// <summary>
        /// The loop has no catch. An exception in any step, such as `UnhandledEnumValueException`
        /// from `SetLeistungsentgelt`, ends the transfer for all remaining IDs and skips the event
        /// for the current AS.
        /// </summary>
        public void TransferToAs(IEnumerable<long> asIDs)
        {
            foreach (var asID in asIDs)
            {
                UpdateASZuordnung(asID);
                UpdateSonderkonditionsdaten(asID);
                UpdateAbrechnungsaufschlaege(asID);
                UpdateVertragsFristen(asID);

                GlobalEvents.RaiseAbnahmestellenDatenGeaendert(asID, this);
            }
        }

        /// <summary>
        /// Prefers the special-condition tariff only when it has a value and the status is in
        /// `TargetAsStatus`; otherwise it converts `selectedValue`. Examples: `(17, "4",
        /// NeuAngelegt)` gives 17, `(17, "4", a status outside the list)` gives 4, and `(null,
        /// null, any)` gives 0.
        /// </summary>
        public static int? SetSonderkonditionsTarifOrSelectedValue(int? tarifIDSonderkondition, object selectedValue, AbnahmestellenStatus asStatusId)
        {
            if (tarifIDSonderkondition.HasValue && TargetAsStatus.Contains(asStatusId))
            {
                return tarifIDSonderkondition.Value;
            }

            return selectedValue == null ? 0 : StringExtensions.ToInt(selectedValue);
        }

        /// <summary>
        /// True only when at least one add-on is selected and the status is in `TargetAsStatus`. An
        /// empty sequence gives false.
        /// </summary>
        public static bool SonderkonditionsTarifzusaetzeVorbelegen(IEnumerable<TarifzusatzZuordnung> tarifzusaetze, AbnahmestellenStatus asStatusId)
        {
            return tarifzusaetze.Any(t => t.Selected) && TargetAsStatus.Contains(asStatusId);
        }

        /// <summary>
        /// Any product other than Strom or Gas yields null, which is then passed as
        /// `AufschlagsWert` to the surcharge update.
        /// </summary>
        private decimal? GetAufschlag(SonderkonditionKunde sonderkonditionKunde, enumProduct produkt)
        {
            switch (produkt)
            {
                case enumProduct.Strom:
                    return sonderkonditionKunde.AufschlagStrom;
                case enumProduct.Gas:
                    return sonderkonditionKunde.AufschlagGas;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Inserts the ASZuordnung for a given AS.
        /// </summary>
        private void UpdateASZuordnung(long asId)
        {
            // Each call inserts a new row; nothing here looks for an existing row with the same
            // `ASID` and `SonderkonditionKundeID`.
            var sonderkonditionASZuordnung = new SonderkonditionKundeASZuordnung
            {
                ASID = asId,
                SonderkonditionKundeID = _sonderkonditionKunde.SonderkonditionKundeID
            };
            SqlAccessor.Insert(sonderkonditionASZuordnung);
        }

        /// <summary>
        /// Copies the special-condition tariff add-ons to the AS. Without a `LastprofilID`, it
        /// returns and leaves the AS's add-ons unchanged.
        /// </summary>
        private void SetLeistungsentgelt(IStromGasAbnahmestelle abnahmestelle, SonderkonditionKunde sonderkondition)
        {
            if (!abnahmestelle.LastprofilID.HasValue)
            {
                return;
            }

            // The reference type decides the product code for the client call: 1 for Electricity
            // and 2 for Gas. Any other type throws.
            var reftype = LannenoReference.GetASRefType(abnahmestelle.ASID);
            // The numeric `LastprofilID` is read as an `enumRechnungsturnus`. Only
            // `Monatsrechnung_RLM_SVK` and `Jahresrechnung_SLP_TK` are accepted; any other value
            // throws `UnhandledEnumValueException`.
            var rechnungsturnus = (enumRechnungsturnus)abnahmestelle.LastprofilID.Value;

            List<TarifzusatzZuordnung> zuordnungen = reftype switch
            {
                UserAgreement.UserAgreementReferenceType.Electricity => rechnungsturnus switch
                {
                    enumRechnungsturnus.Monatsrechnung_RLM_SVK or enumRechnungsturnus.Jahresrechnung_SLP_TK => _tarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkondition.SonderkonditionKundeID, 1, (int)rechnungsturnus), // Strom 
                    _ => throw new UnhandledEnumValueException(rechnungsturnus)
                },
                UserAgreement.UserAgreementReferenceType.Gas => rechnungsturnus switch
                {
                    enumRechnungsturnus.Monatsrechnung_RLM_SVK or enumRechnungsturnus.Jahresrechnung_SLP_TK => _tarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkondition.SonderkonditionKundeID, 2, (int)rechnungsturnus), // Gas
                    _ => throw new UnhandledEnumValueException(rechnungsturnus)
                },
                _ => throw new UnhandledEnumValueException(reftype)
            };

            // Add-ons are stored only when at least one is selected, so a special condition with
            // no selections leaves the AS's existing add-ons as they are.
            if (zuordnungen.Any(z => z.Selected))
            {
                // The product passed on save comes from `GetProdukt` for the AS, not from the 1/2
                // code used for loading.
                _tarifzusatzClient.AbnahmestelleZuordnungenSpeichern(zuordnungen, abnahmestelle.ASID, (int)LannenoReference.GetProdukt(abnahmestelle.ASID));
            }
        }

        /// <summary>
        /// Stores the selected tariff add-ons of the special conditions for a single AS and saves the AS.
        /// </summary>
        private void UpdateSonderkonditionsdaten(long asID)
        {
            // A missing AS is only logged. The surcharge and deadline steps in `TransferToAs`
            // still run for that ID afterwards.
            var abnahmestelle = _abnahmestellenService.Get(asID);
            if (abnahmestelle == null)
            {
                _logger.LogError("AS {0} not found when trying to update sonderkonditionsdaten", asID);
                return;
            }
            SetLeistungsentgelt(abnahmestelle, _sonderkonditionKunde);

            // The AS is updated even when `SetLeistungsentgelt` returned early because
            // `LastprofilID` was null.
            SqlAccessor.Update(abnahmestelle);
        }

        /// <summary>
        /// Writes the product's surcharge from the special conditions, valid from `GueltigVon`,
        /// together with the `Leistungsentgelt` type and the current user ID.
        /// </summary>
        private void UpdateAbrechnungsaufschlaege(long asID)
        {
            var produkt = LannenoReference.GetProdukt(asID);
            var aufschlag = GetAufschlag(_sonderkonditionKunde, produkt);

            // A new service is built on each call from the repositories' `Current` instances and
            // this class's AS repository.
            var aufschlagService = new AbrechnungsaufschlagService(AbrechnungsaufschlagRepository.Current,
                                                                   StromLannenoAufschlagRepository.Current,
                                                                   GasAbrechnungsaufschlagRepository.Current,
                                                                   GasLannenoAufschlagRepository.Current,
                                                                   _asRepository);

            var aufschlagSave = new UpdateAufschlag
            {
                GueltigAb = _sonderkonditionKunde.GueltigVon,
                Produkt = produkt,
                AufschlagsWert = aufschlag,
                AsId = asID,
                Leistungsentgelt = (Data.Enums.LeistungsentgeltArt?)_sonderkonditionKunde.LeistungsentgeltArtID,
                UserId = _userProviderService.GetUserId()
            };

            aufschlagService.InsertUpdateAbschlaege(aufschlagSave);
        }

        /// <summary>
        /// Updates the contract deadlines for a single AS.
        /// </summary>
        private void UpdateVertragsFristen(long asId)
        {
            // When the AS has no deadline record yet, a new one is created with the AS ID and its
            // product ID. Only the fields set below are filled from the special conditions.
            var fristen = _vertragsverwaltungRepository.Get(asId) ?? new Vertragsverwaltung_Data
            {
                ASID = asId,
                ProduktID = (int)LannenoReference.GetProdukt(asId)
            };

            // Each lookup matches the special condition's deadline ID against the mapping's
            // `FirstSale_FX_FristenDef_FristID`. `SingleOrDefault` throws if two mappings share
            // that ID, and gives null when none matches.
            var laufzeitFrist = ASVertragsFristenManager.GetVertragsFristZuordnungen(VertragsFristTyp.Laufzeit, false, true).SingleOrDefault(a => a.FirstSale_FX_FristenDef_FristID == _sonderkonditionKunde.VertragslaufzeitID);
            var kuendigungsFrist = ASVertragsFristenManager.GetVertragsFristZuordnungen(VertragsFristTyp.Kündigung, false, true).SingleOrDefault(a => a.FirstSale_FX_FristenDef_FristID == _sonderkonditionKunde.KuendigungsfristID);
            var verlaengerungsFrist = ASVertragsFristenManager.GetVertragsFristZuordnungen(VertragsFristTyp.Verlängerung, false, true).SingleOrDefault(a => a.FirstSale_FX_FristenDef_FristID == _sonderkonditionKunde.VertragsverlaengerungID);
            var sonderkuendigungsrecht = _sonderkonditionKunde.SonderkuendigungsrechtID;

            // A deadline field is only overwritten when a mapping was found. Its value is the
            // mapping's `AnzahlTage`; for example, a match with `AnzahlTage` 365 sets `Laufzeit`
            // to 365, while no match keeps the stored value.
            if (laufzeitFrist != null)
            {
                fristen.Laufzeit = laufzeitFrist.AnzahlTage;
            }

            if (kuendigungsFrist != null)
            {
                fristen.Kuendigungsfrist = kuendigungsFrist.AnzahlTage;
            }

            if (verlaengerungsFrist != null)
            {
                fristen.Vertragsverlaengerung = verlaengerungsFrist.AnzahlTage;
            }

            // A null `SonderkuendigungsrechtID` on the special conditions keeps whatever value the
            // record already holds.
            if (sonderkuendigungsrecht.HasValue)
            {
                fristen.SonderkuendigungsrechtID = sonderkuendigungsrecht;
            }

            SqlAccessor.Save(fristen);
        }
    }
}
