/*
 * A form that adds nothing to ExternalJwtAuthenticatedApplication.
 */
namespace LANNENO.UI.Winforms.UI.Forms.LeadManagement
{
	public class LeadManagementForm : ExternalJwtAuthenticatedApplication
	{
		public LeadManagementForm()
		{
		}
	}
}
