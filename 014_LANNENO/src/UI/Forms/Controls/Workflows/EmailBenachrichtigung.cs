using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.EmailBenachrichtigung;
using lanneno.Data.Repositories.EmailBenachrichtigung;
using Telerik.WinControls.UI;

namespace lanneno.UI.Forms.Controls.Workflows
{
    /// <summary>
    /// One row of frmEmailBenachrichtigungErfassen: a recipient group and the notification text
    /// sent to it. Editing either marks the row Changed; Löschen hides the row and marks it
    /// Changed, so that the form deletes it on saving.
    /// </summary>
    public class EmailBenachrichtigung : UserControl
    {
        private RadDropDownList EmpfaengerRadDropDownList;
        private RadTextBox BenachrichtigungRadTextBox;
        private RadButton LoeschenRadButton;
        private bool _loading;

        public EmailBenachrichtigung(EmpfaengerBenachrichtigung empfaengerBenachrichtigung)
        {
            EmpfaengerBenachrichtigung = empfaengerBenachrichtigung ?? throw new ArgumentNullException(nameof(empfaengerBenachrichtigung));
            InitializeComponent();

            _loading = true;
            try
            {
                EmpfaengerRadDropDownList.DisplayMember = "Beschreibung";
                EmpfaengerRadDropDownList.ValueMember = "ID";
                EmpfaengerRadDropDownList.DataSource = EmpfaengerRepository.GetEmpfaenger();
                // A row without a group (IDEmpfaenger 0) starts with nothing selected.
                EmpfaengerRadDropDownList.SelectedIndex = -1;
                if (EmpfaengerBenachrichtigung.IDEmpfaenger != 0)
                    EmpfaengerRadDropDownList.SelectedValue = EmpfaengerBenachrichtigung.IDEmpfaenger;
                BenachrichtigungRadTextBox.Text = EmpfaengerBenachrichtigung.Benachrichtigung;
            }
            finally
            {
                _loading = false;
            }
        }

        #region Properties

        public EmpfaengerBenachrichtigung EmpfaengerBenachrichtigung { get; }

        /// <summary>
        /// A row not yet saved has ID 0.
        /// </summary>
        public bool IsNewRow => EmpfaengerBenachrichtigung.ID == 0;

        public bool Changed { get; set; }

        /// <summary>
        /// The description of the chosen recipient group, or an empty string.
        /// </summary>
        public string EmpfaengerBeschreibungSelected => (EmpfaengerRadDropDownList.SelectedItem?.DataBoundItem as Empfaenger)?.Beschreibung ?? string.Empty;

        #endregion Properties

        #region Events

        private void EmpfaengerRadDropDownList_SelectedValueChanged(object sender, EventArgs e)
        {
            if (_loading)
                return;
            EmpfaengerBenachrichtigung.IDEmpfaenger = (EmpfaengerRadDropDownList.SelectedItem?.DataBoundItem as Empfaenger)?.ID ?? 0;
            Changed = true;
        }

        private void BenachrichtigungRadTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_loading)
                return;
            EmpfaengerBenachrichtigung.Benachrichtigung = BenachrichtigungRadTextBox.Text;
            Changed = true;
        }

        private void LoeschenRadButton_Click(object sender, EventArgs e)
        {
            Visible = false;
            Changed = true;
        }

        #endregion Events

        private void InitializeComponent()
        {
            EmpfaengerRadDropDownList = new RadDropDownList();
            BenachrichtigungRadTextBox = new RadTextBox();
            LoeschenRadButton = new RadButton();
            SuspendLayout();
            // 
            // EmpfaengerRadDropDownList
            // 
            EmpfaengerRadDropDownList.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            EmpfaengerRadDropDownList.Location = new Point(3, 3);
            EmpfaengerRadDropDownList.Name = "EmpfaengerRadDropDownList";
            EmpfaengerRadDropDownList.Size = new Size(340, 20);
            EmpfaengerRadDropDownList.TabIndex = 0;
            EmpfaengerRadDropDownList.SelectedValueChanged += EmpfaengerRadDropDownList_SelectedValueChanged;
            // 
            // LoeschenRadButton
            // 
            LoeschenRadButton.Location = new Point(349, 3);
            LoeschenRadButton.Name = "LoeschenRadButton";
            LoeschenRadButton.Size = new Size(88, 22);
            LoeschenRadButton.TabIndex = 2;
            LoeschenRadButton.Text = "Löschen";
            LoeschenRadButton.Click += LoeschenRadButton_Click;
            // 
            // BenachrichtigungRadTextBox
            // 
            BenachrichtigungRadTextBox.Location = new Point(3, 29);
            BenachrichtigungRadTextBox.Multiline = true;
            BenachrichtigungRadTextBox.Name = "BenachrichtigungRadTextBox";
            BenachrichtigungRadTextBox.Size = new Size(434, 60);
            BenachrichtigungRadTextBox.TabIndex = 1;
            BenachrichtigungRadTextBox.TextChanged += BenachrichtigungRadTextBox_TextChanged;
            // 
            // EmailBenachrichtigung
            // 
            Controls.Add(EmpfaengerRadDropDownList);
            Controls.Add(BenachrichtigungRadTextBox);
            Controls.Add(LoeschenRadButton);
            Name = "EmailBenachrichtigung";
            Size = new Size(440, 92);
            ResumeLayout(false);
        }
    }
}
