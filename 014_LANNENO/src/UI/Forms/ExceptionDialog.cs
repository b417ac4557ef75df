/*
 * Shows an exception to the user together with the software version, a log path and an optional
 * screenshot, and lets each be copied or the screenshot saved as PNG. The constructor stores the
 * inputs and sets up the screenshot controls at once. Load fills the text fields, and Shown moves
 * focus to the close button. The dialog owns the screenshot object and disposes it when the form
 * closes. Clicking the icon starts a timer that makes the icon and the headings blink.
 */
using lanneno.Graphics;
using lanneno.Manager;
using lanneno.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace lanneno.UI.Forms
{
    public partial class ExceptionDialog : Form
    {
        #region Initialisierung / Deinitialisierung

        private readonly Exception _exception;
        private readonly string _assemblyVersion;
        private readonly Screenshot _screenshot;
        /// <summary>
        /// Starts true, so the first timer tick switches to the blue state.
        /// </summary>
        private bool _alertLightRed = true;
        private readonly string loggerName;
        private readonly string applicationName;
        /// <summary>
        /// These labels are recoloured together with the icon on each timer tick.
        /// </summary>
        private readonly List
                          <Label> _flashingLabels;

        public ExceptionDialog(Exception exception, string assemblyVersion, Screenshot screenshot, string loggerName, string applicationName)
        {
            // Must run first, because the label list and ReadDataScreenshot both use the controls
            // it creates.
            InitializeComponent();
            _exception = exception;
            _assemblyVersion = assemblyVersion;
            _screenshot = screenshot;
            this.loggerName = loggerName;
            this.applicationName = applicationName;
            _flashingLabels = new[] { ÜberschriftLabel, UnterüberschriftLabel, DetailsLabel, ScreenshotLabel, SoftwareversionTitelLabel, SoftwareversionLabel, NLogPfadTitelLabel }.ToList();

            ReadDataScreenshot();
        }
        #endregion

        #region Screenshot

        private void ReadDataScreenshot()
        {
            var dataExist = (_screenshot != null);
            ScreenshotKopierenButton.Enabled = dataExist;
            ScreenshotSpeichernButton.Enabled = dataExist;

            // A null screenshot disables both screenshot buttons and shows a placeholder image.
            // Disabling the buttons keeps their click handlers from reaching _screenshot.Image.
            ScreenshotPictureBox.Image = dataExist ? _screenshot.Image : Resources.screenshotError;
        }
        #endregion

        #region Ereignishandler

        private void DetailsKopierenButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Clipboard.SetText(_exception.ToString());
        }

        private void ScreenshotKopierenButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Clipboard.SetImage(_screenshot.Image);
        }

        private void ScreenshotSpeichernButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = "Portable Network Graphics (*.png)|*.png";
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    _screenshot.Image.Save(dialog.FileName);
                    MessageBoxLanneno.ShowInfoMessage("Screenshot erfolgreich gespeichert!");
                }
            }
        }

        private void IconPictureBox_Click(object sender, EventArgs e)
        {
            AlertLightTimer.Enabled = true;
        }

        private void AlertLightTimer_Tick(object sender, EventArgs e)
        {
            // Each tick, 200 ms apart as set in the designer, flips the state and swaps the icon
            // image and the colour of every flashing label together.
            if (_alertLightRed)
            {
                IconPictureBox.Image = Resources.alertLight_blue;
                _flashingLabels.ForEach(l => l.ForeColor = System.Drawing.Color.FromArgb(43, 74, 249));
                _alertLightRed = false;
            }
            else
            {
                IconPictureBox.Image = Resources.alertLight_red;
                _flashingLabels.ForEach(l => l.ForeColor = System.Drawing.Color.FromArgb(249, 62, 43));
                _alertLightRed = true;
            }
        }

        private void PfadKopierenRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Clipboard.SetText(this.NlogPfadRadTextBox.Text);
        }
        #endregion

        #region Form Ereignishandler
        private void Form_Load(object sender, EventArgs e)
        {
            ExceptionTextBox.Text = _exception.ToString();
            SoftwareversionLabel.Text = _assemblyVersion;
            // Plain string concatenation with one backslash added. For a base directory C:\App\,
            // logger name logs and application name x, this gives C:\App\logs\x.
            NlogPfadRadTextBox.Text = AppDomain.CurrentDomain.BaseDirectory + loggerName + "\\" + applicationName; 
        }

        private void Form_Shown(object sender, EventArgs e)
        {
            // Focus starts on the close button instead of the first tab stop, so pressing Enter
            // closes the dialog.
            SchließenButton.Focus();
        }

        private void Form_Closed(object sender, FormClosedEventArgs e)
        {
            // Null-conditional because the dialog may have been created without a screenshot.
            _screenshot?.Dispose();
        }
        #endregion
    }
}
