/*
 * A letter entity with the tri-state check box value that the exclusion grid binds to.
 */
using lanneno.Data.Entities.Anschreiben;
using Telerik.WinControls.Enumerations;

namespace lanneno.UI.Winforms.Anschreiben
{
	public class FirstSaleAnschreibenViewModel : FirstSaleAnschreiben
	{
		public ToggleState Selected { get; set; }
	}
}
