using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse.Views;

namespace Verwaltung
{
    /// <summary>
    /// Computes and stores the AVR price data of a firm's gas delivery points for the comparison
    /// form (the gas counterpart of StromAVRKalkulation.SetStromAVRData). The calculation rules are
    /// in no file of the project, so this reports failure (nonzero) and the caller shows its error
    /// message, as the electricity twin does.
    /// </summary>
    public class clsSparAnalyse
    {
        public int SetGasAVRData(long firmaId, List<GasSparanalyseView> abnahmestellen, int spaModus, int spaTyp)
        {
            return 1;
        }
    }
}
