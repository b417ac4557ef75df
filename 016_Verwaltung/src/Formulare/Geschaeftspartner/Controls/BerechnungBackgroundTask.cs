/*
 * Runs a risk calculation for a set of business partner IDs as a background task, then reports the
 * outcome. Run first asks the risk management client for a data check. If that check returns
 * messages under the false key, it copies them into FehlerDatenpruefung, cancels and stops before
 * any calculation. Otherwise it submits all IDs for calculation and keeps the per-partner error
 * messages in FehlerBerechnung. ShowResult reads both collections after the run: data-check errors
 * come first, then calculation errors, and only when both are empty does it report by the dialog
 * result.
 */
using lanneno.BackgroundTasks;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Verwaltung.Clients.Risikomanagement;

namespace Verwaltung.Formulare.Geschaeftspartner.Controls
{
    public class BerechnungBackgroundTask : BackgroundTask
    {
        private readonly ICollection<int> _geschaeftspartnerIDs;

        /// <summary>
        /// Keyed by business partner ID. Run replaces the empty dictionary from the constructor
        /// with the one returned by the calculation response.
        /// </summary>
        public Dictionary<int, List<string>> FehlerBerechnung;
        public List<string> FehlerDatenpruefung;

        private static readonly ILogger Logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<BerechnungBackgroundTask>();

        public BerechnungBackgroundTask(ICollection<int> geschaeftspartnerIDs)
        {
            _geschaeftspartnerIDs = geschaeftspartnerIDs;
            FehlerBerechnung = new Dictionary<int, List<string>>();
            FehlerDatenpruefung = new List<string>();
        }

        public override void Run()
        {

            var client = new RisikoManagementClient();

            ReportProgress("Datenprüfung wird gestartet.", _geschaeftspartnerIDs.Count, 0);
            var fehlerDatenpruefung = client.CheckDataRisikoBerechnung();
            // Messages under the false key are the failed checks. A result without a false key
            // lets the calculation go ahead.
            if (fehlerDatenpruefung.Count > 0 && fehlerDatenpruefung.ContainsKey(false))
            {
                FehlerDatenpruefung.AddRange(fehlerDatenpruefung[false]);
                // The task ends as cancelled here, but ShowResult checks FehlerDatenpruefung
                // before the dialog result, so the user sees the data-check messages rather than
                // the plain cancel notice.
                Cancel();
                return;
            }

            ReportProgress("Berechnung der Geschäftspartner wird gestartet", _geschaeftspartnerIDs.Count, 0);
            var response = client.RisikoBerechnen(_geschaeftspartnerIDs);
            FehlerBerechnung = response.FehlermeldungenProGeschaeftspartner;
        }

        public void ShowResult(DialogResult result, Exception error)
        {
            if (FehlerDatenpruefung.Count > 0)
            {
                var fehler = new List<string>();
                fehler.AddRange(FehlerDatenpruefung);

                lanneno.Manager.MessageBoxLanneno.ShowFlexibleWarningMessage(null, fehler);
                return;
            }

            if (FehlerBerechnung.Keys.Count > 0)
            {
                var fehler = new List<string>();

                foreach (var fehlerProGP in FehlerBerechnung)
                {
                    // For example, partner 17 with messages "A" and "B" gives "Fehler für den
                    // Geschäftspartner 17 in der Berechnung: A, B".
                    fehler.Add($"Fehler für den Geschäftspartner {fehlerProGP.Key} in der Berechnung: " + string.Join(", ", fehlerProGP.Value));
                }

                lanneno.Manager.MessageBoxLanneno.ShowFlexibleWarningMessage(null, fehler);
                return;
            }

            // This point is reached only when neither error collection has entries. A DialogResult
            // holds one value, so at most one of the following three messages is shown.
            if (result == DialogResult.OK)
            {
                lanneno.Manager.MessageBoxLanneno.ShowInfoMessage($"Die Berechnung wurde erfolgreich durchgeführt.");
            }

            if (result == DialogResult.Cancel)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage($"Die Berechnung wurde abgebrochen.");
            }

            if (result == DialogResult.Abort)
            {
                lanneno.Manager.MessageBoxLanneno.ShowErrorMessage($"Es ist ein Fehler in der Berechnung aufgetreten.");
                // The exception is logged only for Abort; OK and Cancel ignore the error argument.
                Logger.LogError(error, $"Es ist ein Fehler in der Berechnung aufgetreten.");
            }
        }
    }
}
