/*
 * Panel subclass whose constructor only calls the base constructor.
 */
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
   public  class LannenoPanel : Panel
    {
        public LannenoPanel() : base()
        {
        }
    }
}
