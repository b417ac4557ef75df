/*
 * Manages the AbrechnungsaufschlagZweite records of one IDAbnahmestelle as a sequence of validity
 * periods from GueltigVon to GueltigBis. To insert or delete,
 * AufschlaegeKorrigierenBeimHinzufuegen or AufschlaegeKorrigierenBeimLoeschen loads the active
 * records and moves the GueltigBis of neighbouring records so that periods meet at month ends. The
 * returned list is then validated and saved record by record. CheckZweiterAufschlag turns such a
 * list into Zeitraum items and asks ZeitraumService whether the timeline has gaps, while the
 * repository handles storage and neighbour lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Abrechnung;
using lanneno.Data.Repositories.Abrechnung;
using lanneno.Data.Validation.Aufschlag;
using lanneno.Mathematics;
using FluentValidation;

namespace lanneno.Data.Services.Abnahmestellen.Aufschlaege
{
    public class AbrechnungsaufschlagZweiteService
    {
        private readonly AbrechnungsaufschlagZweiteRepository abrechnungsaufschlagZweiteRepository;
        private readonly ZeitraumService zeitraumService;

        public AbrechnungsaufschlagZweiteService(AbrechnungsaufschlagZweiteRepository abrechnungsaufschlagZweiteRepository, ZeitraumService zeitraumService)
        {
            this.abrechnungsaufschlagZweiteRepository = abrechnungsaufschlagZweiteRepository;
            this.zeitraumService = zeitraumService;
        }

        public List<AbrechnungsaufschlagZweite> GetZweiteAufschlaege(long asid)
        {
            return this.abrechnungsaufschlagZweiteRepository.GetZweiteAufschlaege(asid);
        }

        public List<AbrechnungsaufschlagZweite> GetAktiveZweiteAufschlaege(long asid)
        {
            return this.abrechnungsaufschlagZweiteRepository.GetAktiveZweiteAufschlaege(asid);
        }

        public void DeleteZweiterAufschlag(AbrechnungsaufschlagZweite abrechnungsaufschlagZweite, long userID, ZweiterAufschlagValidator zweiterAufschlagValidator)
        {
            // Only an active record shifts its neighbours. The corrected list no longer contains
            // the record being deleted, so the remaining active records are re-saved before its
            // row is removed, and an inactive record is simply deleted.
            if (!abrechnungsaufschlagZweite.Inaktiv)
            {
                var aktualisierteAufschlaege = AufschlaegeKorrigierenBeimLoeschen(abrechnungsaufschlagZweite);

                foreach (var item in aktualisierteAufschlaege)
                {
                    SaveZweiterAufschlag(item, userID, zweiterAufschlagValidator);
                }
            }

            this.abrechnungsaufschlagZweiteRepository.DeleteZweiterAufschlag(abrechnungsaufschlagZweite);
        }

        public void SaveZweiterAufschlag(AbrechnungsaufschlagZweite abrechnungsaufschlagZweite, long userID, ZweiterAufschlagValidator zweiterAufschlagValidator)
        {
            // ID 0 marks a new record, so the creation date is set only then. IDUser is
            // overwritten on every save.
            if (abrechnungsaufschlagZweite.ID == 0)
            {
                abrechnungsaufschlagZweite.Erstelldatum = DateTime.Now;
            }

            abrechnungsaufschlagZweite.IDUser = userID;

            // ValidateAndThrow throws on an invalid record, so that record is not saved. Inside
            // the loops that call this method, records saved before the failure stay saved.
            zweiterAufschlagValidator.ValidateAndThrow(abrechnungsaufschlagZweite);

            this.abrechnungsaufschlagZweiteRepository.SaveZweiterAufschlag(abrechnungsaufschlagZweite);
        }

        public AbrechnungsaufschlagZweite UpdateVorherigenAuschlag(AbrechnungsaufschlagZweite hinzufuegenderAufschlagZweite, AbrechnungsaufschlagZweite vorherigerAufschlag)
        {
            if (vorherigerAufschlag != null)
            {
                // The previous record is cut to the last second before the new record's month. For
                // example, if the new GueltigVon falls in May, AddMonths(-1) moves to April,
                // LastDayOfMonth gives April's last day, and adding 23:59:59 gives that day's
                // final second, provided LastDayOfMonth returns midnight.
                vorherigerAufschlag.GueltigBis = hinzufuegenderAufschlagZweite.GueltigVon.AddMonths(-1).LastDayOfMonth().AddHours(23).AddMinutes(59).AddSeconds(59);
            }

            return vorherigerAufschlag;
        }

        public void InsertZweiterAufschlag(AbrechnungsaufschlagZweite hinzufuegenderAufschlagZweite, long userID, ZweiterAufschlagValidator zweiterAufschlagValidator)
        {
            // Every record in the corrected list is saved, including unchanged ones and any record
            // just marked Inaktiv. The new record still has ID 0, so it gets its creation date.
            var aktualisierteAufschlaege = AufschlaegeKorrigierenBeimHinzufuegen(hinzufuegenderAufschlagZweite);

            foreach (var item in aktualisierteAufschlaege)
            {
                SaveZweiterAufschlag(item, userID, zweiterAufschlagValidator);
            }
        }

        public AbrechnungsaufschlagZweite GetNachfolgendenAufschlag(AbrechnungsaufschlagZweite hinzufuegenderAufschlagZweite)
        {
            return this.abrechnungsaufschlagZweiteRepository.GetNachfolgendenAufschlag(hinzufuegenderAufschlagZweite);
        }

        public AbrechnungsaufschlagZweite GetVorherigenAuschlag(AbrechnungsaufschlagZweite hinzufuegenderAufschlagZweite)
        {
            return this.abrechnungsaufschlagZweiteRepository.GetVorherigenAuschlag(hinzufuegenderAufschlagZweite);
        }

        public ZeitraumItemResult CheckZweiterAufschlag(IEnumerable<AbrechnungsaufschlagZweite> aktualisierteAufschlaege)
        {
            // The result starts as Success and becomes Warning with ValueCausesTimeGap as soon as
            // any gap is found. Overlaps are not checked here.
            var zeitraumResult = new ZeitraumItemResult { ZeitraumResult = ZeitraumResult.Success };

            if (this.zeitraumService.FindTimeGapsInTimeline(this.AufschlagLibrarySpecificConversion(aktualisierteAufschlaege)).Any())
            {
                zeitraumResult.ZeitraumResult = ZeitraumResult.Warning;
                zeitraumResult.ZeitraumResultMessages.Add(ZeitraumResultMessage.ValueCausesTimeGap);
                return zeitraumResult;
            }

            return zeitraumResult;
        }

        public List<AbrechnungsaufschlagZweite> AufschlaegeKorrigieren(AbrechnungsaufschlagZweite aufschlag, bool istZuLoeschen)
        {
            if (istZuLoeschen)
            {
                return this.AufschlaegeKorrigierenBeimLoeschen(aufschlag);
            }

            return this.AufschlaegeKorrigierenBeimHinzufuegen(aufschlag);
        }

        public List<AbrechnungsaufschlagZweite> AufschlaegeKorrigierenBeimLoeschen(AbrechnungsaufschlagZweite loeschenderAufschlag)
        {
            // A null list from the repository is treated as an empty one.
            var aktullenZweitenAufschlaege = GetAktiveZweiteAufschlaege(loeschenderAufschlag.IDAbnahmestelle) ?? new List<AbrechnungsaufschlagZweite>();

            // An inactive record is not part of the active list, so the list is returned without
            // changes.
            if (loeschenderAufschlag.Inaktiv)
            {
                return aktullenZweitenAufschlaege;
            }

            AbrechnungsaufschlagZweite nachfolgenderAufschlag = GetNachfolgendenAufschlag(loeschenderAufschlag);
            AbrechnungsaufschlagZweite vorherigerAufschlag = GetVorherigenAuschlag(loeschenderAufschlag);            

            if (vorherigerAufschlag != null)
            {
                // The neighbour is looked up by ID in the loaded list, so the instance that is
                // edited is the one returned. The previous record must be in the active list, or
                // the assignment on the null result of Find throws.
                var vorherigerAufschlagInListe = aktullenZweitenAufschlaege.Find(x => x.ID == vorherigerAufschlag.ID);

                // The previous record is extended to the end of the month before the following
                // record, or left open-ended with DateTime.MaxValue when nothing follows, so the
                // deleted period leaves no gap.
                vorherigerAufschlagInListe.GueltigBis = nachfolgenderAufschlag != null ? nachfolgenderAufschlag.GueltigVon.AddMonths(-1).LastDayOfMonth().AddHours(23).AddMinutes(59).AddSeconds(59) : DateTime.MaxValue;
            }

            // Single throws if the record being deleted is missing from the active list or appears
            // in it more than once.
            aktullenZweitenAufschlaege.Remove(aktullenZweitenAufschlaege.Single(x => x.ID == loeschenderAufschlag.ID));

            return aktullenZweitenAufschlaege;
        }

        public List<AbrechnungsaufschlagZweite> AufschlaegeKorrigierenBeimHinzufuegen(AbrechnungsaufschlagZweite hinzufuegenderAufschlag)
        {
            var aktullenZweitenAufschlaege = GetAktiveZweiteAufschlaege(hinzufuegenderAufschlag.IDAbnahmestelle) ?? new List<AbrechnungsaufschlagZweite>();

            // A record that starts at exactly the same GueltigVon is replaced. The new record
            // takes over its GueltigBis, and the old one is marked Inaktiv in the list, so the
            // neighbours need no change.
            var vorherigerAufspreisAuGleichemGueltigkeitsmonat = aktullenZweitenAufschlaege.Where(x => x.GueltigVon == hinzufuegenderAufschlag.GueltigVon).AsEnumerable().FirstOrDefault();
            
            if (vorherigerAufspreisAuGleichemGueltigkeitsmonat != null)
            {
                hinzufuegenderAufschlag.GueltigBis = vorherigerAufspreisAuGleichemGueltigkeitsmonat.GueltigBis;
                aktullenZweitenAufschlaege.Find(x => x.ID == vorherigerAufspreisAuGleichemGueltigkeitsmonat.ID).Inaktiv = true;
            }
            else
            {
                // Without a same-month match, the new record ends before the month of its
                // successor if there is one, and otherwise keeps the GueltigBis it came with. The
                // predecessor is then cut to end before the new record's month.
                AbrechnungsaufschlagZweite nachfolgenderAufschlag = GetNachfolgendenAufschlag(hinzufuegenderAufschlag);
                AbrechnungsaufschlagZweite vorherigerAufschlag = GetVorherigenAuschlag(hinzufuegenderAufschlag);

                if (nachfolgenderAufschlag != null)
                {
                    hinzufuegenderAufschlag.GueltigBis = nachfolgenderAufschlag.GueltigVon.AddMonths(-1).LastDayOfMonth().AddHours(23).AddMinutes(59).AddSeconds(59);
                }

                var vorherigenAufschlagAnpassen = UpdateVorherigenAuschlag(hinzufuegenderAufschlag, vorherigerAufschlag);

                // UpdateVorherigenAuschlag returns its argument, so both checks test the same
                // object. The new GueltigBis is copied onto the list's instance that has the same
                // ID, because the repository may return a different instance.
                if (vorherigenAufschlagAnpassen != null)
                {
                    if (vorherigerAufschlag != null)
                    {
                        aktullenZweitenAufschlaege.Find(x => x.ID == vorherigerAufschlag.ID).GueltigBis = vorherigenAufschlagAnpassen.GueltigBis;
                    }
                }
            }

            // The new record is appended at the end, so the list is not ordered by date.
            aktullenZweitenAufschlaege.Add(hinzufuegenderAufschlag);

            return aktullenZweitenAufschlaege;
        }

        private IEnumerable<Zeitraum> AufschlagLibrarySpecificConversion(IEnumerable<AbrechnungsaufschlagZweite> zweiteAufschlaege)
        {
            // Each record is mapped to a Zeitraum. fillGaps: false keeps any gaps in the timeline
            // for FindTimeGapsInTimeline, and only the geglaetteteZeitstrahl part of the result is
            // passed on.
            return this.zeitraumService.GetTimelineFromTimeFragments(zweiteAufschlaege.Select(aufschlag => new Zeitraum
            {
                GueltigVon = aufschlag.GueltigVon,
                GueltigBis = aufschlag.GueltigBis
            }), fillGaps: false).geglaetteteZeitstrahl;
        }
    }
}
