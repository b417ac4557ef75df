namespace lanneno.UI.Winforms.UI.Forms.Controls.CombinedControls
{
    using System.Windows.Forms;

    /// <summary>
    /// Durchsuchbare ComboBox mit je einem Button links und rechts.
    /// </summary>
    public partial class LannenoComboBoxAndButtons : UserControl
    {
        /// <summary>
        /// Buttons and combo box are public so the host can configure them.
        /// </summary>
        public LannenoComboBoxAndButtons()
        {
            this.InitializeComponent();
        }
    }
}
