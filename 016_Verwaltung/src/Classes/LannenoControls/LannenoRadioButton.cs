/*
 * RadioButton subclass whose constructor only calls the base constructor.
 */
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
        public class LannenoRadioButton : RadioButton
        {
            public LannenoRadioButton() : base()
            {
            }
        }
}
