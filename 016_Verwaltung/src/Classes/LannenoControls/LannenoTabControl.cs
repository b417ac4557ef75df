/*
 * TabControl subclass whose constructor only calls the base constructor.
 */
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoTabControl : TabControl
    {
        public LannenoTabControl() : base()
        {
        }
    }
}
