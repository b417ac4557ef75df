/*
 * Detects which firms' sales stamps changed since the last successful run and stores them, logging
 * each run as a status row. A run inserts a fresh status through Save, loads the current stamps
 * from the customer repository and the baseline through the history service, and keeps only new or
 * changed entries. Those entries are tagged with the run's status ID and saved. Save treats a
 * status ID of zero as an insert and anything else as an update, so one status object is saved
 * twice per run.
 */
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Entities.Kunden;
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Extensions.Logging;

namespace lanneno.Data.Services.Kunde
{
    public class FirmaVertriebsstempelHistorieStatusService
    {
        private readonly FirmaVertriebsstempelHistorieStatusRepository _firmaVertriebsstempelHistorieStatusRepository;
        private readonly KundenRepository _kundenRepository;
        private readonly FirmaVertriebsstempelHistorieService _firmaVertriebsstempelHistorieService;
        private static readonly ILogger logger = ServiceFactory.LoggerFactory.CreateLogger<FirmaVertriebsstempelHistorieStatusService>();

        public FirmaVertriebsstempelHistorieStatusService(
            FirmaVertriebsstempelHistorieStatusRepository firmaVertriebsstempelHistorieStatusRepository,
            KundenRepository kundenRepository,
            FirmaVertriebsstempelHistorieRepository firmaVertriebsstempelHistorieRepository)
        {
            _firmaVertriebsstempelHistorieStatusRepository = firmaVertriebsstempelHistorieStatusRepository ?? throw new System.ArgumentNullException(nameof(firmaVertriebsstempelHistorieStatusRepository));
            _kundenRepository = kundenRepository ?? throw new System.ArgumentNullException(nameof(kundenRepository));
            // The history service is built here from the passed repositories and shares the same
            // status repository instance.
            _firmaVertriebsstempelHistorieService = new FirmaVertriebsstempelHistorieService(firmaVertriebsstempelHistorieRepository, firmaVertriebsstempelHistorieStatusRepository);
        }

        /// <summary>
        /// Speichert die Daten in die Firmenvertriebsstempelhistorie.
        /// </summary>
        /// <param name="userID">Wird für das Audit benötigt.</param>
        public FirmaVertriebsstempelHistorieStatus Save(FirmaVertriebsstempelHistorieStatus historieStatus, long userID)
        {
            //new entry
            if (historieStatus.FirmaVertriebsstempelHistorieStatusID == 0)
            {
                // A new status starts with no error text and equal start and end times, and the
                // second Save at the end of a run moves the end time on.
                historieStatus.Fehlermeldung = null;
                historieStatus.GestartetAm = DateTime.Now;
                historieStatus.BeendetAm = historieStatus.GestartetAm;
                historieStatus.GestartetVon = userID;
                _firmaVertriebsstempelHistorieStatusRepository.Insert(historieStatus);
            }
            else
            {
                // An existing status only has its end time refreshed, and any Fehlermeldung set by
                // the caller is written as it stands.
                historieStatus.BeendetAm = DateTime.Now;
                _firmaVertriebsstempelHistorieStatusRepository.Update(historieStatus);
            }

            return historieStatus;
        }

        /// <summary>
        /// Ermittelt die Firmendaten, die sich gegenüber der letzten Erhebung geändert haben.
        /// </summary>
        /// <returns>Ergebniscode (Kategorisierbarer Erfolg (Gab es eine Änderung zu melden?)). Geniericher Erfolg (Fehlerfrei oder nicht).</returns>
        public (bool success, List<FirmaVertriebsstempelHistorie> firmaVertriebsstempelHistorien) GeaenderteFirmenVertriebsstempelErmitteln(long userID)
        {
            bool success = false;
            var status = new FirmaVertriebsstempelHistorieStatus();
            var aenderung = new List<FirmaVertriebsstempelHistorie>();

            try
            {
                //Initiales Logging
                status = Save(new FirmaVertriebsstempelHistorieStatus(), userID);
            
                var aktuelleVertriebsstempel = _kundenRepository.GetAktuelleVertriebsstempel();

                // The new status's ID is passed so that this run is excluded from the baseline
                // lookup.
                var vorhandeneVertriebsstempel = _firmaVertriebsstempelHistorieService.GetHistorieLetzteErfolgreicherStatus(status.FirmaVertriebsstempelHistorieStatusID);

                //prüfen, was sich geändert hat
                foreach(var aktuellerVertriebsstempel in aktuelleVertriebsstempel)
                {
                    // This is a linear search by IDFirma for each current stamp, and if several
                    // history rows share a firm, the first one found is compared.
                    var vorhandenerVertriebsstempel = vorhandeneVertriebsstempel.Where(d => d.IDFirma == aktuellerVertriebsstempel.IDFirma).FirstOrDefault();
                    // A stamp is skipped only if a baseline row exists and Mitgliedsnr,
                    // ObersteVPID and UntersteVPID all match. For example, a firm with no earlier
                    // row, or one whose UntersteVPID went from 5 to 6, is reported. Firms missing
                    // from the current data are not reported.
                    if (vorhandenerVertriebsstempel != null && vorhandenerVertriebsstempel.Mitgliedsnr == aktuellerVertriebsstempel.Mitgliedsnr
                        && vorhandenerVertriebsstempel.ObersteVPID == aktuellerVertriebsstempel.ObersteVPID
                        && vorhandenerVertriebsstempel.UntersteVPID == aktuellerVertriebsstempel.UntersteVPID)
                    {
                        continue;
                    }

                    // Tagging with this run's status ID lets a later run find these rows as this
                    // run's history.
                    aktuellerVertriebsstempel.FirmaVertriebsstempelHistorieStatusID = status.FirmaVertriebsstempelHistorieStatusID;
                    aenderung.Add(aktuellerVertriebsstempel);
                }

                _firmaVertriebsstempelHistorieService.Save(aenderung);

                success = true;
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "FEHLER {FEHLER_CODE}. {FEHLER_MELDUNG}", lanneno.enums.Fehler.Code.Code.ErmittlungGeaenderteVertriebsstempelfehler, ex.Message);
                // The message stays on the status so the Save in finally persists it, and the
                // returned list may hold entries collected before the exception.
                status.Fehlermeldung = ex.Message;
                success = false;
            }
            finally
            {
                //am Ende das Status speichern
                Save(status, userID);
            }

            return (success, aenderung);
        }
    }
}
