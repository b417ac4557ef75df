/*
 * Manages tariff add-on prices that have validity periods: it reads current prices, checks a price
 * against the existing ones for duplicates, overlaps and gaps, and saves it. CheckTarifzusatzPreis
 * runs the duplicate, overlap and deactivation checks in that order and stops at the first result
 * that is not a success. Save stamps audit fields, validates and persists the price. For a new
 * price it can then shorten the previously active price so that the periods line up. Gap detection
 * goes through ZeitraumService.
 */
using lanneno.Data.Entities.Tarifzusaetze;
using lanneno.Data.Repositories.Tarifzusaetze;
using lanneno.Data.Validation.Tarif;
using lanneno.Mathematics;
using lanneno.SQL.Entities;
using lanneno.Tarifzusatz;
using FluentValidation;
using System;
using System.Linq;
using System.Collections.Generic;

namespace lanneno.Data.Services.Tarif
{
    public class TarifzusatzPreisService
    {
        private readonly ITarifzusatzPreisRepository tarifzusatzPreisRepository;
        private readonly ITarifzusatzClient tarifzusatzClient;
        private readonly ZeitraumService zeitraumService;

        public TarifzusatzPreisService(ITarifzusatzPreisRepository tarifzusatzPreisRepository,
                                       ITarifzusatzClient tarifzusatzClient,
                                       ZeitraumService zeitraumService)
        {
            this.tarifzusatzPreisRepository = tarifzusatzPreisRepository ?? throw new ArgumentNullException(nameof(tarifzusatzPreisRepository));
            this.tarifzusatzClient = tarifzusatzClient ?? throw new ArgumentNullException(nameof(tarifzusatzClient));
            this.zeitraumService = zeitraumService;
        }

        /// <summary>
        /// Only assignments flagged Selected count. The Where/Select query is lazy, so Any() runs
        /// it once and the repository enumerates it again. When no add-on is selected, the
        /// repository is not called and an empty list is returned.
        /// </summary>
        public List<TarifzusatzPreis> GetAktuellePreise(long asid, enumProduct produkt)
        {
            IEnumerable<int> tarifzusaetze = tarifzusatzClient.GetAbnahmestelleZuordnungen(asid, (int)produkt)
                                                              .Where(t => t.Selected)
                                                              .Select(t => t.TarifzusatzID);

            if (!tarifzusaetze.Any())
            {
                return new List<TarifzusatzPreis>();
            }

            return tarifzusatzPreisRepository.GetAktuellePreise(tarifzusaetze);
        }

        public List<TarifzusatzPreis> GetAktuellePreise()
        {
            return tarifzusatzPreisRepository.GetAktuellePreise();
        }

        public List<TarifzusatzPreis> GetTarifzusatzPreise()
        {
            return tarifzusatzPreisRepository.Get();
        }

        /// <summary>
        /// The result starts as Success. A duplicate or an overlap turns it into Failure with
        /// exactly one message and returns at once, so a duplicate is never also reported as an
        /// overlap. Only when both checks pass can the deactivation check return a Warning instead.
        /// </summary>
        public ZeitraumItemResult CheckTarifzusatzPreis(TarifzusatzPreis tarifzusatzPreis)
        {
            ZeitraumItemResult zeitraumItemResult = new ZeitraumItemResult()
            {
                ZeitraumResult = ZeitraumResult.Success
            };

            if (TarifzusatzPreisKombinationVorhanden(tarifzusatzPreis))
            {
                zeitraumItemResult.ZeitraumResult = ZeitraumResult.Failure;
                zeitraumItemResult.ZeitraumResultMessages.Add(ZeitraumResultMessage.ValueExists);
                return zeitraumItemResult;
            }
            if (TarifzusatzPreisOverlaps(tarifzusatzPreis))
            {
                zeitraumItemResult.ZeitraumResult = ZeitraumResult.Failure;
                zeitraumItemResult.ZeitraumResultMessages.Add(ZeitraumResultMessage.ValueCausesOverlap);
                return zeitraumItemResult;
            }

            ZeitraumItemResult inaktivCheck = InaktivSetzenPruefen(tarifzusatzPreis);
            if (inaktivCheck.ZeitraumResult != ZeitraumResult.Success)
            {
                return inaktivCheck;
            }

            return zeitraumItemResult;
        }

        /// <summary>
        /// Active prices pass straight through. For an inactive price, the other prices (from
        /// GetExcept) must still include one whose GueltigBis equals DateTime.MaxValue.Date,
        /// otherwise the result is NoValidValueForToday. Their combined timeline must also have no
        /// gaps, otherwise the result is ValueCausesTimeGap. Both outcomes are warnings, not
        /// failures.
        /// </summary>
        public ZeitraumItemResult InaktivSetzenPruefen(TarifzusatzPreis tarifzusatzPreis)
        {
            ZeitraumItemResult zeitraumItemResult = new ZeitraumItemResult()
            {
                ZeitraumResult = ZeitraumResult.Success
            };

            if (!tarifzusatzPreis.Inaktiv)
            {
                return zeitraumItemResult;
            }

            List<TarifzusatzPreis> preise = tarifzusatzPreisRepository.GetExcept(tarifzusatzPreis);

            if (!preise.Where(x => x.GueltigBis.Equals(DateTime.MaxValue.Date)).Any())
            {
                zeitraumItemResult.ZeitraumResult = ZeitraumResult.Warning;
                zeitraumItemResult.ZeitraumResultMessages.Add(ZeitraumResultMessage.NoValidValueForToday);
                return zeitraumItemResult;
            }
            if (zeitraumService.FindTimeGapsInTimeline(ZeitImZeitstrahl(preise)).Any())
            {
                zeitraumItemResult.ZeitraumResult = ZeitraumResult.Warning;
                zeitraumItemResult.ZeitraumResultMessages.Add(ZeitraumResultMessage.ValueCausesTimeGap);
                return zeitraumItemResult;
            }

            return zeitraumItemResult;
        }

