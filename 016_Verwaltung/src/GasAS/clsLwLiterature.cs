using System;
using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse.Views;

namespace Verwaltung
{
    /// <summary>
    /// Offer documents of the gas comparison form (AVR): creating them goes through the web
    /// service operations AVRErstellen_Gas / AVRErstellen_NM, whose parameters are in no file of the
    /// project (the proxy declares only their completion events). So no document is created: the
    /// create methods return no document name and the form shows its "could not be created" message.
    /// </summary>
    public class clsLwLiterature
    {
        /// <summary>
        /// The name of the created offer document for the not-yet-analysed customers; none (see class).
        /// </summary>
        public string AVRErstellen_NM_Soap(string firmaId, string logo, int version)
        {
            return null;
        }

        /// <summary>
        /// The name of the created gas offer document; none (see class).
        /// </summary>
        public string AVRErstellen_Gas_Soap(string firmaId, List<GasSparanalyseView> abnahmestellen, int version, int idUser, int spaModus, int spaTyp)
        {
            return null;
        }

        /// <summary>
        /// The path of the document to open: the document's local path as given.
        /// </summary>
        public string MIRStartFileInWord(string pfad, string datei, string startupPath, ref Exception exLogError)
        {
            return pfad;
        }

        /// <summary>
        /// Stores the AVR data of the firm's gas delivery points (clsSparAnalyse.SetGasAVRData).
        /// </summary>
        public int SetGasAVRData(long firmaId, List<GasSparanalyseView> abnahmestellen, int spaModus, int spaTyp)
            => new clsSparAnalyse().SetGasAVRData(firmaId, abnahmestellen, spaModus, spaTyp);
    }
}
