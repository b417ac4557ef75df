/*
 * A button that creates and owns its own ToolTip, so hover text can be set through ToolTipText and
 * a one-off tip can be shown with ShowToolTip.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoButton : Button
    {
        public LannenoButton()
        {
            ToolTip = new ToolTip();
        }

        [Category("Behavior")]
        [Description("Referenz aud das ToolTip-Steuerelement welches diesem Steuerelement zugewiesen ist.")]
        [DisplayName("ToolTip")]
        private ToolTip ToolTip { get; set; }

        /// <summary>
        /// The icon and title are set on the button's single ToolTip, so they also apply to the
        /// hover text until they are changed again. The message stays visible for the given
        /// milliseconds, 5000 by default.
        /// </summary>
        public void ShowToolTip(string message, string title = null, ToolTipIcon icon = ToolTipIcon.None, int milliseconds = 5000)
        {
            ToolTip.ToolTipIcon = icon;
            ToolTip.ToolTipTitle = title;
            ToolTip.Show(message, this, milliseconds);
        }

        private string toolTipText;

        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", "System.Drawing.Design.UITypeEditor")]
        public string ToolTipText
        {
            get => toolTipText;
            // Each assignment registers the new text with the ToolTip, so it replaces the previous
            // hover text.
            set
            {
                toolTipText = value;

                ToolTip.SetToolTip(this, toolTipText);
            }
        }
    }
}
