/*
 * Loads, saves and deletes a company's special customer conditions, scoped by IDFirma, with their
 * delivery-point assignments and file attachments. Deleting requires a role check and removes the
 * dependent rows before the condition itself. Saving a new condition first ends the period of the
 * company's condition with the highest ID, then stamps creation and edit data and writes the new
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.Data.Repositories.SonderkonditionKunde;
using lanneno.Data.Repositories.VirtualFile;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.User;

namespace lanneno.Data.Services.Sonderkonditionen
{

    public class SonderkonditionKundeService
    {

        private readonly SonderkonditionKundeAnhangRepository _sonderkonditionKundeAnhangRepository;

        private readonly VirtualFileRepository _virtualFileRepository;

        private readonly RollenManager _rollenManager;

        private readonly SonderkonditionKundeRepository _repository;

        private readonly SonderkonditionKundeASZuordnungRepository _zuordnungRepository;

        private long _idFirma;
        /// <summary>
        /// Every company-wide query and every save uses this value, so changing it after
        /// construction moves the service to another company.
        /// </summary>
        public long IDFirma
        {
            get => _idFirma;
            set => _idFirma = value;
        }

        public SonderkonditionKundeService(
            long idFirma, 
            SonderkonditionKundeRepository repo, 
            SonderkonditionKundeASZuordnungRepository zuordnungRepo, 
            SonderkonditionKundeAnhangRepository anhangRepository, 
            VirtualFileRepository virtualFileRepository)
        {
            IDFirma = idFirma;
            _repository = repo ?? throw new ArgumentNullException(nameof(repo));
            _zuordnungRepository = zuordnungRepo ?? throw new ArgumentNullException(nameof(zuordnungRepo));
            _sonderkonditionKundeAnhangRepository = anhangRepository ?? throw new ArgumentNullException(nameof(anhangRepository));
            _virtualFileRepository = virtualFileRepository ?? throw new ArgumentNullException(nameof(virtualFileRepository));
            _rollenManager = new RollenManager();
        }

        /// <summary>
        /// True if another condition of the company starts on or after the given date. The
        /// condition with the passed ID is skipped, so an edited condition does not count against
        /// itself.
        /// </summary>
        public bool CheckGueltigVonExists(int sonderkonditionKundeID, DateTime gueltigVon) =>
            _repository.Get(IDFirma).Exists(s => s.SonderkonditionKundeID != sonderkonditionKundeID && s.GueltigVon >= gueltigVon);


        public void Delete(SonderkonditionKunde sonderkonditionKunde)
        {
            // Stops before anything is read or deleted, so a missing role leaves all data in
            // place.
            if (!_rollenManager.HatRolle(Rolle.SonderkonditionenLoeschen, false))
            {
                throw new InvalidOperationException("Sie haben keine Berechtigung eine Sonderkondition zu löschen.");
            }

            var zuordnungen = _zuordnungRepository.GetASZuordnungen(sonderkonditionKunde.SonderkonditionKundeID);
            var sonderkondidtionKundeAnhaenge = _sonderkonditionKundeAnhangRepository.Get(sonderkonditionKunde.SonderkonditionKundeID);

            // Assignments and attachments are loaded first and deleted before the condition
            // itself, so no dependent row points at a removed condition.
            _zuordnungRepository.Delete(zuordnungen);
            _sonderkonditionKundeAnhangRepository.Delete(sonderkondidtionKundeAnhaenge);

            if (sonderkondidtionKundeAnhaenge.Any())
            {
                // Only attachments with a linked file have a virtual file to remove; the
                // attachment rows themselves are already deleted above.
                foreach (var anhang in sonderkondidtionKundeAnhaenge.Where(x => x.VirtualFileID.HasValue))
                {
                    var virtualFileForDelete = _virtualFileRepository.Get(anhang.VirtualFileID.Value);
                    _virtualFileRepository.Delete(virtualFileForDelete);
                }
            }

            _repository.Delete(sonderkonditionKunde);

        }

        public SonderkonditionKunde Get(int asId)
        {
            var zuordnung = _zuordnungRepository.GetASZuordnung(asId);
            // A delivery point without an assignment yields null rather than an exception.
            return zuordnung == null ? null : _repository.Get(zuordnung.SonderkonditionKundeID);
        }

        public List<long> GetASIDsOhneSonderkonditionZuordnung() =>
            _repository.GetASIDsOhneSonderkonditionZuordnung(IDFirma);

        public SonderkonditionKunde GetGueltigeSonderkondition()
        {
            return GetGueltigeSonderkondition(DateTime.Now);
        }

        public SonderkonditionKunde GetGueltigeSonderkondition(DateTime zeitpunkt)
        {
            return _repository.GetGueltigeSonderkondition(IDFirma, zeitpunkt);
        }

        /// <summary>
        /// For a new condition, closes the company's condition with the highest ID other than this
        /// one, then saves this one.
        /// </summary>
        public void Save(SonderkonditionKunde sonderkonditionKunde)
        {

            // The condition being saved is left out, so for a new one (ID 0) every existing
            // company condition counts.
            var nächstePriorität = _repository.Get(IDFirma)?.Where(s => s.SonderkonditionKundeID != sonderkonditionKunde.SonderkonditionKundeID);

            if (sonderkonditionKunde.SonderkonditionKundeID == 0 && nächstePriorität != null && nächstePriorität.Any())
            {
                // The condition with the highest ID is taken as the current one and gets its
                // period closed.
                var max = nächstePriorität.Max(s => s.SonderkonditionKundeID);
                var min = nächstePriorität.SingleOrDefault(s => s.SonderkonditionKundeID == max);
                if (min != null)
                {
                    // This compares full DateTime values, so it only matches a start stored at
                    // midnight today. In that case the old condition would have no day left, so it
                    // is deactivated and ends today. Otherwise it ends yesterday and today belongs
                    // to the new condition.
                    if (min.GueltigVon == DateTime.Today)
                    {
                        min.Inaktiv = true;
                        min.GueltigBis = DateTime.Today;
                    }
                    else
                    {
                        min.GueltigBis = DateTime.Today.AddDays(-1);
                    }

                    SqlAccessor.Update(min);
                }
            }

            // Creation data is set only for new records; edit data is refreshed on every save with
            // the same timestamp.
            var now = DateTime.Now;
            var user = UserProviderService.Instance.GetUserId();
            if (sonderkonditionKunde.SonderkonditionKundeID == 0)
            {
                sonderkonditionKunde.AngelegtAm = now;
                sonderkonditionKunde.AngelegtVon = user;
            }

            sonderkonditionKunde.BearbeitetAm = now;
            sonderkonditionKunde.BearbeitetVon = user;

            // An unset end date means open-ended, stored as DateTime.MaxValue, the same marker the
            // risk ratings use.
            if (sonderkonditionKunde.GueltigBis == default)
                sonderkonditionKunde.GueltigBis = DateTime.MaxValue;

            // The company is always overwritten with the service's own, whatever the caller set.
            sonderkonditionKunde.IDFirma = IDFirma;
            SqlAccessor.Save(sonderkonditionKunde);
        }
    }
}
