/*
 * Shows a checkbox that switches the e-mail notification for contract implementation on or off,
 * and a button that opens the recipient dialog for the current AbnahmestellenView list. The
 * checkbox state is exposed as Activated and passes through that dialog, which can change it.
 * Checkbox changes are forwarded to subscribers through EMailVertraglicheUmsetzungCheckedChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using lanneno.Data.Entities.AS.Views;

namespace lanneno.UI.Forms.Controls.Workflows
{
    public partial class EMailBenachrichtigungVertraglicheUmsetzung : UserControl
    {


        public EMailBenachrichtigungVertraglicheUmsetzung()
        {
            InitializeComponent();
        }

        #region Events

        /// <summary>
        /// Innstanz von AbnahmestellenView
        /// </summary>
        [Browsable(false)]
        public List<AbnahmestellenView> AbnahmestellenView { get; set; }

        [Browsable(true)][Category("Action")][Description("Tritt ein, wenn die Eigenschaft 'Check' geändert wird")]
        public event EventHandler EMailVertraglicheUmsetzungCheckedChanged;

        private void BenachrichtigungRadButton_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The dialog gets the checkbox state before it is shown and writes its result back
            // afterwards. A save there can therefore tick or clear the checkbox, and that raises
            // the forwarded CheckedChanged event.
            using(var a = new frmEmailBenachrichtigungErfassen(AbnahmestellenView))
            {
                a.Activated = Activated;
                a.ShowDialog(this);
                Activated = a.Activated;
            }
        }


        private void EMailVertraglicheUmsetzungCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            EMailVertraglicheUmsetzungCheckedChanged?.Invoke(this, e);
        }




        #endregion // Events

        #region Eigenschaft

        /// <summary>
        /// Ist die Checkbox für die E-Mail Benachrichtigung aktiviert.
        /// </summary>
        public bool Activated
        {
            get => EMailVertraglicheUmsetzungCheckBox.Checked;
            set => EMailVertraglicheUmsetzungCheckBox.Checked = value;
        }
        #endregion // Eigenschaft

    }
}
