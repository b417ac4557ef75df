/*
 * Looks up template file names and sort indexes by casting enumVorlage values to int for the
 * repository.
 */
using lanneno.Data.Entities.UserAgreement;
using lanneno.Data.Repositories.UserAgreement;
using lanneno.Data.Repositories.Vorlage;
using lanneno.Extensions;

namespace lanneno.Data.Services.Vorlagen
{
    public class VorlageService
    {
        private readonly IVorlageRepository _vorlageRepository;

        public VorlageService(IVorlageRepository vorlageRepository)
        {
            vorlageRepository.Check4ArgumentNull(nameof(vorlageRepository));
            _vorlageRepository = vorlageRepository;
        }

        /// <summary>
        /// Always asks for the AGBStromErdgas template; it is the same call as GetVorlageFileName
        /// with that value.
        /// </summary>
        public string GetAGBVorlageFileName()
        {
            return _vorlageRepository.GetDateiname((int)enumVorlage.AGBStromErdgas);
        }

        public string GetVorlageFileName(enumVorlage vorlage)
        {
            return _vorlageRepository.GetDateiname((int)vorlage);
        }

        public int? GetSortIndex(enumVorlage vorlage)
        {
            return _vorlageRepository.GetSortIndex((int)vorlage);
        }
    }
}
