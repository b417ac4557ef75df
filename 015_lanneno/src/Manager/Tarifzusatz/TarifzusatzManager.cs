/*
 * Decides which tariff add-ons a user may see for a product and when the add-on choice must be
 * locked. The constructor captures the add-on list, the selected IDs, the user group and the
 * customer kind, and it loads the VP user groups once. The computed properties IsVP,
 * IsVPMitAusnahme and NotNewRecordAndOekostromSelected feed both GetTarifZusaetze, which may
 * remove the eco add-on from the shared list, and SperrenNotwendig. TarifzusatzAbwaehlen
 * separately builds a warning when a particular add-on is deselected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.User;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Repositories.Tarifzusaetze;
using lanneno.Data.Repositories.User;
using lanneno.Data.Services.Tarif;
using lanneno.Exceptions;
using lanneno.Rollen;

namespace lanneno.Manager.Tarifzusatz
{
    public class TarifzusatzManager
    {
        private readonly List<TarifzusatzZuordnung> _tarifzusaetze;
        private readonly TarifzusatzService _tarifzusatzService;
        private readonly List<UserGroupsEntity> _vpUserGroups;
        private readonly RollenManager _rollenManager;
        private readonly bool _newRecord;
        private readonly IEnumerable<int> _tarifZusatzIDs;
        private readonly int _tarifZusatzIDOeko;
        private readonly int _userGroup;
        private readonly int _produktID;
        private readonly bool _istPrivatKunde;

        public TarifzusatzManager(List<TarifzusatzZuordnung> tarifzusaetze, bool newRecord,
            int tarifZusatzIDOeko, int userGroup, int produktID, bool istPrivatKunde)
        {
            _tarifzusaetze = tarifzusaetze ?? throw new ArgumentNullException(nameof(tarifzusaetze));
            _newRecord = newRecord;
            // Where and Select are deferred, so this query runs again on each use. It therefore
            // reflects later changes to the list, such as changed Selected flags or the eco entry
            // removed by GetTarifZusaetze.
            _tarifZusatzIDs = tarifzusaetze.Where(t => t.Selected).Select(t => t.TarifzusatzID);
            _tarifZusatzIDOeko = tarifZusatzIDOeko;
            _userGroup = userGroup;
            _produktID = produktID;
            _istPrivatKunde = istPrivatKunde;
            _vpUserGroups = UserGroupsRepository.Current.GetVpUserGroups();
            _rollenManager = new RollenManager();
            _tarifzusatzService = new TarifzusatzService(TarifzusaetzeRepository.Current,
                TarifzusatzAbnahmestelleRepository.Current, TarifzusatzSonderkonditionKundeRepository.Current);
        }

        /// <summary>
        /// Mutates and returns the same list that was given to the constructor. A VP user without
        /// the exception role loses the eco add-on, unless the record already exists and eco is
        /// already selected. SingleOrDefault throws if the eco ID appears more than once.
        /// </summary>
        public List<TarifzusatzZuordnung> GetTarifZusaetze()
        {
            if (IsVP && !IsVPMitAusnahme && !NotNewRecordAndOekostromSelected)
            {
                var oekoTarifzusatz = _tarifzusaetze.SingleOrDefault(a => a.TarifzusatzID == TarifZusatzIDOeko);
                if (oekoTarifzusatz != null)
                {
                    _tarifzusaetze.Remove(oekoTarifzusatz);
                }
            }

            return _tarifzusaetze;
        }

        public string TarifzusatzAbwaehlen(List<TarifzusatzZuordnung> initialeTarifzusatzZuordnungen,
            TarifzusatzZuordnung tarifzusatzZuordnung)
        {
            var warning = string.Empty;

            // When nothing differs from the initial assignments, the method returns no warning.
            // The product check below is then skipped as well.
            if (!_tarifzusatzService.TarifzusaetzeGeaendert(_tarifzusaetze, initialeTarifzusatzZuordnungen))
            {
                return string.Empty;
            }

            int tarifzusatzIdLanvedexVP;
            // The Lanvedex VP add-on ID depends on the product: 6 for power and 7 for gas. Any
            // other product raises UnhandledEnumValueException.
            switch (ProduktID)
            {
                case (int) enumProduct.Strom:
                    tarifzusatzIdLanvedexVP = 6;
                    break;
                case (int) enumProduct.Gas:
                    tarifzusatzIdLanvedexVP = 7;
                    break;
                default:
                    throw new UnhandledEnumValueException((enumProduct) ProduktID);
            }


            if (tarifzusatzZuordnung.TarifzusatzID == tarifzusatzIdLanvedexVP &&
                !tarifzusatzZuordnung.Selected &&
                IsVP && IstPrivatKunde)
            {
                warning = "Achtung, beim Abwählen des Tarifzusatzes " +
                          "\"Lanvedex VP\" für diesen VP, werden alle vom VP angelegten String-Details gelöscht!";
            }

            return warning;
        }

        public bool NewRecord
        {
            get { return _newRecord; }
        }

        public IEnumerable<int> TarifZusatzIDs
        {
            get { return _tarifZusatzIDs; }
        }

        public int TarifZusatzIDOeko
        {
            get { return _tarifZusatzIDOeko; }
        }

        public int UserGroup
        {
            get { return _userGroup; }
        }

        public int ProduktID
        {
            get { return _produktID; }
        }

        public bool IstPrivatKunde
        {
            get { return _istPrivatKunde; }
        }

        /// <summary>
        /// Always true for non-private customers. For private customers it requires the role that
        /// allows changing private add-ons.
        /// </summary>
        private bool DigitalerZensorBerechtigung => !IstPrivatKunde ||
                                                    _rollenManager.HatRolle(Rolle.LanvedexPrivatTarifzusatzÄndern,
                                                        false);

        public bool IsVP => _vpUserGroups.Any(a => a.ID == UserGroup);

        public bool IsVPMitAusnahme => _rollenManager.HatRolle(Rolle.ÖkostromVpSichtbar, false);

        public bool NotNewRecordAndOekostromSelected =>
            !NewRecord && TarifZusatzIDs.Contains(TarifZusatzIDOeko);

        /// <summary>
        /// Locking is needed in two cases. The first is a VP without the exception role editing an
        /// existing record that already has eco selected. The second is editing a private
        /// customer's add-ons without the required role.
        /// </summary>
        public bool SperrenNotwendig => (IsVP && !IsVPMitAusnahme && (NotNewRecordAndOekostromSelected)) ||
                                        !DigitalerZensorBerechtigung;
    }
}
