/*
 * Contract for an object that disguises a given Windows Forms control.
 */
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls.Extender.DataProtection
{
    public interface IControlVeiling
    {
        // Methods
        void Disguise(Control control);
    }
}
