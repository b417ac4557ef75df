using System.Windows.Forms;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Legacy helper of the user form's rights: applies the button rights (modFunctions.ButtonRight)
    /// to every item of a tool strip.
    /// </summary>
    public class clsCommon
    {
        /// <summary>
        /// Each item of the tool strip is checked against the rights stored under the key and hidden
        /// when there is none; the rights are those of the signed-in user, which idUser names.
        /// </summary>
        public void ProcessToolStrip(ref ToolStrip toolStrip, string key, long idUser)
        {
            foreach (ToolStripItem item in toolStrip.Items)
            {
                modFunctions.ButtonRight(item, key, item.Name);
            }
        }
    }
}
