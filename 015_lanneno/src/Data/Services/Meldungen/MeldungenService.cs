/*
 * Resolves a message enum value to its description text by looking it up in the message repository
 * under the enum's integer value.
 */
using lanneno.Data.Repositories.Meldung;

namespace lanneno.Data.Services.Meldungen
{
    public class MeldungenService
    {
        private readonly MeldungRepository _meldungenRepository;

        public MeldungenService(MeldungRepository repository)
        {
            _meldungenRepository = repository ?? throw new System.ArgumentNullException(nameof(repository));
        }

        public string GetMeldung(enums.Meldung.Meldung meldung)
        {
            return _meldungenRepository.Get((int)meldung).Beschreibung;
        }
    }
}
