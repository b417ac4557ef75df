/*
 * Manages the country-code table through LaenderkennzeichenRepository: listing, lookup by ID or
 * code, validated save, bulk delete and the table schema. The in-use check asks two sources, this
 * repository and DienstleisterIdentAdresseService, and reports true if either one finds a
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Validation.Adresse;
using FluentValidation;
using NaturalSort.Extension;
using JetBrains.Annotations;
using lanneno.SQL.Entities;

namespace lanneno.Data.Services.Adresse
{
    public class LaenderkennzeichenService
    {
        private readonly LaenderkennzeichenRepository _repository;
        private readonly DienstleisterIdentAdresseService _dienstleisterIdentAdresseService;

        public LaenderkennzeichenService([NotNull] LaenderkennzeichenRepository laenderkennzeichenRepository, [NotNull] DienstleisterIdentAdresseService dienstleisterIdentAdresseService)
        {
            _repository = laenderkennzeichenRepository ?? throw new ArgumentNullException(nameof(laenderkennzeichenRepository));
            _dienstleisterIdentAdresseService = dienstleisterIdentAdresseService ?? throw new ArgumentNullException(nameof(dienstleisterIdentAdresseService));
        }

        public List<Laenderkennzeichen> AlleLaenderkennzeichenErmitteln()
        {
            return _repository.Get();
        }

        public List<Laenderkennzeichen> GetOrderedByLandesvorwahlWithNaturalSort()
        {
            // The repository result is re-sorted in memory with a case-insensitive natural
            // comparer, so digit runs compare by numeric value. For example, dialling codes 7, 49
            // and 353 come out in that order, whereas plain ordinal string order would give 353,
            // 49, 7.
            return _repository.GetOrderedByLandesvorwahl().OrderBy(l => l.Landesvorwahl, StringComparer.OrdinalIgnoreCase.WithNaturalSort()).ToList();
        }

        public Laenderkennzeichen GetLaenderkennzeichenByLkz(string laenderKennzeichen)
        {
            return _repository.GetByLkz(laenderKennzeichen);
        }

        public Laenderkennzeichen LandErmitteln(long id)
        {
            return _repository.GetByID(id);
        }

        public TableSchema TableSchemaErmitteln()
        {
            return _repository.GetTableSchema();
        }

        public void LaenderkennzeichenAktualisieren([NotNull]Laenderkennzeichen laenderkennzeichen, [NotNull]LaenderkennzeichenValidator validator)
        {
            // Throws ValidationException before anything is saved if the validator rejects the
            // record.
            validator.ValidateAndThrow(laenderkennzeichen);
            _repository.Save(laenderkennzeichen);
        }

        public void LaenderkennzeichenLoeschen([NotNull]List<Laenderkennzeichen> laenderkennzeichen)
        {
            _repository.Delete(laenderkennzeichen);
        }

        /// <summary>
        /// Überprüft ob die angegebenen Länderkennzahlen in Verwendung sind
        /// </summary>
        /// <param name="laenderkennzeichen">Länderkennzeichen, die überprüft werden sollen</param>
        /// <returns>True wenn die Länderkennzeichen in Verwendung sind</returns>
        public bool LaenderkennzeichenInVerwendung([NotNull] ICollection<Laenderkennzeichen> laenderkennzeichen)
        {
            // Both checks always run, because each result is stored before the OR. The second
            // check receives only the IDs. For an empty input it returns false without querying,
            // while this repository call still happens.
            var istInVerwendung = _repository.LaenderkennzeichenInVerwendung(laenderkennzeichen);
            var istInVerwendungDit = _dienstleisterIdentAdresseService.LaenderkennzeichenInVerwendung(laenderkennzeichen.Select(l => l.ID).ToList());

            return istInVerwendung || istInVerwendungDit;
        }
    }
}
