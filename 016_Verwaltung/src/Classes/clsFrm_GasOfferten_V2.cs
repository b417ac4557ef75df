using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse.Views;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Computes and stores the AVR price data of a customer's gas delivery points (the SOAP operation
    /// SetGasAVRData, whose proxy has no body, so its parameters are not known). The calculation rules are
    /// in no file of the project, so this reports failure (nonzero), as StromAVRKalkulation does for
    /// electricity, and the caller shows its "AVR data could not be determined" message.
    /// </summary>
    public class clsFrm_GasOfferten_V2
    {
        public int SetGasAVRData(long kundeNummer, List<GasSparanalyseView> abnahmestellen, int spaModus, int spaTyp)
        {
            return 1;
        }
    }
}
