/*
 * Label subclass whose constructor only calls the base constructor.
 */
using System.Windows.Forms;

namespace Verwaltung.Classes.LannenoControls
{
   public class LannenoLabel : Label
    {
       public LannenoLabel() : base()

       {

       }

    }
}
