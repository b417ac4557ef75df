/*
 * Declares a form that adds nothing of its own, so all its behavior comes from
 * ExternalJwtAuthenticatedApplication.
 */
using lanneno.Data.Entities.FirstSale;
using lanneno.Manager;
using Newtonsoft.Json;

namespace LANNENO.UI.Winforms.UI.Forms.BonitaetsCenter;

public class BonitaetscenterForm : ExternalJwtAuthenticatedApplication
{

    public BonitaetscenterForm()
    {
    }
}
