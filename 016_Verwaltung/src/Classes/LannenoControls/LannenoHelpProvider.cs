/*
 * HelpProvider subclass that adds nothing beyond the base provider.
 */
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoHelpProvider : HelpProvider
    {
        public LannenoHelpProvider() : base()
        {
        }
    }
}
