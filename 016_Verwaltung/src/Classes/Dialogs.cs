/*
 * Builds a small modal input form at runtime (a text box with OK and Cancel buttons) and hands the
 * edited text back through the ref parameter. While the form is open, every key press in the box
 * is uppercased and then checked against a regular expression. That pattern is passed to the
 * handler through a static field, which is set before the form is shown and cleared after it
 * closes, so only one filter is active at a time.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Klasse für eingebundene Dialocge füe Telerik
    /// </summary>
    public static class Dialogs
    {
        /// <summary>
        /// Pattern read by KeyPressEventHandlers while a dialog is open; an empty string switches
        /// filtering off.
        /// </summary>
        private static string _allowedCharsRegExp = "";

        public static DialogResult ShowInputDialog(ref string input, string Title, int MaxLength = 32000, string allowedCharsRegExp = "")
        {
            _allowedCharsRegExp = allowedCharsRegExp;

            System.Drawing.Size size = new System.Drawing.Size(250, 70);
            Form inputBox = new Form();

            inputBox.FormBorderStyle = FormBorderStyle.FixedDialog;
            inputBox.ClientSize = size;
            inputBox.Text = Title;
            inputBox.StartPosition = FormStartPosition.CenterParent;

            LannenoTextBox textBox = new LannenoTextBox();
            textBox.Size = new System.Drawing.Size(size.Width - 10, 23);
            textBox.Location = new System.Drawing.Point(5, 5);
            textBox.Text = input;
            textBox.MaxLength = MaxLength;

            textBox.KeyPress += new KeyPressEventHandler(KeyPressEventHandlers);

            inputBox.Controls.Add(textBox);

            Button okButton = new Button();
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(75, 23);
            okButton.Text = "&OK";
            // With a width of 250, OK starts at x = 90 and Cancel at x = 170; each is 75 wide,
            // leaving a 5-pixel gap between them and a 5-pixel right margin.
            okButton.Location = new System.Drawing.Point(size.Width - 80 - 80, 39);
            inputBox.Controls.Add(okButton);

            Button cancelButton = new Button();
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(75, 23);
            cancelButton.Text = "&Abbrechen";
            cancelButton.Location = new System.Drawing.Point(size.Width - 80, 39);
            inputBox.Controls.Add(cancelButton);

            inputBox.AcceptButton = okButton;
            inputBox.CancelButton = cancelButton;

            // Blocks until a button closes the form; Enter and Esc trigger the Accept and Cancel
            // buttons set above.
            DialogResult result = inputBox.ShowDialog();
            // The text is copied back even on Cancel, so callers must check the returned result
            // before using input.
            input = textBox.Text;

            textBox.KeyPress -= new KeyPressEventHandler(KeyPressEventHandlers);

            _allowedCharsRegExp = "";
            return result;
        }

        private static void KeyPressEventHandlers(object sender, KeyPressEventArgs e)
        {
            // Uppercasing happens before the regex test, so the pattern sees uppercase letters;
            // for example, with "[A-Z]" a typed "a" passes as "A".
            e.KeyChar = Convert.ToChar(e.KeyChar.ToString().ToUpper());

            // Backspace skips the filter so deleting always works.
            if (e.KeyChar.ToString() == "\b") //Backspace
                return;

            if (_allowedCharsRegExp == "")
                return;

            if (!Regex.IsMatch(e.KeyChar.ToString(), _allowedCharsRegExp))
            {
                // A rejected character is replaced by the character with code 0, since Keys.None
                // has the value 0.
                e.KeyChar = Convert.ToChar(Keys.None);
            }
        }
    }
}
