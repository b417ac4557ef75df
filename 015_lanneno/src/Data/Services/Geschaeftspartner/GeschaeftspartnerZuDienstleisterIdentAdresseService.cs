/*
 * Looks up and stores the link between a Geschaeftspartner and a DienstleisterIdentAdresse by
 * passing calls to two repositories. GeschaeftspartnerAdresseErmitteln is a two-step lookup: the
 * link repository gives the address ID for the partner, and then the address repository loads that
 * record. The other two methods read or save a single link record through the link repository,
 * adding no checks, user stamps or timestamps.
 */
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Repositories.Geschaeftspartner;
using lanneno.Data.Services.Geschaeftspartner.Interfaces;
using System;

namespace lanneno.Data.Services.Geschaeftspartner
{
    public class GeschaeftspartnerZuDienstleisterIdentAdresseService : IGeschaeftspartnerZuDienstleisterIdentAdresseService
    {
        private readonly GeschaeftspartnerZuDienstleisterIdentAdresseRepository _geschaeftspartnerZuDienstleisterIdentAdresseRepository;
        private readonly DienstleisterIdentAdresseRepository _dienstleisterIdentAdresseRepository;

        public GeschaeftspartnerZuDienstleisterIdentAdresseService(
            GeschaeftspartnerZuDienstleisterIdentAdresseRepository geschaeftspartnerZuDienstleisterIdentAdresseRepository,
            DienstleisterIdentAdresseRepository dienstleisterIdentAdresseRepository)
        {
            // Both repositories are required, so a null one fails at construction instead of at
            // first use.
            _geschaeftspartnerZuDienstleisterIdentAdresseRepository = geschaeftspartnerZuDienstleisterIdentAdresseRepository ?? throw new ArgumentNullException(nameof(geschaeftspartnerZuDienstleisterIdentAdresseRepository));
            _dienstleisterIdentAdresseRepository = dienstleisterIdentAdresseRepository ?? throw new ArgumentNullException(nameof(dienstleisterIdentAdresseRepository));
        }

        public LannenoDienstleisterIdentAdresse GeschaeftspartnerAdresseErmitteln(int geschaeftspartnerID)
        {
            // This method has no branch of its own for a partner without a link. The value
            // returned here goes straight to GetByID, so the repositories decide that case.
            int dienstleisterIdentAdresseID = _geschaeftspartnerZuDienstleisterIdentAdresseRepository.GetDienstleisterAdresseIdentID(geschaeftspartnerID);

            return _dienstleisterIdentAdresseRepository.GetByID(dienstleisterIdentAdresseID);
        }

        public void GeschaeftspartnerZuDienstleisterIdentAdresseAktualisieren(LannenoGeschaeftspartnerZuDienstleisterIdentAdresse zuordnung)
        {
            // The record is saved exactly as given, with no user or date fields set here.
            _geschaeftspartnerZuDienstleisterIdentAdresseRepository.Save(zuordnung);
        }

        public LannenoGeschaeftspartnerZuDienstleisterIdentAdresse ZuordnungErmitteln(int geschaeftspartnerID, int dienstleisterIdentAdresseID)
        {
            // The lookup is by both IDs, so it finds one specific pairing rather than whichever
            // address the partner currently has.
            return _geschaeftspartnerZuDienstleisterIdentAdresseRepository.Get(geschaeftspartnerID, dienstleisterIdentAdresseID);
        }
    }
}
