/*
 * Reads, saves, deletes and looks up gas Umlage amounts through GasUmlageRepository. On save it
 * stamps creation and edit data before validating. The amount lookup turns a missing row into 0.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Repositories.SpaAnalyse;
using lanneno.Data.Validation.Sparanalyse;
using FluentValidation;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Sparanalyse
{
    public class GasUmlageService
    {
        private readonly GasUmlageRepository _gasUmlageRepository;

        public GasUmlageService(GasUmlageRepository gasUmlageRepository)
        {
            _gasUmlageRepository = gasUmlageRepository ?? throw new ArgumentNullException(nameof(gasUmlageRepository));
        }

        public List<GasUmlage> GasUmlagenErmitteln(int gasUmlageTypID)
        {
            return _gasUmlageRepository.Get(gasUmlageTypID);
        }

        public GasUmlage GasUmlageAktualisieren(GasUmlage gasUmlage, long userID, GasUmlageValidator gasUmlageValidator)
        {
            var now = DateTime.Now;

            // A GasUmlageID of 0 marks a new record, and only then are AngelegtAm and AngelegtVon
            // set. BearbeitetAm and BearbeitetVon are set on every save, using the same now value.
            if (gasUmlage.GasUmlageID == 0)
            {
                gasUmlage.AngelegtAm = now;
                gasUmlage.AngelegtVon = userID;
            }

            gasUmlage.BearbeitetAm = now;
            gasUmlage.BearbeitetVon = userID;

            // The stamps are set before validation so the validator sees them. If validation
            // throws, the passed object keeps the new stamps but nothing is saved.
            gasUmlageValidator.ValidateAndThrow(gasUmlage);
            _gasUmlageRepository.Save(gasUmlage);
            return gasUmlage;
        }

        public void GasUmlagenLoeschen(List<GasUmlage> gasUmlagen)
        {
            _gasUmlageRepository.Delete(gasUmlagen);
        }

        public bool GasUmlageVorhanden(GasUmlage gasUmlage)
        {
            return _gasUmlageRepository.GasUmlageVorhanden(gasUmlage);
        }

        public decimal? GasUmlageBetragErmitteln(int profil, int gebiet, int umlagenTyp, DateTime datum)
        {
            GasUmlage gasUmlage = _gasUmlageRepository.GetUmlage(profil, gebiet, umlagenTyp, datum);
            // When no Umlage matches profil, gebiet, umlagenTyp and datum, the result is 0 rather
            // than null. A matching row returns its Betrag, which can itself be null.
            return gasUmlage == null ? 0 : gasUmlage.Betrag;
        }
    }
}
