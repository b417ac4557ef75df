using System.Windows.Forms;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Inserting a text block into a mail text (frmEmailClient): the text goes in at the caret, the text around it
    /// stays, and the caret ends behind the inserted text.
    /// </summary>
    internal static class RichTextBoxInsertExtensions
    {
        public static void InsertTextAtSelectedIndex(this RichTextBox richTextBox, string text)
        {
            if (string.IsNullOrEmpty(text))
                return;

            int index = richTextBox.SelectionStart;
            richTextBox.Text = richTextBox.Text.Insert(index, text);
            richTextBox.SelectionStart = index + text.Length;
            richTextBox.SelectionLength = 0;
        }
    }
}
