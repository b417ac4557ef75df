/*
 * Saves, checks and deletes processing-fee records whose GueltigVon and GueltigBis periods must
 * form a continuous, non-overlapping timeline. Save stamps the audit fields, validates, and can
 * first trim the previous and following record around the entity. CheckEntity reports duplicates,
 * overlaps or gaps before a save or delete. Delete runs the same trimming in deletion mode, so the
 * neighbours close the gap before the entity is removed. The derived services only fix the
 * repository and entity types and add lookups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FluentValidation;

using lanneno.Data.Entities.Bearbeitungspauschalen;
using lanneno.Data.Entities.Bearbeitungspauschalen.Interfaces;
using lanneno.Data.Repositories.Bearbeitungspauschalen;
using lanneno.Data.Validation.Bearbeitungspauschalen;
using lanneno.Mathematics;
using lanneno.SQL.Entities;

namespace lanneno.Data.Services.Bearbeitungspauschalen
{
    public abstract class BearbeitungspauschaleService<TRepository, TEntity>
        where TRepository : IBearbeitungspauschaleRepository<TEntity>
        where TEntity : IBearbeitungspauschale
    {
        protected TRepository repository;

        private readonly ZeitraumService _checkService;

        protected BearbeitungspauschaleService(TRepository repository, ZeitraumService zeitraumService)
        {
            this.repository = repository ?? throw new ArgumentNullException(nameof(repository));
            // If no ZeitraumService is supplied, a new one is created, so the gap check always has
            // a service.
            _checkService = zeitraumService ?? new ZeitraumService();
        }

        public List<TEntity> Get()
        {
            return repository.Get();
        }

        public TEntity Save(
            TEntity entity,
            long userID,
            BearbeitungspauschaleBasisValidator validator,
            bool zeitraemeEingrenzen)
        {
            // A null entity is returned as is, which lets ZeitraeumeEingrenzen pass a missing
            // neighbour without checking for it first.
            if (entity == null) return entity;

            var timestamp = DateTime.Now;
            // ID 0 marks a record that has not been stored yet, so only then are the creation
            // fields set.
            if (entity.ID == 0)
            {
                entity.AngelegtAm = timestamp;
                entity.AngelegtVon = userID;
            }
            entity.BearbeitetAm = timestamp;
            entity.BearbeitetVon = userID;
            // Validation runs before any neighbour is touched, so an invalid entity leaves the
            // stored timeline unchanged.
            validator.ValidateAndThrow(entity);
            if (zeitraemeEingrenzen)
                entity = ZeitraeumeEingrenzen(entity, userID, validator);
            repository.Save(entity);

            return entity;
        }

        public ZeitraumItemResult CheckEntity(TEntity entity, bool istZuLoeschen = false)
        {
            var result = new ZeitraumItemResult() { ZeitraumResult = ZeitraumResult.Success };
            // Only the first problem is reported: an existing record fails, an overlap warns, and
            // an inactive or deleted entity is checked for gaps instead.
            if (!entity.Inaktiv && !istZuLoeschen)
            {
                if (EntityVorhanden(entity))
                {
                    result.ZeitraumResult = ZeitraumResult.Failure;
                    result.ZeitraumResultMessages.Add(ZeitraumResultMessage.ValueExists);
                    return result;
                }
                if (ZeitraeumeOverlaps(entity))
                {
                    result.ZeitraumResult = ZeitraumResult.Warning;
                    result.ZeitraumResultMessages.Add(ZeitraumResultMessage.ValueCausesOverlap);
                    return result;
                }
            }
            else
            {
                var inactiveCheckResult = InaktivSetzenPruefen(entity);
                if (inactiveCheckResult.ZeitraumResult != ZeitraumResult.Success) return inactiveCheckResult;
            }
            return result;
        }
        
        public bool ZeitraeumeOverlaps(TEntity entity)
        {
            if (entity.Inaktiv) return false;

            // Any record the repository returns as lying between the entity's dates counts as an
            // overlap.
            var overlappedIntervalls = repository.GetBetweenDates(entity);
            if (overlappedIntervalls.Any()) return true;
            
            return false;
        }

        public ZeitraumItemResult InaktivSetzenPruefen(TEntity entity)
        {
            var result = new ZeitraumItemResult() { ZeitraumResult = ZeitraumResult.Success };

            // The timeline is built from every record except this one, which shows whether
            // removing or deactivating it would leave a gap.
            var bearbeitungspauschalenExceptCurrent = repository.GetExcept(entity);
            var timeGapTest =
                _checkService.FindTimeGapsInTimeline(ZeitraeumeErmitteln(bearbeitungspauschalenExceptCurrent));
            
            if(timeGapTest.Any())
            {
               result.ZeitraumResult = ZeitraumResult.Warning;
               result.ZeitraumResultMessages.Add(ZeitraumResultMessage.ValueCausesTimeGap);
               return result;
            }

            return result;
        }

        private IEnumerable<Zeitraum> ZeitraeumeErmitteln(IEnumerable<TEntity> bearbeitungspauschalen)
        {
            return _checkService.GetTimelineFromTimeFragments(
                bearbeitungspauschalen.Select(preis => new Zeitraum { GueltigVon = preis.GueltigVon, GueltigBis = preis.GueltigBis }),
                false).Item1;
        }

        public TEntity ZeitraeumeEingrenzen(
            TEntity entity,
            long userID,
            BearbeitungspauschaleBasisValidator validator,
            bool istZuLoeschen = false) 
        {
            // The previous record is adjusted first because NachfolgendeBegrenzen uses it to
            // decide whether the following one takes over the start date.
            var vorherige = repository.GetVorherige(entity);
            var nachf = repository.GetNachfolgende(entity);

            (vorherige, nachf) = EingrenzenVorherige(entity, vorherige, nachf, istZuLoeschen);
            (entity, nachf) = NachfolgendeBegrenzen(vorherige, entity, nachf, istZuLoeschen);
            // Both neighbours go through Save, so they are validated and stamped with this user; a
            // null neighbour is skipped by Save's null check.
            Save(vorherige, userID, validator, false);
            Save(nachf, userID, validator, false);

            return entity;
        }

        private (TEntity vorherige, TEntity nachf) EingrenzenVorherige(
            TEntity entity,
            TEntity vorherige,
            TEntity nachf,
            bool istZuLoeschen = false)
        {
            // With no previous record, or when an inactive entity is being deleted, the previous
            // record stays as it is.
            if (vorherige == null || (entity.Inaktiv && istZuLoeschen)) return (vorherige, nachf);

            if (entity.Inaktiv | istZuLoeschen)
                vorherige.GueltigBis = nachf == null ? entity.GueltigBis : nachf.GueltigVon.AddSeconds(-1);
            //Begrenzen, wenn der Bearbeitungspauschale als aktuell gesetzt wird.
            else
            {
                // Otherwise the previous record ends one second before the entity starts; if both
                // start at the same moment, it ends at that moment and is set inactive because the
                // entity replaces it.
                vorherige.GueltigBis = entity.GueltigVon == vorherige.GueltigVon ? entity.GueltigVon : entity.GueltigVon.AddSeconds(-1);
                vorherige.Inaktiv = entity.GueltigVon == vorherige.GueltigVon;
            }
            return (vorherige, nachf);
        }

        private (TEntity aktuelle, TEntity nachfolgende) NachfolgendeBegrenzen(
            IBearbeitungspauschale vorherige,
            TEntity aktuelle,
            TEntity nachfolgende,
            bool istZuLoeschen = false)
        {
            // With no following record, or when an inactive entity is being deleted, nothing
            // changes.
            if (nachfolgende == null || (aktuelle.Inaktiv && istZuLoeschen)) return (aktuelle, nachfolgende);

            if (aktuelle.Inaktiv | istZuLoeschen) 
                nachfolgende.GueltigVon = vorherige == null ? aktuelle.GueltigVon : nachfolgende.GueltigVon;
            //Gültigkeitsbereich von nachfolgender darf nur verringert werden
            //Gültigkeitsbereich von aktuelle darf nur erweitert werden
            //Zeitraum von nachfolgender(n): grün
            //Zeitraum von aktueller: rot
            //__ steht für Ablauf der Zeit
            //Beide Zeiträume innerhalb von nachfolgender
            //Zeitstrahl:
            //_________xxxx_________gggg_____________
            //Vor Eingrenzung:
            //rot         |------------------|
            //grün                |------------------|
            //Zeitstrahl:
            //_________xxxxgggggg________________________
            //Nach Eingrenzung:
            //rot     |-------|
            //grün          |-------------------------|

            else
            {
                // The following record is extended to the entity's end only if the entity reaches
                // further and is not open-ended (end date not the maximum date).
                if (aktuelle.GueltigBis > nachfolgende.GueltigBis && aktuelle.GueltigBis.Date != DateTime.MaxValue.Date)
                {
                    nachfolgende.GueltigBis = aktuelle.GueltigBis;
                }
                // The entity always ends one second before the following record starts, which can
                // also lengthen it: an entity ending at 10:00 with a successor starting at 15:00
                // ends at 14:59:59, and the successor still starts at 15:00:00.
                aktuelle.GueltigBis = nachfolgende.GueltigVon.AddSeconds(-1);
                nachfolgende.GueltigVon = aktuelle.GueltigBis.AddSeconds(1);
            }
            return (aktuelle, nachfolgende);
        }

        public bool EntityVorhanden(TEntity entity)
        {
            return repository.EntityVorhanden(entity);
        }

        public void Delete(TEntity entity, long userId, BearbeitungspauschaleBasisValidator validator)
        {
            // Trimming in deletion mode lets the neighbours cover the removed period before the
            // entity is deleted.
            entity = ZeitraeumeEingrenzen(entity, userId, validator, true);
            repository.Delete(entity);
        }

        public TableSchema GetTableSchema()
        {
            return repository.GetTableSchema();
        }
    }
}
