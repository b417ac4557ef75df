/*
 * Dialog that asks for an export title and a CSV or XLSX format, with an optional colour styling
 * offered only for XLSX. OK sets FileLoggingType, marks the result OK and asks
 * FileLoggingClient.CheckData to validate a test FileLog named after the title. Form_Closing then
 * keeps the dialog open if that check failed. The caller reads Titel, IsXlsx, WithTheme and
 * FileLoggingType afterwards.
 */
namespace lanneno.UI.Forms.Export
{
    using Lanneno.Api.Model.Enums.FileLogging;
    using LANNENO.UI.Winforms.Clients.FileLogging;
    using System;
    using System.Windows.Forms;
    using Lanneno.Api.Model.Requests.FileLogging;

    public partial class ExportDataInput : Form
    {
        public ExportDataInput()
        {
            this.InitializeComponent();
            // Neither format starts selected; if the user picks none, CheckData falls back to CSV
            // because IsXlsx is false.
            this.CsvRadioButton.Checked = false;
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            var titel = TitelRadTextBox.Text;

            if (this.DialogResult == DialogResult.OK)
            {
                // Cancelling the close keeps the dialog open so the title can be changed and OK
                // pressed again.
                if (!Success)
                {
                    e.Cancel = true;
                }

                Titel = titel;
            }
            else
            {
                // Any ending other than OK leaves the caller an empty title.
                Titel = "";
            }
        }

        /// <summary>
        /// Static, so one value is shared by every instance; CheckData sets it from Item1 just
        /// before each OK close.
        /// </summary>
        private static bool Success { get; set; }

        public string Titel { get; set; }

        public bool IsXlsx => XlsxRadioButton.Checked;

        public bool WithTheme => WithThemeRadCheckBox.Checked;

        public FileLoggingType FileLoggingType { get; set; }

        private void OkRadButton_Click(object sender, System.EventArgs e)
        {
            this.CheckData();
            Close();
        }

        private void AbbrechenRadButton_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void CsvRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            // Runs whenever the CSV button's state flips, which happens on each switch between the
            // two grouped buttons. For example, choosing XLSX with the theme box ticked and then
            // switching to CSV disables the box and unticks it.
            var IsChecked = XlsxRadioButton.Checked;
            WithThemeRadCheckBox.Enabled = IsChecked;

            if (WithThemeRadCheckBox.Checked)
            {
                WithThemeRadCheckBox.Checked = IsChecked;
            }
        } 

        private void CheckData()
        {
            if (IsXlsx)
            {
                FileLoggingType = FileLoggingType.Xlsx;
            }
            else
            {
                FileLoggingType = FileLoggingType.Csv;
            }
            DialogResult = DialogResult.OK;
            byte[] binaryDataView = new byte[]
            {
                32
            };
            Success = FileLoggingClient.CheckData(new FileLog
            {
                DateiName = TitelRadTextBox.Text,
                DateiBytes = binaryDataView,
                DateiLoggingType = FileLoggingType
            }).Item1;
        }
    }
}
