/*
 * Subclasses the WinForms Button with no added behaviour yet.
 */
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoButton : Button
    {
        public LannenoButton()
        {
        }
    }
}
