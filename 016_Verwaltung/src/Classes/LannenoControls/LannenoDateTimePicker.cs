/*
 * DateTimePicker subclass; its empty constructor adds no behaviour to the base.
 */
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoDateTimePicker : DateTimePicker
    {
        public LannenoDateTimePicker()
        {
        }
    }
}
