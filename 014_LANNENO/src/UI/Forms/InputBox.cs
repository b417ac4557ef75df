using System;
using System.Drawing;
using System.Windows.Forms;

namespace lanneno.UI.Forms
{
    /// <summary>
    /// Asks for one line of text, like the Visual Basic InputBox: prompt, title, default text and
    /// an optional screen position (-1 keeps the centred position). OK keeps the typed text in
    /// Response; Cancel leaves Response empty.
    /// </summary>
    public class InputBox : Form
    {
        private Label PromptLabel;
        private TextBox ResponseTextBox;
        private Button OkButton;
        private Button CancelButton_;

        public InputBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// usePasswordChar hides the typed characters (every caller passes false).
        /// </summary>
        public InputBox(string prompt, string title, bool usePasswordChar, string defaultResponse, int xPos = -1, int yPos = -1) : this()
        {
            PromptLabel.Text = prompt;
            Text = title;
            ResponseTextBox.UseSystemPasswordChar = usePasswordChar;
            ResponseTextBox.Text = defaultResponse;
            if (xPos >= 0 && yPos >= 0)
            {
                StartPosition = FormStartPosition.Manual;
                Location = new Point(xPos, yPos);
            }
        }

        public string Response { get; private set; } = string.Empty;

        /// <summary>
        /// The most characters that can be typed.
        /// </summary>
        public int InputMaxLength
        {
            get => ResponseTextBox.MaxLength;
            set => ResponseTextBox.MaxLength = value;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            Response = ResponseTextBox.Text;
            DialogResult = DialogResult.OK;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            Response = string.Empty;
            DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            PromptLabel = new Label();
            ResponseTextBox = new TextBox();
            OkButton = new Button();
            CancelButton_ = new Button();
            SuspendLayout();
            // 
            // PromptLabel
            // 
            PromptLabel.Location = new Point(12, 9);
            PromptLabel.Name = "PromptLabel";
            PromptLabel.Size = new Size(360, 40);
            // 
            // ResponseTextBox
            // 
            ResponseTextBox.Location = new Point(12, 52);
            ResponseTextBox.Name = "ResponseTextBox";
            ResponseTextBox.Size = new Size(360, 20);
            ResponseTextBox.TabIndex = 0;
            // 
            // OkButton
            // 
            OkButton.Location = new Point(216, 82);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(75, 23);
            OkButton.TabIndex = 1;
            OkButton.Text = "OK";
            OkButton.Click += OkButton_Click;
            // 
            // CancelButton_
            // 
            CancelButton_.Location = new Point(297, 82);
            CancelButton_.Name = "CancelButton_";
            CancelButton_.Size = new Size(75, 23);
            CancelButton_.TabIndex = 2;
            CancelButton_.Text = "Abbrechen";
            CancelButton_.Click += CancelButton_Click;
            // 
            // InputBox
            // 
            AcceptButton = OkButton;
            CancelButton = CancelButton_;
            ClientSize = new Size(384, 115);
            Controls.Add(PromptLabel);
            Controls.Add(ResponseTextBox);
            Controls.Add(OkButton);
            Controls.Add(CancelButton_);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InputBox";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
