using System.Collections.Generic;
using lanneno.Data.Entities.SpaAnalyse.Views;

namespace Verwaltung
{
	/// <summary>
	/// Computes and stores the AVR price data of a customer's electricity delivery points, which
	/// frmEOPreis then reads back. The calculation rules are in no file of the project, so this
	/// reports failure (nonzero), and the caller shows its "could not be computed" message.
	/// </summary>
	public class StromAVRKalkulation
	{
		public int SetStromAVRData(long kundeNummer, List<StromSparanalyseView> abnahmestellen, int spaModus, int spaTyp, bool aktuellerPreis)
		{
			return 1;
		}
	}
}
