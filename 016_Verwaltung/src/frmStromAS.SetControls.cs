/*
 * Sets which of the close button and the begin and end date controls are enabled from the rights
 * level in intRechte, but only when the work group's default value is 1 or 9.
 */
using Telerik.WinControls.UI;
using System.Windows.Forms;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
   public partial class frmStromAS : Form
   {
        private void mySetControls()
        {
            if (Variablen.arbeitsgruppe.GetVorgabe() == 1 || Variablen.arbeitsgruppe.GetVorgabe() == 9)
            {
                // Tiers: below 1 disables all three, 1 to 2 locks only the end date, 3 to 5
                // enables all; 6 or above changes nothing.
                if (intRechte < 1)
                {
                    btnClose.Enabled = false;
                    dbdatBeginn.Enabled = false;
                    dbdatEnde.Enabled = false;
                }
                else if (intRechte < 3)
                {
                    btnClose.Enabled = true;
                    dbdatBeginn.Enabled = true;
                    dbdatEnde.Enabled = false;
                }
                else if (intRechte < 6)
                {
                    btnClose.Enabled = true;
                    dbdatBeginn.Enabled = true;
                    dbdatEnde.Enabled = true;
                }

                // Runs after the tiers so it overrides them, locking the end date even at the top
                // rights level.
                if (ModClasses.Wkzg.FormBereitsOffen(this))
                {
                    dbdatEnde.Enabled = false;
                }
            }
        }
    }
}
