/*
 * A GroupBox that creates and owns a private ToolTip in its constructor. ShowToolTip pops up a
 * message with an optional title and icon for a given time. Setting ToolTipText registers hover
 * text and scales how long it stays visible to the text's length.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    public class LannenoGroupBox : GroupBox
    {
        public LannenoGroupBox() : base()
        {
            ToolTip = new ToolTip();
        }

        string toolTipText;
        [Category("Behavior")]
        [DisplayName("ToolTip"), Description("Referenz aud das ToolTip-Steuerelement welches diesem Steuerelement zugewiesen ist.")]
        private ToolTip ToolTip { get; set; }
        public void ShowToolTip(string message, string title = null, ToolTipIcon icon = ToolTipIcon.None, int milliseconds = 5000)
        {
            ToolTip.ToolTipIcon = icon;
            ToolTip.ToolTipTitle = title;
            ToolTip.Show(message, this, milliseconds);
        }

        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design", "System.Drawing.Design.UITypeEditor")]
        public string ToolTipText
        {
            get => toolTipText;
            set
            {
                // Null only resets the stored text; any text already registered with the tooltip
                // stays in place.
                if (value == null)
                {
                    toolTipText = "";
                    return;
                }
                toolTipText = value;
                ToolTip.SetToolTip(this, toolTipText);
                // Allows 75 ms per character with a 3000 ms floor, so 20 characters give 1500,
                // raised to 3000, and 100 characters give 7500.
                int ms = (toolTipText.Length * 75);
                if (ms < 3000) { ms = 3000; }
                ToolTip.AutoPopDelay = ms;
            }
        }
    }
}
