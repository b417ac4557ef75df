/*
 * Passes the assessment assignments of one business partner ID straight to the repository, for
 * reading, deleting and inserting a batch. No validation or transformation happens here, so each
 * call's behaviour is exactly that of the repository.
 */
namespace lanneno.Data.Services.Risikomanagement
{
    using System;
    using System.Collections.Generic;

    using lanneno.Data.Entities.Risikomanagement;
    using lanneno.Data.Repositories.Risikomanagement;

    public class RisikoBewertungZuordnungService
    {
        private readonly RisikoBewertungZuordnungRepository _repository;

        public RisikoBewertungZuordnungService(RisikoBewertungZuordnungRepository repository)
        {
            // A null repository fails here, at construction, and not at the first call.
            this._repository = repository ?? throw new ArgumentNullException(nameof(repository));
        }

        public List<RisikoBewertungZuordnung> ZuordnungenGeschaeftspartnerErmitteln(int geschaeftspartnerID)
        {
            return this._repository.Get(geschaeftspartnerID);
        }

        public void ZuordnungenLoeschen(int geschaeftspartnerID)
        {
            this._repository.Delete(geschaeftspartnerID);
        }

        public void Insert(IEnumerable<RisikoBewertungZuordnung> zuordnungen)
        {
            this._repository.Insert(zuordnungen);
        }
    }
}
