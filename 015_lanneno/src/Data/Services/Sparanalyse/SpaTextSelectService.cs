/*
 * Manages SpaTextSelect entries through SpaTextSelectRepository. It lists all entries, deletes a
 * collection, saves one after validation, and checks whether a combination already exists. The
 * existence check lets a caller avoid saving a duplicate combination.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Repositories.SpaAnalyse;
using lanneno.Data.Validation.Sparanalyse;
using FluentValidation;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Sparanalyse
{
    public class SpaTextSelectService
    {
        private readonly SpaTextSelectRepository _spaTextSelectRepository;

        public SpaTextSelectService(SpaTextSelectRepository spaTextSelectRepository)
        {
            _spaTextSelectRepository = spaTextSelectRepository ?? throw new ArgumentNullException(nameof(spaTextSelectRepository));
        }

        public List<SpaTextSelect> AlleSpaTextSelectsErmitteln()
        {
            return _spaTextSelectRepository.Get();
        }

        public void SpaTextSelectsLoeschen(ICollection<SpaTextSelect> spaTextSelects)
        {
            _spaTextSelectRepository.Delete(spaTextSelects);
        }

        public SpaTextSelect SpaTextSelectAktualisieren(SpaTextSelect spaTextSelect, SpaTextSelectValidator spaTextSelectValidator)
        {
            // Validation runs before Save, so an invalid entry throws a ValidationException and is
            // not written.
            spaTextSelectValidator.ValidateAndThrow(spaTextSelect);
            _spaTextSelectRepository.Save(spaTextSelect);
            return spaTextSelect;
        }

        public bool SpaTextSelectKombinationVorhanden(SpaTextSelect spaTextSelect)
        {
            // The whole entity is passed to Exists, so which fields count as the combination is
            // decided in the repository.
            return _spaTextSelectRepository.Exists(spaTextSelect);
        }
    }
}
