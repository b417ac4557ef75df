/*
 * Manages Sparanalyse texts through SpaTextRepository and uses AbnahmestelleRepositoryService to
 * turn asIDs into spa types for the text query. Saving stamps creation data for IDs that are not
 * yet stored and edit data every time, then validates before writing. NaechsteSpaTextIdErmitteln
 * and SpaTextIdVorhanden support choosing an ID. BeschreibungSpaTextAktualisieren reuses the full
 * save path for a change to the description only.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Data.Repositories.SpaAnalyse;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Validation.Sparanalyse;
using lanneno.enums.Spa;
using lanneno.SQL.Entities;
using FluentValidation;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Sparanalyse
{
    public class SpaTextService
    {
        private readonly SpaTextRepository _spaTextRepository;
        private readonly AbnahmestelleRepositoryService _abnahmestelleRepositoryService;

        public SpaTextService(SpaTextRepository spaTextRepository, AbnahmestelleRepositoryService abnahmestelleRepositoryService)
        {
            _spaTextRepository = spaTextRepository ?? throw new ArgumentNullException(nameof(spaTextRepository));
            _abnahmestelleRepositoryService = abnahmestelleRepositoryService ?? throw new ArgumentNullException(nameof(abnahmestelleRepositoryService));
        }

        public List<SpaText> SpaTexteErmitteln(int spaModus, string asIDs, enumProduct produkt, AnalyseTyp analyseTyp, int profil, bool smartmeter)
        {
            // asIDs is passed as one string together with the product. The spa types found for it,
            // not the asIDs themselves, then filter the text query.
            var spatypen = _abnahmestelleRepositoryService.GetSpaTypen(asIDs, produkt);
            return _spaTextRepository.SpaTexteErmitteln(spaModus, spatypen, produkt, analyseTyp, profil, smartmeter);
        }

        public SpaText SpaTextErmitteln(int spaTextId)
        {
            return _spaTextRepository.GetById(spaTextId);
        }

        public List<SpaText> SpaTextSuchen(int spaTextId, string beschreibung)
        {
            return _spaTextRepository.SpaTextSuchen(spaTextId, beschreibung);
        }

        public List<SpaText> AlleSpaTexteErmitteln()
        {
            return _spaTextRepository.Get();
        }

        public void SpaTexteLoeschen(ICollection<SpaText> spaTexte)
        {
            _spaTextRepository.Delete(spaTexte);
        }

        public SpaText SpaTextAktualisieren(SpaText spaText, long userID, SpaTextValidator spaTextValidator)
        {
            var now = DateTime.Now;
            // Whether a text is new is decided by a repository lookup of its ID, not by an ID of
            // 0. A text saved with a preset ID, for example one from NaechsteSpaTextIdErmitteln,
            // therefore still gets its creation stamps.
            if (!SpaTextIdVorhanden(spaText.ID))
            {
                spaText.AngelegtAm = now;
                spaText.AngelegtVon = userID;
            }

            spaText.BearbeitetAm = now;
            spaText.BearbeitetVon = userID;

            // Both stamps are set before validation. If validation throws, nothing is saved, but
            // the passed object keeps the stamps.
            spaTextValidator.ValidateAndThrow(spaText);
            _spaTextRepository.Save(spaText);
            return spaText;
        }

        public bool SpaTexteInVerwendung(ICollection<SpaText> spaTexte)
        {
            return _spaTextRepository.SpaTexteInVerwendung(spaTexte);
        }

        public TableSchema GetTableSchema()
        {
            return _spaTextRepository.GetTableSchema();
        }

        public bool SpaTextIdVorhanden(int spaTextId)
        {
            return _spaTextRepository.SpaTextIdVorhanden(spaTextId);
        }

        public int NaechsteSpaTextIdErmitteln()
        {
            // For example, a highest stored ID of 41 gives 42.
            return _spaTextRepository.HoechsteSpaTextIdErmitteln() + 1;
        }

        public SpaText BeschreibungSpaTextAktualisieren(string spaTextBeschreibung, int spaTextId, long userID, SpaTextValidator spaTextValidator)
        {
            SpaText spaText = SpaTextErmitteln(spaTextId);
            // Throws ArgumentNullException when no SpaText has the given ID. Otherwise only
            // Beschreibung changes before the normal save, which stamps, validates and writes the
            // text.
            if (spaText == null)
            {
                throw new ArgumentNullException(nameof(spaText));
            }

            spaText.Beschreibung = spaTextBeschreibung;
            return SpaTextAktualisieren(spaText, userID, spaTextValidator);
        }
    }
}
