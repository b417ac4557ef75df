/*
 * Reads data-protection state for the user from Globals.GetIDUser. The constructor asks a
 * DatenschutzService whether the agreement is concluded and keeps the nullable answer. The static
 * helpers query repositories or a KundeClient directly and use no instance state.
 */
using System.Collections.Generic;
using System.Linq;
using lanneno.Data;
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Repositories.DSGVO;
using lanneno.Data.Repositories.User;
using lanneno.Data.Services.DSGVO;
using lanneno.Data.Repositories.VPKundenZugriff;
using Verwaltung.Clients.Kunde;
using System.Windows.Forms;

namespace Verwaltung.Classes.DSGVO
{
    public class BasisWorkflow
    {
        public bool? VereinbarungAbgeschlossen { get; set; }

        public BasisWorkflow()
        {
            IntializeService();
        }
        #region private methods

        private void IntializeService()
        {
            var service = new DatenschutzService(Globals.GetIDUser(), UserRepository.Current);

            // The nullable result is copied as is, so null stays distinct from false for callers.
            this.VereinbarungAbgeschlossen = service.VereinbarungAbgeschlossen;

        }
        #endregion

        public static bool TemporäreFreigabeErteilt(long idFirma, long userId)
        {
            // True exactly when the repository returns a record for this user and firm pair.
            return DatenschutzFreigabeFirmaRepository.Current.Get(userId, idFirma) != null;
        }
        public static List<DatenschutzFreigabeFirma> TemporäreFreigaben(long userId)
        {
            return DatenschutzFreigabeFirmaRepository.Current.GetByUser(userId);
        }

        /// <summary>
        /// Returns an empty string unless the user is in the VP group and has blocked firms. For
        /// blocked IDs 4 and 7 the result is " ID Not in (4,7) ", padded with spaces so callers can
        /// append it to their own WHERE text.
        /// </summary>
        public static string WhereGesperrteKunden()
        {
            string beschränkung = string.Empty;
            if (UserGroupsRepository.Current.IsUserGruppeVP(Globals.GetIDUser()))
            {
                var gesperrteKunden = VertriebspartnerKundenZugriffRepository.Current.GetGesperrtenFirmen(Globals.GetVpNr());

                if (gesperrteKunden.Any())
                    beschränkung = " ID Not in (" + string.Join(",", gesperrteKunden) + ") ";
            }
            return beschränkung;
        }

        public static bool IstKooperationZugewiesen(long idFirma, long userId)
        {
            var kundeClient = new KundeClient();
            return kundeClient.KooperationIstKundeUndBenutzerZugewiesen(idFirma, userId);
        }
    }
}
