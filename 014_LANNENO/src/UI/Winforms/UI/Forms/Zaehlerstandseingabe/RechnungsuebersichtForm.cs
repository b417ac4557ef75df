/*
 * Declares a form class whose empty constructor adds nothing to its base class.
 */
using System.Windows.Forms;

namespace LANNENO.UI.Winforms.UI.Forms.Zaehlerstandseingabe;

public class RechnungsuebersichtForm : ExternalJwtAuthenticatedApplication
{
    public RechnungsuebersichtForm()
    {
    }
}
