/*
 * Veils a check box by hiding it completely, setting Visible to false.
 */
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Extender.DataProtection.ControlVeilings
{
    public class CheckBoxVeiling : IControlVeiling
    {
        public void Disguise(Control control)
        {
            control.Visible = false;
        }
    }
}
