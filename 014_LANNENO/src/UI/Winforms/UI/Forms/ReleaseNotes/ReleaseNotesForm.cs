/*
 * Shows the published release notes for one software product. On load, ReadData binds the list of
 * releases, sorted newest version first, and ShowReleases then renders the notes of the selected
 * release as formatted rich text. The changeIntern flag is set while the list is bound, so any
 * selection change raised by binding is ignored, and Load calls ShowReleases once instead. Escape
 * pressed in the form or either control closes the dialog, and clicked links open through the
 * shell.
 */
using lanneno.Data.ReleaseHandler;
using lanneno.Data.Repositories.ReleaseNotes;
using lanneno.Extensions;
using NaturalSort.Extension;
using lanneno.Rollen;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LANNENO.UI.Winforms.UI.Forms.ReleaseNotes
{
    public partial class ReleaseNotesForm : Form
    {
        /// <summary>
        /// Font sizes in points: 11 for note headings, 10 for body text.
        /// </summary>
        private const int SizeUeberschrift = 11;
        private const int SizeRegular = 10;
        private readonly ReleaseSoftware software;

        private readonly RollenManager rollenManager;

        /// <summary>
        /// True while ReadData rebinds the list; it tells lst_releases_SelectedIndexChanged to skip
        /// rendering.
        /// </summary>
        private bool changeIntern;
        private readonly FontFamily fontFamily = new FontFamily("Segoe UI");

        public ReleaseNotesForm(ReleaseSoftware software)
        {
            InitializeComponent();
            this.software = software;
            rollenManager = new RollenManager();
        }

        private bool ReadData()
        {
            // Saves the old value and restores it in finally, so a nested call or an exception
            // cannot leave the flag stuck on.
            bool save_changeIntern = changeIntern; 
            changeIntern = true;
            try
            {
                var matches = ReleaseRepository.Current.GetPublishedReleases(software);
                if (matches is null || !matches.Any())
                {
                    // The list stays unbound, and Load then skips ShowReleases, because there
                    // would be no SelectedValue to query.
                    return false;
                }
                // Natural sort puts version "1.10" before "1.9" when descending. Releases with
                // equal versions are ordered by creation date, oldest first.
                matches = matches
                    .OrderByDescending(v => v.Version, StringComparer.Ordinal.WithNaturalSort())
                    .ThenBy(v => v.CreateDate).ToList();
                lst_releases.DataSource = matches;
                lst_releases.DisplayMember = "Version";
                lst_releases.ValueMember = "IdRelease";
            }
            finally
            {
                changeIntern = save_changeIntern;
            }
            return true;
        }

        private void ShowReleases()
        {
            txt_notes.Text = "";

            // SelectedValue holds the IdRelease chosen through ValueMember. Results are limited to
            // this form's software.
            var dt = ReleaseNotesRepository.Get(lst_releases.SelectedValue.ToLong(), !rollenManager.HatRolle(Rolle.Erweiterte_ReleaseNotes), new System.Collections.Generic.List<ReleaseSoftware> { software });

            txt_notes.DeselectAll();
            txt_notes.SuspendLayout();

            if (dt.Any())
            {
                foreach (var note in dt)
                {
                    // SelectionFont is set before each AppendText, so the appended text takes that
                    // font. If ErstelltAm is null, the heading ends in "()".
                    txt_notes.SelectionFont = new(fontFamily, SizeUeberschrift, FontStyle.Bold | FontStyle.Underline);
                    txt_notes.AppendText(note.Titel + " (" + note.ErstelltAm?.ToString("dd.MM.yyy") + ")" + Environment.NewLine);

                    txt_notes.SelectionFont = new(fontFamily, SizeRegular, FontStyle.Regular);
                    txt_notes.AppendText(note.Beschreibung + Environment.NewLine + Environment.NewLine);

                    if (rollenManager.HatRolle(Rolle.ReleaseNotesTicketReferenzAnzeigen) && !string.IsNullOrEmpty(note.TicketRef))
                    {
                        txt_notes.SelectionFont = new(fontFamily, SizeRegular, FontStyle.Regular);
                        txt_notes.AppendText("Stackfield-Ticket: " + note.TicketRef + Environment.NewLine + Environment.NewLine);
                    }
                }
            }
            else
            {
                // If the release has no visible notes, a generic placeholder note is shown
                // instead.
                txt_notes.SelectionFont = new(fontFamily, SizeUeberschrift, FontStyle.Bold | FontStyle.Underline);
                txt_notes.AppendText("Release Note" + Environment.NewLine);

                txt_notes.SelectionFont = new(fontFamily, SizeRegular, FontStyle.Regular);
                txt_notes.AppendText("Optimierungen einzelner Funktionen." + Environment.NewLine + Environment.NewLine);
            }

            // The appends leave the caret at the end, so this scrolls the view back to the first
            // note.
            txt_notes.SelectionStart = 0;
            txt_notes.ScrollToCaret();
            txt_notes.ResumeLayout();
        }

        private void CloseOnEscape(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        #region Events Formular

        private void ReleaseNotes_Load(object sender, EventArgs e)
        {
            if (!ReadData())
            {
                return;
            }

            ShowReleases();
        }

        private void ReleaseNotes_KeyDown(object sender, KeyEventArgs e)
        {
            // The wait cursor is set on every key press, not only on Escape.
            Cursor.Current = Cursors.WaitCursor;
            CloseOnEscape(e);
        }

        #endregion

        #region Events Steuerelemente

        private void lst_releases_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (changeIntern)
            {
                return;
            }

            ShowReleases();
        }

        private void txt_notes_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // UseShellExecute lets the link text open with its registered default handler, such as
            // the browser.
            Process.Start(new ProcessStartInfo(e.LinkText) { UseShellExecute = true });
        }


        #endregion
    }
}
