/*
 * Subclasses HelpProvider, adding nothing beyond calling the base constructor.
 */
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoHelpProvider : HelpProvider
    {
        public LannenoHelpProvider() : base() { }
    }
}
