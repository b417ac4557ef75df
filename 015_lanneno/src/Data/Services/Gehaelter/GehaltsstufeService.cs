/*
 * Manages Gehaltsstufe records through GehaltRepository and keeps the stages that share a
 * Beschreibung as one continuous timeline. Before a stage is saved or deleted, the Korrigieren
 * methods load all stages with that Beschreibung and shift the GueltigBis or GueltigVon of the
 * neighbours the repository reports, so the ranges touch without gaps. The adjusted list is then
 * saved entry by entry through SaveGehaltsstufe, which stamps audit fields and validates.
 * CheckGehaltsstufe uses ZeitraumService to report gaps in a given set of stages as a warning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Gehaelter;
using lanneno.Data.Repositories.Gehaelter;
using lanneno.Data.Validation.Gehaelter;
using lanneno.Mathematics;
using lanneno.SQL.Entities;
using FluentValidation;

namespace lanneno.Data.Services.Gehaelter
{
    public class GehaltsstufeService
    {
        private readonly GehaltRepository _gehaltRepository;
        private readonly ZeitraumService _zeitraumService;

        public GehaltsstufeService(GehaltRepository gehaltRepository, ZeitraumService zeitraumService)
        {
            _gehaltRepository = gehaltRepository;
            _zeitraumService = zeitraumService;
        }

        public List<Gehaltsstufe> GetGehaltsstufen()
        {
            return _gehaltRepository.Get();
        }

        public Gehaltsstufe GetAktuelleGehaltsstufe(int gehaltsstufeId, string gehaltsstufeBeschreibung)
        {
            return _gehaltRepository.GetAktuelleGehaltsstufe(gehaltsstufeId, gehaltsstufeBeschreibung);
        }

        public Gehaltsstufe GetGehaltsstufeById(int id)
        {
            return _gehaltRepository.GetGehaltsstufeById(id);
        }

        public void SaveGehaltsstufe(Gehaltsstufe gehaltsstufe, long userId, GehaltsstufeValidator gehaltsstufeValidator)
        {
            // One timestamp is shared by the Bearbeitet and Angelegt fields. An ID of 0 marks a
            // new record, so only then are the Angelegt fields set.
            var gespeichertAm = DateTime.Now;

            gehaltsstufe.BearbeitetAm = gespeichertAm;
            gehaltsstufe.BearbeitetVon = userId;

            if (gehaltsstufe.ID == 0)
            {
                gehaltsstufe.AngelegtAm = gespeichertAm;
                gehaltsstufe.AngelegtVon = userId;
            }

            // Validation runs after stamping so the validator sees the audit fields.
            // ValidateAndThrow throws a ValidationException and the repository save is skipped.
            gehaltsstufeValidator.ValidateAndThrow(gehaltsstufe);
            _gehaltRepository.SaveGehaltsstufe(gehaltsstufe);
        }

        public TableSchema GehaltsStufenDatenTableSchemaErmitteln()
        {
            return _gehaltRepository.GehaltsStufenDatenTableSchemaErmitteln();
        }

        public Gehaltsstufe GetVorherigeGehaltsstufe(Gehaltsstufe gehaltsstufe) //vorherige Gehaltsstufe (ohne lücke)
        {
            return _gehaltRepository.GetVorherigeGehaltsstufe(gehaltsstufe);
        }

        public Gehaltsstufe GetNachfolgendeGehaltsstufe(Gehaltsstufe gehaltsstufe) //nächste Gehaltsstufe (nächstens Datum ab Intervall)
        {
            return _gehaltRepository.GetNachfolgendeGehaltsstufe(gehaltsstufe );
        }

        public List<Gehaltsstufe> GetGehaltsstufenByBeschreibung(string gehaltsstufeBeschreibung)
        {
            return _gehaltRepository.GetGehaltsstufenByBeschreibung(gehaltsstufeBeschreibung);
        }
        /// <summary>
        /// Speichern  inkl. Korrektur der Daten
        /// </summary>
        public void GehaltsstuffeSpeichern(Gehaltsstufe gehaltsstufe, long userId, GehaltsstufeValidator gehaltsstufeValidator)
        {
            // Every stage in the corrected list, including the passed one, is saved separately. If
            // validation fails partway, the earlier entries have already been passed to the
            // repository.
            var gesamteGehaltsstufen = GehaelterKorrigierenBeimSpeichern(gehaltsstufe);

            foreach (var vGehaltsstufe in gesamteGehaltsstufen)
            {
                SaveGehaltsstufe(vGehaltsstufe, userId, gehaltsstufeValidator);
            }
        }
        /// <summary>
        /// korrigiert die Angaben im Speicher beim Löschen
        /// </summary>
        public List<Gehaltsstufe> GehaelterKorrigierenBeimLoeschen(Gehaltsstufe loeschendeGehaltsstufe)
        {
            // A null result from the repository becomes an empty list. The stage being deleted
            // must be in this list, because the Single call below throws otherwise.
            var gehaltsstufen = GetGehaltsstufenByBeschreibung(loeschendeGehaltsstufe.Beschreibung) ?? new List<Gehaltsstufe>();

            var nachfolgendeGehaltsstufe = GetNachfolgendeGehaltsstufe(loeschendeGehaltsstufe);
            var vorherigeGehaltsstufe = GetVorherigeGehaltsstufe(loeschendeGehaltsstufe);



            // Example: A 1.1–31.3, B (deleted) 1.4–30.6, C 1.7 onward. Since A precedes and C
            // follows, A's GueltigBis becomes 30.6, the day before C starts, so A covers B's
            // range. Without C, A takes over B's GueltigBis.
            if (vorherigeGehaltsstufe != null)
            {
                // The neighbour is looked up by ID in the loaded list so the change lands on the
                // instance that is returned and saved later.
                var gesuchteGehaltsstufe = gehaltsstufen.Find(x => x.ID == vorherigeGehaltsstufe.ID);

                //gibt keine Nachfolgende Stufe, dann setzte das gültig bis ran
                if (nachfolgendeGehaltsstufe == null)
                {
                    gesuchteGehaltsstufe.GueltigBis = loeschendeGehaltsstufe.GueltigBis;
                }
                else //entferne die Zeitlücken 
                {
                    gesuchteGehaltsstufe.GueltigBis = nachfolgendeGehaltsstufe.GueltigVon.AddDays(-1);
                }

            }
            else if (nachfolgendeGehaltsstufe != null)
            {
                var folgenderGesuchteGehaltsstufe = gehaltsstufen.Find(x => x.ID == nachfolgendeGehaltsstufe.ID);
                //es gibt keine vorherige Stufe, übernimm das Gültig von der zu löschenden Stufe
                folgenderGesuchteGehaltsstufe.GueltigVon = loeschendeGehaltsstufe.GueltigVon;
            }

            //die zu löschende Gehaltsstufe aus der Liste entfernen, weil die Daten nur im Speicher korrigiert werden
            gehaltsstufen.Remove(gehaltsstufen.Single(x => x.ID == loeschendeGehaltsstufe.ID));
            return gehaltsstufen;
        }




        /// <summary>
        /// korrigiert die Angaben im Speicher beim Speichern
        /// </summary>
        public List<Gehaltsstufe> GehaelterKorrigierenBeimSpeichern(Gehaltsstufe gehaltsstufe)
        {
            // This uses the same loading as the delete path. The neighbours are determined from
            // the stage's own dates, even before it is stored.
            var gehaltsstufen = GetGehaltsstufenByBeschreibung(gehaltsstufe.Beschreibung) ?? new List<Gehaltsstufe>();

            var nachfolgendeGehaltsstufe = GetNachfolgendeGehaltsstufe(gehaltsstufe);
            var vorherigeGehaltsstufe = GetVorherigeGehaltsstufe(gehaltsstufe);

            // Example: if the saved stage starts 1.5, the previous stage now ends 30.4.
            if (vorherigeGehaltsstufe != null)
            {
                var gesuchteGehaltsstufe = gehaltsstufen.Find(x => x.ID == vorherigeGehaltsstufe.ID);
                //GueltigBis muss eine Gehaltsstufe früher enden
                gesuchteGehaltsstufe.GueltigBis = gehaltsstufe.GueltigVon.AddDays(-1);
            }

            if (nachfolgendeGehaltsstufe != null)
            {
                var nachfolgendeGehaltsstufeGesuch = gehaltsstufen.Find(x => x.ID == nachfolgendeGehaltsstufe.ID);

                //wenn Gehaltsstufe unbegrenzt gültig ist
                if (gehaltsstufe.GueltigBis == DateTime.MaxValue.Date)
                {
                    gehaltsstufe.GueltigBis = nachfolgendeGehaltsstufe.GueltigVon.AddDays(-1);
                }
                else
                {
                    nachfolgendeGehaltsstufeGesuch.GueltigVon = gehaltsstufe.GueltigBis.AddDays(1);
                }
            }

            // The stored entry with the same ID is replaced by the passed instance, so the list
            // carries the edited values and holds that stage once.
            var gehaltsstufeToDelete = gehaltsstufen.FirstOrDefault(x => x.ID == gehaltsstufe.ID);
            if (gehaltsstufeToDelete != null)
                gehaltsstufen.Remove(gehaltsstufeToDelete);

            gehaltsstufen.Add(gehaltsstufe);
            return gehaltsstufen;
        }


        /// <summary>
        /// The result is Success unless ZeitraumService finds a gap in the timeline built from the
        /// stages. A gap yields a Warning with ValueCausesTimeGap, not an error.
        /// </summary>
        public ZeitraumItemResult CheckGehaltsstufe(IEnumerable<Gehaltsstufe> gehaltsstufen)
        {
            var result = new ZeitraumItemResult { ZeitraumResult = ZeitraumResult.Success};
            var zeiträume = GetZeitraeume(gehaltsstufen);

            if (_zeitraumService.FindTimeGapsInTimeline(zeiträume).Any())
            {
                result.ZeitraumResult = ZeitraumResult.Warning;
                result.ZeitraumResultMessages.Add(ZeitraumResultMessage.ValueCausesTimeGap);
                return result;
            }

            return result;
        }

        private IEnumerable<Zeitraum> GetZeitraeume(IEnumerable<Gehaltsstufe> gehaltsstufen)
        {
            // Each stage is reduced to its GueltigVon/GueltigBis range.
            // GetTimelineFromTimeFragments is called with false, and only the first item of its
            // tuple is used.
            var intervalle = gehaltsstufen.Select(gehaltsstufe => new Zeitraum {GueltigVon = gehaltsstufe.GueltigVon, GueltigBis = gehaltsstufe.GueltigBis});
            return _zeitraumService.GetTimelineFromTimeFragments(intervalle, false).Item1;
        }

        /// <summary>
        /// korrigiere einen Gehaltsstufenlücke und lösche diese
        /// </summary>
        public void DeleteGehaltsstufe(Gehaltsstufe gehaltsstufe, long userID, GehaltsstufeValidator gehaltsstufeValidator)
        {
            // Neighbours are corrected and saved before the stage is deleted. The corrected list
            // no longer contains the deleted stage, so it is not saved again.
            var gehaltstufen = GehaelterKorrigierenBeimLoeschen(gehaltsstufe);

           foreach (var vGehaltsstufe in gehaltstufen)
           {
               SaveGehaltsstufe(vGehaltsstufe, userID, gehaltsstufeValidator);
           }

            _gehaltRepository.Delete(gehaltsstufe);
        }
       
    }
}
