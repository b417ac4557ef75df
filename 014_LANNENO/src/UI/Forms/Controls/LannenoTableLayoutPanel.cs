/*
 * Subclasses TableLayoutPanel and adds no behavior; its constructor is empty.
 */
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoTableLayoutPanel : TableLayoutPanel
    {
        public LannenoTableLayoutPanel()
        {
        }
    }
}
