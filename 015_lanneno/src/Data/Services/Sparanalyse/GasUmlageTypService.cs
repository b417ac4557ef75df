/*
 * Manages gas Umlage types through GasUmlageTypRepository. It lists, saves after validation and
 * deletes types, reads the table schema, and proposes or checks type IDs.
 * NaechsteUmlagenTypIDErmitteln and UmlagenTypIDSchonVorhanden let a caller pick a free ID before
 * saving.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Repositories.SpaAnalyse;
using lanneno.Data.Validation.Sparanalyse;
using lanneno.SQL.Entities;
using FluentValidation;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Sparanalyse
{
    public class GasUmlageTypService
    {
        private readonly GasUmlageTypRepository _gasUmlageTypRepository;

        public GasUmlageTypService(GasUmlageTypRepository gasUmlageTypRepository)
        {
            _gasUmlageTypRepository = gasUmlageTypRepository ?? throw new ArgumentNullException(nameof(gasUmlageTypRepository));
        }

        public List<GasUmlageTyp> AlleGasUmlageTypenErmitteln()
        {
            return _gasUmlageTypRepository.Get();
        }

        public GasUmlageTyp GasUmlageTypAktualisieren(GasUmlageTyp gasUmlageTyp, GasUmlageTypValidator gasUmlageTypValidator)
        {
            // If the validator fails, ValidateAndThrow raises FluentValidation's
            // ValidationException, so Save is never reached. The same instance is returned after
            // saving.
            gasUmlageTypValidator.ValidateAndThrow(gasUmlageTyp);
            _gasUmlageTypRepository.Save(gasUmlageTyp);
            return gasUmlageTyp;
        }

        public void GasUmlageTypLoeschen(GasUmlageTyp gasUmlageTyp)
        {
            _gasUmlageTypRepository.Delete(gasUmlageTyp);
        }

        public TableSchema UmlageTypTableSchemaErmitteln()
        {
            return _gasUmlageTypRepository.GetTableSchema();
        }

        public int NaechsteUmlagenTypIDErmitteln()
        {
            // For example, a highest stored ID of 7 gives 8.
            return _gasUmlageTypRepository.HoechsteUmlagenTypIDErmitteln() + 1;
        }

        public bool UmlagenTypIDSchonVorhanden(int gasUmlageTypID)
        {
            return _gasUmlageTypRepository.UmlagenTypIDSchonVorhanden(gasUmlageTypID);
        }
    }
}
