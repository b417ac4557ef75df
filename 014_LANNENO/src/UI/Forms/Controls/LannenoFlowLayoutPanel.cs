/*
 * Subclasses FlowLayoutPanel without adding behavior; the constructor only calls base.
 */
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    class LannenoFlowLayoutPanel : FlowLayoutPanel
    {
        public LannenoFlowLayoutPanel() : base() { }
    }
}
