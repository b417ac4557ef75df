/*
 * Creates, edits, cancels and queries commission statements for application systems (AS), gating
 * each public operation on a role of the current user. Each *Erlaubt method asks RollenManager for
 * one role and returns a flag with a German message, and the operations throw
 * InvalidOperationException with that message when the check fails. Validation checks that the AS
 * exists, that the share lies between 0 and 1, and that the summed shares for the AS stay at or
 * below 1. Creation and editing stamp a timestamp and the current user ID before handing records
 * to the repository.
 */
using lanneno.Data.Repositories.AS;
using lanneno.Extensions;
using lanneno.Rollen;
using lanneno.User;
using System;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Provisionen
{
    public class ProvisionsabrechnungsService : IProvisionsabrechnungsService
    {
        private readonly IProvisionsabrechnungsRepository _provisionsabrechnungsRepository;
        private readonly ASRepository _asRepository;
        private readonly RollenManager _rollenService;

        public ProvisionsabrechnungsService(
            IProvisionsabrechnungsRepository provisionsabrechnungsRepository,
            ASRepository asRepository
        )
        {
            _provisionsabrechnungsRepository = provisionsabrechnungsRepository ?? throw new ArgumentNullException(nameof(provisionsabrechnungsRepository));
            _asRepository = asRepository ?? throw new ArgumentNullException(nameof(asRepository));
            // The role manager is created here rather than passed in, so every role check in this
            // class goes through this instance.
            _rollenService = new RollenManager();
        }

        public (bool allowed, string message) ProvisionsabrechnungAnlegenErlaubt()
        {
            // All four permission checks pass false as the second argument to HatRolle, and each
            // denial message names the current user ID and the missing role.
            if (!_rollenService.HatRolle(Rollen.Rolle.ProvisionsabrechnungAnlegen, false))
                return (false, $"Dem aktuellen Benutzer (ID = '{UserProviderService.Instance.GetUserId()}') fehlt die Rolle '{Rollen.Rolle.ProvisionsabrechnungAnlegen}', um eine Provisionsabrechnung anlegen zu können.");

            return (true, null);
        }

        public (bool allowed, string message) ProvisionsabrechnungBearbeitenErlaubt()
        {
            if (!_rollenService.HatRolle(Rollen.Rolle.ProvisionsabrechnungBearbeiten, false))
                return (false, $"Dem aktuellen Benutzer (ID = '{UserProviderService.Instance.GetUserId()}') fehlt die Rolle '{Rollen.Rolle.ProvisionsabrechnungBearbeiten}', um diese Provisionsabrechnung bearbeiten zu können.");

            return (true, null);
        }

        public (bool allowed, string message) ProvisionsabrechnungStornierenErlaubt()
        {
            if (!_rollenService.HatRolle(Rollen.Rolle.ProvisionsabrechnungStornieren, false))
                return (false, $"Dem aktuellen Benutzer (ID = '{UserProviderService.Instance.GetUserId()}') fehlt die Rolle '{Rollen.Rolle.ProvisionsabrechnungStornieren}', um Provisionsabrechnungen stornieren zu können.");

            return (true, null);
        }

        public (bool allowed, string message) ProvisionsabrechnungErmittelnErlaubt()
        {
            if (!_rollenService.HatRolle(Rollen.Rolle.ProvisionsabrechnungAnzeigen, false))
                return (false, $"Dem aktuellen Benutzer (ID = '{UserProviderService.Instance.GetUserId()}') fehlt die Rolle '{Rollen.Rolle.ProvisionsabrechnungAnzeigen}', um Provisionsabrechnungen anzeigen zu können.");

            return (true, null);
        }

        public Provisionsabrechnung ProvisionsabrechnungAnlegen(Provisionsabrechnung provisionsabrechnung)
        {
            // Goes through the batch path, so the role check and stamping are identical; a single
            // input yields at most one stored record, which FirstOrDefault returns.
            return ProvisionsabrechnungenAnlegen(new[] { provisionsabrechnung }).FirstOrDefault();
        }

        public Provisionsabrechnung ProvisionsabrechnungBearbeiten(Provisionsabrechnung provisionsabrechnung)
        {
            var erlaubt = ProvisionsabrechnungBearbeitenErlaubt();

            // Validation runs before the edit-permission check and calls
            // AbrechnungshoeheErmitteln, which needs the display role, so a caller without that
            // role gets the display-role exception first.
            var validierung = ProvisionsabrechnungValidieren(provisionsabrechnung);

            if (!erlaubt.allowed)
            {
                throw new InvalidOperationException(erlaubt.message);
            }

            if (!validierung.valid)
            {
                throw new InvalidOperationException(string.Join(", ", validierung.messages));
            }

            // Only the percentage and settlement date are copied from the input; the stored AS ID
            // and creation stamps are kept, and the edit stamp is set to now and the current user.
            var aktuelle = _provisionsabrechnungsRepository.Get(provisionsabrechnung.ProvisionsabrechnungID);

            aktuelle.BearbeitetAm = DateTime.Now;
            aktuelle.BearbeitetVon = UserProviderService.Instance.GetUserId();
            aktuelle.AbrechnungshoeheProzent = provisionsabrechnung.AbrechnungshoeheProzent;
            aktuelle.Abrechnungsdatum = provisionsabrechnung.Abrechnungsdatum;

            return _provisionsabrechnungsRepository.Update(aktuelle);
        }

        public IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenAnlegen(IEnumerable<Provisionsabrechnung> provisionsabrechnungen)
        {
            var erlaubt = ProvisionsabrechnungAnlegenErlaubt();

            if (!erlaubt.allowed)
            {
                throw new InvalidOperationException(erlaubt.message);
            }

            // One timestamp is taken for the whole batch, so every created record shares the same
            // instant for both its created and edited stamps.
            var now = DateTime.Now;

            // Copies only AS ID, date and percentage into new objects, dropping any ID or audit
            // values on the input; the Select is lazy and calls GetUserId per item only when
            // AddMany enumerates it.
            var items = provisionsabrechnungen.Select(a => new Provisionsabrechnung()
            {
                ASID = a.ASID,
                Abrechnungsdatum = a.Abrechnungsdatum,
                AbrechnungshoeheProzent = a.AbrechnungshoeheProzent,
                AngelegtAm = now,
                AngelegtVon = UserProviderService.Instance.GetUserId(),
                BearbeitetAm = now,
                BearbeitetVon = UserProviderService.Instance.GetUserId(),
                StorniertAm = null,
                StorniertVon = null
            });

            // ToArray materialises the repository result so callers get a fixed array.
            return _provisionsabrechnungsRepository.AddMany(items).ToArray();
        }

        public decimal ProvisionsabrechnungenErmitteln(int asID, long? provisionsabrechnungID)
        {
            var erlaubt = ProvisionsabrechnungErmittelnErlaubt();

            if (!erlaubt.allowed)
            {
                throw new InvalidOperationException(erlaubt.message);
            }

            // The summing, including how provisionsabrechnungID affects it, happens in the
            // repository.
            return _provisionsabrechnungsRepository.GetAbrechnungshoeheSummiert(asID, provisionsabrechnungID);
        }

        public IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenErmitteln()
        {
            var erlaubt = ProvisionsabrechnungErmittelnErlaubt();

            if (!erlaubt.allowed)
            {
                throw new InvalidOperationException(erlaubt.message);
            }

            return _provisionsabrechnungsRepository.GetAll();
        }

        public IEnumerable<Provisionsabrechnung> ProvisionsabrechnungenStornieren(IEnumerable<long> provisionsabrechnungIds)
        {
            var erlaubt = ProvisionsabrechnungStornierenErlaubt();

            if (!erlaubt.allowed)
            {
                throw new InvalidOperationException(erlaubt.message);
            }

            var now = DateTime.Now;

            // Already cancelled statements are dropped, so cancelling twice keeps the original
            // stamp and leaves them out of the returned list; IDs the repository does not return
            // are also absent.
            var abrechnungen = _provisionsabrechnungsRepository.GetMany(provisionsabrechnungIds)
                .Where(abrechnung => !abrechnung.StorniertAm.HasValue)
                .ToArray();

            foreach (var abrechnung in abrechnungen)
            {
                abrechnung.StorniertAm = now;
                abrechnung.StorniertVon = UserProviderService.Instance.GetUserId();
            }

            return _provisionsabrechnungsRepository.UpdateMany(abrechnungen);
        }

        public Provisionsabrechnung ProvisionsabrechnungStornieren(long provisionsabrechnungId)
        {
            // Returns null when nothing was cancelled, for example because the statement was
            // already cancelled.
            return ProvisionsabrechnungenStornieren(new[] { provisionsabrechnungId }).SingleOrDefault();
        }

        public decimal AbrechnungshoeheErmitteln(int asID, long? provisionsabrechnungID)
        {
            return ProvisionsabrechnungenErmitteln(asID, provisionsabrechnungID);
        }

        /// <summary>
        /// Collects every failure instead of stopping at the first; valid is true only when the
        /// list is empty.
        /// </summary>
        public (bool valid, List<string> messages) ProvisionsabrechnungValidieren(Provisionsabrechnung provisionsabrechnung)
        {
            provisionsabrechnung.Check4ArgumentNull(nameof(provisionsabrechnung));

            var result = new List<string>();

            if (!_asRepository.Exists(provisionsabrechnung.ASID))
            {
                result.Add($"Der/Die Anwendungssystem (AS) mit ID '{provisionsabrechnung.ASID}' wurde nicht gefunden.");
            }

            // The share is treated as a fraction: 0.25 passes, while 25 fails with the upper-bound
            // message.
            if (provisionsabrechnung.AbrechnungshoeheProzent < 0)
            {
                result.Add($"{nameof(provisionsabrechnung.AbrechnungshoeheProzent)} muss größer bzw. gleich 0 sein.");
            }
            else if (provisionsabrechnung.AbrechnungshoeheProzent > 1)
            {
                result.Add($"{nameof(provisionsabrechnung.AbrechnungshoeheProzent)} muss kleiner bzw. gleich 1 sein.");
            }

            // Example: with an existing total of 0.6 for the AS and a requested 0.5, 0.6 + 0.5 =
            // 1.1 exceeds 1 and the over-100% message is added, while 0.4 reaches exactly 1 and
            // passes. This call needs the display role and throws without it.
            var existierend = AbrechnungshoeheErmitteln(provisionsabrechnung.ASID, provisionsabrechnung.ProvisionsabrechnungID);
            if (existierend + provisionsabrechnung.AbrechnungshoeheProzent > 1)
            {
                result.Add($"Die Abrechnungshöhe ist für AS ID '{provisionsabrechnung.ASID}' > 100%.");
            }

            return (valid: result.Any() == false, result);
        }
    }
}
