/*
 * Service for a business partner's communication-type entries, passing reads and deletion by
 * partner ID straight to the repository. Saving a batch handles each entry on its own: entries
 * with a blank value are deleted instead of stored.
 */
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Repositories.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Interfaces;
using System;
using System.Collections.Generic;

namespace lanneno.Data.Services.Geschaeftspartner
{
    public class GeschaeftspartnerZuKommunikationsTypService : IGeschaeftspartnerZuKommunikationsTypService
    {
        private readonly GeschaeftspartnerZuKommunikationsTypRepository _geschaeftspartnerZuKommunikationsTypRepository;

        public GeschaeftspartnerZuKommunikationsTypService(
            GeschaeftspartnerZuKommunikationsTypRepository geschaeftspartnerZuKommunikationsTypRepository)
        {
            // A null repository fails at construction, not at the first call.
            _ = geschaeftspartnerZuKommunikationsTypRepository ?? throw new ArgumentNullException(nameof(geschaeftspartnerZuKommunikationsTypRepository));

            _geschaeftspartnerZuKommunikationsTypRepository = geschaeftspartnerZuKommunikationsTypRepository;
        }

        public List<LannenoGeschaeftspartnerZuKommunikationsTyp> GetByGeschaeftspartnerID(int geschaeftspartnerID)
        {
            return _geschaeftspartnerZuKommunikationsTypRepository.GetByGeschaeftspartnerID(geschaeftspartnerID);
        }

        public void Save(IEnumerable<LannenoGeschaeftspartnerZuKommunikationsTyp> geschaeftspartnerZuKommunikationsTypen)
        {
            foreach (var geschaeftspartnerZuKommunikationsTyp in geschaeftspartnerZuKommunikationsTypen)
            {
                // A null, empty or whitespace-only WertJson counts as a removed value, so the
                // entry is deleted and the loop moves to the next one without saving.
                if (string.IsNullOrWhiteSpace(geschaeftspartnerZuKommunikationsTyp.WertJson))
                {
                    _geschaeftspartnerZuKommunikationsTypRepository.Delete(geschaeftspartnerZuKommunikationsTyp);
                    continue;
                }

                // Only entries with a non-blank value reach the repository's Save.
                _geschaeftspartnerZuKommunikationsTypRepository.Save(geschaeftspartnerZuKommunikationsTyp);
            }
        }

        public void Delete(int geschaeftspartnerID)
        {
            // Removes every entry for the given partner ID.
            _geschaeftspartnerZuKommunikationsTypRepository.Delete(geschaeftspartnerID);
        }
    }
}
