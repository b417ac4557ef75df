/*
 * Wraps WinForms message boxes with a fixed German caption and icon for each kind of message:
 * error, hint, info, question and warning. The flexible variants show the text through
 * UI.FlexibleMessageBox with an owner window. They return DialogResult.None without showing
 * anything when the text is null or whitespace, and trim it otherwise. The list overloads first
 * merge the messages with SummarizeMessages into a bulleted block under a fixed heading, and an
 * empty merge also yields DialogResult.None. The other methods return the button the user pressed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;

namespace lanneno.Manager
{
    public static class MessageBoxLanneno
    {
        // Fehler
        public static DialogResult ShowErrorMessage(string message)
        {
            // MessageBoxIcon.Hand is the stop or error icon.
            return MessageBox.Show(message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
        // Hinweis
        public static DialogResult ShowExclamationMessage(string message)
        {
            return MessageBox.Show(message, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        // Info
        public static DialogResult ShowInfoMessage(string message)
        {
            return MessageBox.Show(message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        // Frage
        public static DialogResult ShowQuestionMessage(string message)
        {
            // With YesNo buttons the result is DialogResult.Yes or DialogResult.No, which callers
            // compare against.
            return MessageBox.Show(message, "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        // Frage
        public static DialogResult ShowQuestionMessage(string message, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(message, "Frage", MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultButton);
        }
        // Frage
        public static DialogResult ShowQuestionMessage(string message, MessageBoxButtons boxButtons)
        {
            // This overload lets the caller pick other buttons, such as YesNoCancel, while the
            // caption and icon stay fixed.
            return MessageBox.Show(message, "Frage", boxButtons, MessageBoxIcon.Question);
        }
        // Frage
        public static DialogResult ShowQuestionMessage(string message, MessageBoxButtons boxButtons, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(message, "Frage", boxButtons, MessageBoxIcon.Question, defaultButton);
        }
        // Warnung
        public static DialogResult ShowWarningMessage(string message)
        {
            // Uses the same icon as ShowExclamationMessage, so only the caption tells the two
            // apart.
            return MessageBox.Show(message, "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static DialogResult ShowFlexibleWarningMessage(IWin32Window owner, List<string> messages)
        {
            var messageToShow = SummarizeMessages(messages);

            // A null result means the list held no entry with visible text.
            if (messageToShow == null)
            {
                return DialogResult.None;
            }

            // Trim strips whitespace left at either end of the merged text, for example a blank
            // entry appended last.
            return UI.FlexibleMessageBox.Show(owner, messageToShow.Trim(), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static DialogResult ShowFlexibleWarningMessage(IWin32Window owner, string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return DialogResult.None;
            }

            return UI.FlexibleMessageBox.Show(owner, message.Trim(), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static DialogResult ShowFlexibleWarningMessage(IWin32Window owner, string message, MessageBoxButtons buttons)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return DialogResult.None;
            }

            return UI.FlexibleMessageBox.Show(owner, message.Trim(), "Hinweis", buttons, MessageBoxIcon.Exclamation);
        }
        // Fehler
        public static DialogResult ShowFlexibleErrorMessage(IWin32Window owner, List<string> messages)
        {
            var messageToShow = SummarizeMessages(messages);

            if (messageToShow == null)
            {
                return DialogResult.None;
            }

            return UI.FlexibleMessageBox.Show(owner, messageToShow.Trim(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static DialogResult ShowFlexibleErrorMessage(IWin32Window owner, string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return DialogResult.None;
            }

            return UI.FlexibleMessageBox.Show(owner, message.Trim(), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        // Information
        public static DialogResult ShowFlexibleInfoMessage(IWin32Window owner, string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return DialogResult.None;
            }

            return UI.FlexibleMessageBox.Show(owner, message.Trim(), "Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Merges the messages into one text. For example, ["Name fehlt", "", "PLZ ungültig"] gives
        /// the heading, a newline, then "\r\n • Name fehlt\r\n • PLZ ungültig", so a blank line
        /// sits between the heading and the first bullet.
        /// </summary>
        private static string? SummarizeMessages(List<string> messages)
        {
            var sb = new StringBuilder();

            // A null list throws NullReferenceException here, because foreach enumerates it
            // directly.
            foreach (var message in messages)
            {
                if (!string.IsNullOrWhiteSpace(message))
                {
                    sb.Append(Environment.NewLine + " • " + message);
                }
                else
                {
                    // Blank entries get no bullet and are appended unchanged; a null entry adds
                    // nothing.
                    sb.Append(message);
                }
            }

            // The builder is empty or whitespace only when every entry was blank, and then the
            // caller shows no box.
            if (string.IsNullOrWhiteSpace(sb.ToString()))
            {
                return null;
            }

            // The heading is inserted only after the emptiness check, so a blank list yields null
            // and never a bare heading.
            sb.Insert(0, "Bitte prüfen Sie folgende Daten:" + Environment.NewLine);
            return sb.ToString();
        }
    }
}
