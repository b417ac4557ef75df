/*
 * SplitContainer subclass whose constructor only calls the base constructor.
 */
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
    public class LannenoSplitContainer :SplitContainer
    {
        public LannenoSplitContainer() : base()
        { 
       }
    }
}
