using System;
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse.Views;
using lanneno.Extensions;

namespace Verwaltung
{
    /// <summary>
    /// Offer documents (AVR) of the power comparison form frmStromAVR2014, the power counterpart of
    /// clsLwLiterature of the gas comparison form. The web service operation AVRErstellen_Strom has
    /// no parameters in any file of the project (the proxy declares only its completion event), so
    /// no power document is created: AVRErstellen_Strom_Soap returns no document name and the form
    /// shows its "could not be created" message. The other members hand on to their twins.
    /// </summary>
    public class AVRErstellung
    {
        /// <summary>
        /// The offer document for the not-yet-analysed customer (clsLwLiterature.AVRErstellen_NM_Soap).
        /// </summary>
        public string AVRErstellen_NM_Soap(string firmaId, string modus, int version)
            => new clsLwLiterature().AVRErstellen_NM_Soap(firmaId, modus, version);

        /// <summary>
        /// The name of the created power offer document; none (see class).
        /// </summary>
        public string AVRErstellen_Strom_Soap(string firmaId, List<StromSparanalyseView> abnahmestellen, int version, int idUser, int spaModus, int spaTyp)
        {
            return null;
        }

        /// <summary>
        /// The path of the document to open (clsLwLiterature.MIRStartFileInWord).
        /// </summary>
        public string GetLokalenDokumentPfad(string pfad, string datei, string startupPath, ref Exception exFehler)
            => new clsLwLiterature().MIRStartFileInWord(pfad, datei, startupPath, ref exFehler);

        /// <summary>
        /// Stores the AVR data of the customer's power delivery points (StromAVRKalkulation.SetStromAVRData);
        /// 0 means saved.
        /// </summary>
        public int SetStromAVRData(long kundeNummer, List<StromSparanalyseView> abnahmestellen, int spaModus, int spaTyp, bool aktuellerPreis)
            => new StromAVRKalkulation().SetStromAVRData(kundeNummer, abnahmestellen, spaModus, spaTyp, aktuellerPreis);
    }

    /// <summary>
    /// Data and calculation of the power comparison form frmStromAVR2014.
    /// </summary>
    public class Calc
    {
        /// <summary>
        /// The savings-analysis rows of the customer's power delivery points, as the gas comparison
        /// form reads its rows (SparanalyseDaten).
        /// </summary>
        public List<StromSparanalyseView> GetAngebotsDatenForDokuments(string firmaId)
            => SparanalyseDaten.GetStromSparanalyseViews(firmaId.ToLong());

        /// <summary>
        /// The calculation over the rows. Its formulas are in no file of the project: the smallest
        /// body consistent with the caller leaves the rows as read and reports no problem.
        /// </summary>
        public void GetCalcResult(List<StromSparanalyseView> abnahmestellen, ref string message)
        {
        }
    }

    /// <summary>
    /// Number helpers of frmStromAVR2014 (the power counterparts of the gas form's KonvZahl/KonvWaehrung).
    /// </summary>
    public class StromAVRHelper
    {
        /// <summary>
        /// The value as a number; no value counts as 0.
        /// </summary>
        public double GetValAsDbl(decimal? wert) => wert.HasValue ? (double)wert.Value : 0d;

        /// <summary>
        /// The number as text with two decimals for the total fields.
        /// </summary>
        public string GetStringForDouble(double wert) => wert.ToString("N2");

        /// <summary>
        /// The customer number under which the AVR data are stored: the firm's ID, as the other
        /// callers of SetStromAVRData pass it (frmEOPreis, StromSPA_Uebersicht).
        /// </summary>
        public long GetKundeNummernkreis(string firmaId) => firmaId.ToLong();
    }

    /// <summary>
    /// The offer modes passed to the document creation by name.
    /// </summary>
    public static class Modus
    {
        /// <summary>
        /// The mode's name.
        /// </summary>
        public static string GetName(Modus_enum modus) => modus.ToString();
    }

    // added: used by frmStromAVR2014, value not known
    public enum Modus_enum
    {
        Neukunde = 0
    }

    // added: used by frmStromAVR2014 (rows of another tariff get no offer), value not known
    public enum Tarif
    {
        andererTarif = 0
    }
}