        public bool TarifzusatzPreisKombinationVorhanden(TarifzusatzPreis tarifzusatzPreis)
        {
            return tarifzusatzPreisRepository.TarifzusatzPreisKombinationVorhanden(tarifzusatzPreis);
        }

        /// <summary>
        /// Inactive prices never count as overlapping. An open-ended price overlaps when another
        /// open-ended price starts on or after its own start: a new one from day 10 clashes with an
        /// existing one from day 15 but not with one from day 5. For a price with a fixed end,
        /// GetBetweenDates decides.
        /// </summary>
        public bool TarifzusatzPreisOverlaps(TarifzusatzPreis tarifzusatzPreis)
        {
            if (tarifzusatzPreis.Inaktiv)
            {
                return false;
            }

            if (tarifzusatzPreis.GueltigBis.Date.Equals(DateTime.MaxValue.Date))
            {
                if (tarifzusatzPreisRepository.GetExcept(tarifzusatzPreis)
                                              .Where(x => x.GueltigBis.Date.Equals(DateTime.MaxValue.Date)
                                                       && x.GueltigVon >= tarifzusatzPreis.GueltigVon)
                                              .Any())
                {
                    return true;
                }
            }
            else if (tarifzusatzPreisRepository.GetBetweenDates(tarifzusatzPreis).Any())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// An ID of 0 marks a new row, so only then are the Angelegt fields set, while the
        /// Bearbeitet fields get the same timestamp on every save. ValidateAndThrow runs before
        /// persisting, so an invalid price throws and nothing is written. The predecessor is
        /// narrowed only after the insert is stored.
        /// </summary>
        public TarifzusatzPreis Save(TarifzusatzPreis tarifzusatzPreis, long userID, TarifzusatzPreisValidator tarifzusatzPreisValidator, bool letztenPreisEingrenzen)
        {
            DateTime currentDatetime = DateTime.Now;
            bool insert = tarifzusatzPreis.TarifzusatzPreisID == 0;

            if (insert)
            {
                tarifzusatzPreis.AngelegtAm = currentDatetime;
                tarifzusatzPreis.AngelegtVon = userID;
            }
            tarifzusatzPreis.BearbeitetAm = currentDatetime;
            tarifzusatzPreis.BearbeitetVon = userID;

            tarifzusatzPreisValidator.ValidateAndThrow(tarifzusatzPreis);
            tarifzusatzPreisRepository.Save(tarifzusatzPreis);

            if (insert && letztenPreisEingrenzen)
            {
                LetztenAktivenPreisEingrenzen(tarifzusatzPreis, userID, tarifzusatzPreisValidator);
            }

            return tarifzusatzPreis;
        }

        /// <summary>
        /// Returns without change if the new price is inactive, no active predecessor exists, or
        /// the repository returns the new price itself. With differing starts, the predecessor ends
        /// the day before: one starting on day 1, followed by a new price from day 20, now ends on
        /// day 19. With equal starts, it ends on that day and becomes inactive. It is saved with
        /// letztenPreisEingrenzen set to false, so narrowing does not recurse. Because its ID is
        /// non-zero, only its Bearbeitet fields are restamped.
        /// </summary>
        public void LetztenAktivenPreisEingrenzen(TarifzusatzPreis tarifzusatzPreis, long userID, TarifzusatzPreisValidator tarifzusatzPreisValidator)
        {
            TarifzusatzPreis letzterAktiverPreis = tarifzusatzPreisRepository.GetLetztenAktivenPreis(tarifzusatzPreis);
            if (tarifzusatzPreis.Inaktiv || letzterAktiverPreis == null || (letzterAktiverPreis != null && letzterAktiverPreis.TarifzusatzPreisID == tarifzusatzPreis.TarifzusatzPreisID))
            {
                return;
            }

            letzterAktiverPreis.GueltigBis = letzterAktiverPreis.GueltigVon == tarifzusatzPreis.GueltigVon ? tarifzusatzPreis.GueltigVon : tarifzusatzPreis.GueltigVon.AddDays(-1);
            letzterAktiverPreis.Inaktiv = letzterAktiverPreis.GueltigVon == tarifzusatzPreis.GueltigVon;

            Save(letzterAktiverPreis, userID, tarifzusatzPreisValidator, false);
        }

        public TableSchema GetTableSchema()
        {
            return tarifzusatzPreisRepository.GetTableSchema();
        }

        /// <summary>
        /// Projects each price onto a Zeitraum with the same bounds and returns Item1 of the tuple
        /// from GetTimelineFromTimeFragments.
        /// </summary>
        private IEnumerable<Zeitraum> ZeitImZeitstrahl(IEnumerable<TarifzusatzPreis> preise)
        {
            return zeitraumService.GetTimelineFromTimeFragments(preise.Select(preis => new Zeitraum()
            {
                GueltigVon = preis.GueltigVon,
                GueltigBis = preis.GueltigBis
            }), false).Item1;
        }
    }
}
