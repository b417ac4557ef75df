/*
 * Reads, for one grid row, the stored flag for e-mail notice of contractual implementation and the
 * current state of the notification control, and returns both as a pair.
 */
using lanneno.Extensions;
using lanneno.UI.Forms.Controls.Workflows;
using Telerik.WinControls.UI;

namespace lanneno.Abnahmestellen
{
	public static class ASVertragWorkflowHelpers
	{
		public static (bool VertraglicheUmsetzungDatenbank, bool VertraglicheUmsetzungAktuell) GetVertraglicheUmsetzungDatenbankUndAktuell(
			GridViewRowInfo rowInfo, EMailBenachrichtigungVertraglicheUmsetzung control)
		{
			var vertraglicheUmsetzungDatenbank = false;
			var vertraglicheUmsetzungAktuell = false;

			// With no row, both values stay false and the control is not read; a cell value that
			// converts to null also counts as false.
			if (rowInfo is not null)
			{
				vertraglicheUmsetzungDatenbank = rowInfo.Cells["EMailVertraglicheUmsetzung"].Value.ToBoolNullableAware() ?? false;
				vertraglicheUmsetzungAktuell = control.Activated;
			}

			return (vertraglicheUmsetzungDatenbank, vertraglicheUmsetzungAktuell);
		}
	}
}
