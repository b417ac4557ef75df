/*
 * Saves generated SQL script text to a file the user picks. A save dialog opens on the desktop
 * with an .sql filter. If a name was chosen, the text is written as UTF-8 and the user is offered
 * to open the folder that holds the file. If the dialog is cancelled, an exclamation message is
 * shown instead.
 */
using System;
using System.IO;

namespace LANNENO.UI.Winforms.UI.Forms.Controls.ContextMenu
{
    /// <summary>
    /// Contextmanager
    /// </summary>
    public class ContextMenuManager
    {
        /// <summary>
        /// Show SaveFileDialog
        /// </summary>
        public void ShowDialogSaveFile(string fileContent)
        {
            // Stays null when the dialog is cancelled, which leads to the error message branch
            // below.
            string filename = null;

            using (var saveFileDialog = new System.Windows.Forms.SaveFileDialog { InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Filter = "SQL-Dateien | *.sql" })
            {
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    filename = saveFileDialog.FileName;
                }
            }

            if (!string.IsNullOrWhiteSpace(filename))
            {
                // File.WriteAllText overwrites an existing file, and Encoding.UTF8 writes a
                // byte-order mark. Nothing here catches I/O exceptions, so they reach the caller.
                File.WriteAllText(filename, fileContent, System.Text.Encoding.UTF8);

                if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage("Skript wurde erfolgreich erstellt!\nSoll der Ordner geöffnet werden?") == System.Windows.Forms.DialogResult.Yes)
                {
                    // Starting a directory path lets the shell open the folder that contains the
                    // saved file.
                    System.Diagnostics.Process.Start(Path.GetDirectoryName(filename));
                }
            }
            else
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Skript konnte nicht erstellt werden.");
            }
        }
    }
}
