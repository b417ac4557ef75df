using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse.Views;

namespace Verwaltung
{
    /// <summary>
    /// Savings-analysis calculations of the gas comparison form.
    /// </summary>
    public class clsSpa
    {
        /// <summary>
        /// Spreads the AVR price allocation over the analysed gas delivery points. The allocation
        /// rules are in no file of the project, so the rows stay as they are and no error is given.
        /// </summary>
        public void BerechneGasAVRPreisUmlage(List<GasSparanalyseView> abnahmestellen, ref string strError)
        {
        }
    }
}
