using System;
using lanneno.Extensions;
using lanneno.Manager;
using Microsoft.Extensions.Logging;

namespace Verwaltung
{
    public partial class frmStromAS
    {
        /// <summary>
        /// Saves the delivery point in the order frmGasAS.WriteData uses: unchanged records are
        /// skipped, the warnings are shown (saving goes on whatever they say), then a new record is
        /// inserted or the stored one is overwritten with the control values (FillAbnahmestelle),
        /// and the tracked changes go into the history as activity 5. wirdGespeichert stays set
        /// for the whole save and is reset in finally, even on the early returns.
        /// </summary>
        private void WriteData()
        {
            if (wirdGespeichert)
            {
                return;
            }

            wirdGespeichert = true;
            try
            {
                bool neuanlage = string.IsNullOrEmpty(strActualAnalyse);

                // An empty result means no tracked changes, so an existing record is not written
                // again.
                string aenderungen = neuanlage ? "" : CheckChanges();
                if (!neuanlage && aenderungen == "")
                {
                    return;
                }

                MessageBoxLanneno.ShowFlexibleWarningMessage(this, FormularHinweise());

                if (neuanlage)
                {
                    var neu = stromAbnahmestelleClient.InsertStromAS(FillAbnahmestelle(null));
                    if (neu == null)
                    {
                        MessageBoxLanneno.ShowErrorMessage("Problem mit der Neuanlage. Daten wurden nicht gespeichert");
                        return;
                    }

                    // The new record's id becomes the form's delivery point id, so a later save
                    // takes the update path instead of inserting again.
                    strActualAnalyse = neu.ID.ToString();
                    historyService.Insert(_kundeId.ToLongNullableAware(), "Abnahmestelle " + strActualAnalyse + " neu angelegt", 15, null, "", strActualAnalyse);
                }
                else
                {
                    // The record may have been removed in the meantime. In that case the form
                    // closes without saving.
                    var gespeichert = stromAbnahmestelleClient.GetStromAS(strActualAnalyse.ToLong());
                    if (gespeichert.IsError)
                    {
                        MessageBoxLanneno.ShowExclamationMessage("Datensatz nicht mehr vorhanden");
                        Close();
                        return;
                    }

                    var ergebnis = stromAbnahmestelleClient.UpdateStromAS(FillAbnahmestelle(gespeichert.Value));
                    if (ergebnis.IsError)
                    {
                        MessageBoxLanneno.ShowErrorMessage("Die Abnahmestelle konnte nicht gespeichert werden. " + ergebnis.FirstError.Description);
                        return;
                    }

                    historyService.Insert(_kundeId.ToLongNullableAware(), aenderungen, 5, null, "", strActualAnalyse);
                }

                MessageBoxLanneno.ShowInfoMessage("Abnahmestelle wurde gespeichert!");
            }
            catch (Exception er)
            {
                // The exception is logged rather than rethrown and the user is told that the point
                // was not saved, as in the gas form.
                logger.LogError(er, "Fehler beim Speichern in frmStromAS, Abnahmestelle: {Abn}, Fehler: {Message}", strActualAnalyse, er.Message);
                MessageBoxLanneno.ShowErrorMessage("Die Abnahmestelle konnte nicht gespeichert werden. " + er.Message);
            }
            finally
            {
                wirdGespeichert = false;
            }
        }
    }
}
