/*
 * Reads, saves and deletes service-provider identity addresses through a single
 * DienstleisterIdentAdresseRepository, and exposes that table's schema. Saving stamps the audit
 * fields first, then validates with the supplied FluentValidation validator, and only then writes.
 * It also checks whether any of a set of country-code IDs is referenced, and
 * LaenderkennzeichenService combines this check with its own.
 */
using System;
using System.Collections.Generic;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Services.Allgemein;
using lanneno.Data.Validation.Adresse;
using FluentValidation;
using JetBrains.Annotations;
using lanneno.SQL.Entities;

namespace lanneno.Data.Services.Adresse
{
    public class DienstleisterIdentAdresseService : ITableService, IDienstleisterIdentAdresseService
    {
        private readonly DienstleisterIdentAdresseRepository _repository;

        public DienstleisterIdentAdresseService([NotNull] DienstleisterIdentAdresseRepository dienstleisterIdentAdresseRepository)
        {
            _repository = dienstleisterIdentAdresseRepository ?? throw new ArgumentNullException(nameof(dienstleisterIdentAdresseRepository));
        }

        public LannenoDienstleisterIdentAdresse DienstleisterIdentAdresseErmitteln(int dienstleisterIdentAdresseID)
        {
            return _repository.GetByID(dienstleisterIdentAdresseID);
        }

        public bool LaenderkennzeichenInVerwendung(ICollection<long> laenderkennzeichenIDs)
        {
            // A non-null empty collection short-circuits to false without a query. A null
            // collection is not caught here and goes on to the repository.
            if (laenderkennzeichenIDs != null && laenderkennzeichenIDs.Count == 0)
                return false;
            return _repository.LaenderkennzeichenInVerwendung(laenderkennzeichenIDs);
        }

        public LannenoDienstleisterIdentAdresse DienstleisterIdentAdresseAktualisieren([NotNull]LannenoDienstleisterIdentAdresse dienstleisterIdentAdresse, long userID, [NotNull]DienstleisterIdentAdresseValidator adressValidator)
        {
            var aktuell = DateTime.Now;
            dienstleisterIdentAdresse.BearbeitetAm = aktuell;
            dienstleisterIdentAdresse.BearbeitetVon = userID;
            // An ID of 0 marks a record that is not yet stored, so only then are the creation
            // fields set, using the same timestamp as the edit fields.
            if (dienstleisterIdentAdresse.DienstleisterIdentAdresseID == 0)
            {
                dienstleisterIdentAdresse.AngelegtAm = aktuell;
                dienstleisterIdentAdresse.AngelegtVon = userID;
            }
            // Runs after stamping, so validation rules on the audit fields see the new values. A
            // failure throws ValidationException and the save is skipped.
            adressValidator.ValidateAndThrow(dienstleisterIdentAdresse);
            return _repository.Save(dienstleisterIdentAdresse);
        }

        public void Loeschen(LannenoDienstleisterIdentAdresse adresse)
        {
            _repository.Delete(adresse);
        }

        public TableSchema GetSchema()
        {
            return _repository.GetSchema();
        }
    }
}
