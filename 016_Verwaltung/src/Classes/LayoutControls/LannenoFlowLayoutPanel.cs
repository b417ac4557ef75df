/*
 * FlowLayoutPanel subclass, internal to the assembly, adding no behaviour beyond its base.
 */
using System.Windows.Forms;

namespace Verwaltung.Classes.LayoutControls
{
    class LannenoFlowLayoutPanel : FlowLayoutPanel
    {
        public LannenoFlowLayoutPanel() : base()
        {
        }
    }
}
