/*
 * Shows the given log text in a read-only multiline box; the close button, or Escape through
 * KeyPreview, closes the dialog.
 */
using System;
using System.Windows.Forms;
using LANNENO.UI.Winforms.Properties;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Import
{
    public partial class ImportLogForm : Form
    {
        public ImportLogForm(string logText)
        {
            this.InitializeComponent();
            this.LogTextBox.Text = logText;
        }
        private void SchließenButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }
        /// <summary>
        /// Sets the selection length to zero once the form is visible, so no text is left selected
        /// when the log appears.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            this.LogTextBox.SelectionLength = 0;
        }
    }
}
