/*
 * A pair of OK and Abbrechen buttons filling a user control. Each click first stores the matching
 * DialogResult, then raises OkClicked or CancelClicked, then the control's own Click event.
 */
using lanneno.Properties;
using System;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    [System.ComponentModel.DefaultEvent("Click")]
    public partial class LannenoDialogButtons : UserControl
    {
        #region Constructor

        public LannenoDialogButtons()
        {
            InitializeComponent();
            // Overrides the designer's top docking so the button row fills the whole control.
            lannenoTableLayoutPanel1.Dock = DockStyle.Fill;

            // These run after the designer's handlers on the same buttons, so DialogResult is
            // already set when OkClicked or CancelClicked fires.
            btnOK.Click += OnOkClicked;
            btnCancel.Click += OnCancelClicked;
        }
        #endregion Constructor

        #region Properties
        public DialogResult DialogResult
        {
            get;
            set;
        }
        #endregion Properties

        #region Public methods
        public void Arrange(Form frm)
        {
            // Keeps a 40-pixel margin from the form's right and bottom edges. For an 800×600 form
            // and a 220×50 control, Left becomes 540 and Top 510.
            Left = frm.Width - Width - 40;
            Top = frm.Height - Height - 40;
        }
        #endregion Public methods

        #region Events

        public event EventHandler OkClicked;

        public event EventHandler CancelClicked;
        #endregion Events

        #region Private Methods

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void OnCancelClicked(object sender, EventArgs e)
        {
            CancelClicked?.Invoke(this, new EventArgs());
            // Also raises Click, which is the default event, so one handler can serve both buttons
            // and then read DialogResult.
            OnClick(new EventArgs());
        }

        private void OnOkClicked(object sender, System.EventArgs e)
        {
            OkClicked?.Invoke(this, new EventArgs());
            OnClick(new EventArgs());
        }
        #endregion Private Methods
    }
}
