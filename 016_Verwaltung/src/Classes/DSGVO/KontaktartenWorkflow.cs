/*
 * Decides whether the current user may see all contacts of one company and fetches them as a list
 * or a DataTable. Full access is given for own customers, when VereinbarungAbgeschlossen is null,
 * or for subordinate customers that have a concluded agreement, a temporary release or an assigned
 * cooperation. Otherwise only contacts filtered by the stored status list are returned, and
 * nothing when that list is empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Entities.Kontakt.Filter;
using lanneno.Data.Repositories.Kontakt;
using lanneno.SQL;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Repositories.Kunden;

namespace Verwaltung.Classes.DSGVO
{
    public class KontaktartenWorkflow : BasisWorkflow
    {
        private readonly long _firmenId;
        private readonly int _userGroup;
        /// <summary>
        /// Loaded once in the constructor together with the user group, so this instance does not
        /// see later changes.
        /// </summary>
        private readonly List<KontaktartStatusOhneAV> _kontaktartStatusOhneAVList;

        public KontaktartenWorkflow(long firmenId)
        {
            this._firmenId = firmenId;
            this._userGroup = UserInfos.GetGroup();
            this._kontaktartStatusOhneAVList = KontaktartStatusOhneAVRepository.Get();
        }
        public List<KontaktView> StartWorkflowKontakte()
        {
            var kontaktViews = new List<KontaktView>();
            // A firm ID of 0 yields an empty list here, while StartWorkflowKontaktListe returns
            // null in the same case.
            if (_firmenId == 0)
            {
                return kontaktViews;
            }

            var filter = new FirmaKontaktViewFilter
            {
                FirmaIDFilter = _firmenId,
                UserGroupIDFilter = _userGroup
            };
            
            if (DarfAlleKontakteSehen())
            {
                return KontakteRepository.Current.GetKontaktViewListe(filter);
            }

            return _kontaktartStatusOhneAVList.Any()
                ? SqlAccessor.GetList<KontaktView>(KontakteRepository.GetKontaktViewListeSelect(filter, _kontaktartStatusOhneAVList))
                : kontaktViews;
        }

        public DataTable StartWorkflowKontaktListe(string where)
        {
            if (_firmenId == 0)
            {
                return null;
            }

            if (DarfAlleKontakteSehen())
            {
                // The full-access path passes null where the restricted path passes the status
                // list.
                return KontakteRepository.GetKontaktListe(UserInfos.GetGroup(), _firmenId, where, null);
            }

            return _kontaktartStatusOhneAVList.Any()
                ? KontakteRepository.GetKontaktListe(UserInfos.GetGroup(), _firmenId, where, _kontaktartStatusOhneAVList)
                : null;
        }

        private bool DarfAlleKontakteSehen()
        {
            // All four checks run before the condition is evaluated, so each one costs a
            // repository lookup even when the user already owns the customer.
            var eigenerKunde = KundenRepository.IstEigenerKunde(UserInfos.GetVPID(), _firmenId, (enumUserGroups)UserInfos.GetGroup()) != null;
            var untergeordneterKunde = KundenRepository.IstUntergeordneterKunde(UserInfos.GetVPID(), _firmenId, (enumUserGroups)UserInfos.GetGroup()) != null;
            var temporaereFreigabeErteilt = TemporäreFreigabeErteilt(_firmenId, UserInfos.GetIDUser());
            var kooperationZugewiesen = IstKooperationZugewiesen(_firmenId, UserInfos.GetIDUser());

            // Wenn wir nicht beim Produkt Datenschutz sind, dürfen wir immer die alten Kontakte sehen
            return eigenerKunde || VereinbarungAbgeschlossen == null
                                || (untergeordneterKunde && VereinbarungAbgeschlossen == true
                                                         || untergeordneterKunde && temporaereFreigabeErteilt
                                                         || untergeordneterKunde && kooperationZugewiesen);
        }
    }
}
