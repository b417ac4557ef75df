/*
 * Veils a text box by disabling it and adding a panel of its size as a child control, holding a
 * 10-point label; each call adds another panel.
 */
using System.Windows.Forms;
using System.Drawing;

namespace lanneno.UI.Forms.Controls.Extender.DataProtection.ControlVeilings
{
    public class TextBoxVeiling : IControlVeiling
    {
        public void Disguise(Control control)
        {
            control.Enabled = false;

            Panel panel = new Panel { Size = control.Size };
            Label lbl = new Label();

            lbl.Font = new Font(lbl.Font.FontFamily, 10f);
            lbl.Text = " 👁 ";

            panel.Controls.Add(lbl);
            control.Controls.Add(panel);
        }
    }
}
