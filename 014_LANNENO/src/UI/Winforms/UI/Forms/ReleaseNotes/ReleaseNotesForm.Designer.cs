using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.ReleaseNotes
{
    partial class ReleaseNotesForm
    {
        private IContainer components;
        private ListBox lst_releases;
        private RichTextBox txt_notes;
        private RadGroupBox AenderungenRadGroupBox;
        private RadGroupBox SoftwareReleaseRadGroupBox;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lst_releases = new ListBox();
            txt_notes = new RichTextBox();
            AenderungenRadGroupBox = new RadGroupBox();
            SoftwareReleaseRadGroupBox = new RadGroupBox();
            ((ISupportInitialize)AenderungenRadGroupBox).BeginInit();
            AenderungenRadGroupBox.SuspendLayout();
            ((ISupportInitialize)SoftwareReleaseRadGroupBox).BeginInit();
            SoftwareReleaseRadGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // lst_releases
            // 
            lst_releases.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lst_releases.BorderStyle = BorderStyle.None;
            lst_releases.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lst_releases.FormattingEnabled = true;
            lst_releases.ItemHeight = 17;
            lst_releases.Location = new Point(2, 34);
            lst_releases.Name = "lst_releases";
            lst_releases.Size = new Size(175, 663);
            lst_releases.TabIndex = 1;
            lst_releases.SelectedIndexChanged += lst_releases_SelectedIndexChanged;
            lst_releases.KeyDown += ReleaseNotes_KeyDown;
            // 
            // txt_notes
            // 
            txt_notes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txt_notes.BackColor = Color.White;
            txt_notes.BorderStyle = BorderStyle.None;
            txt_notes.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt_notes.Location = new Point(2, 34);
            txt_notes.Name = "txt_notes";
            txt_notes.ReadOnly = true;
            txt_notes.Size = new Size(639, 671);
            txt_notes.TabIndex = 4;
            txt_notes.Text = "Release-Notes";
            txt_notes.LinkClicked += txt_notes_LinkClicked;
            txt_notes.KeyDown += ReleaseNotes_KeyDown;
            // 
            // AenderungenRadGroupBox
            // 
            AenderungenRadGroupBox.AccessibleRole = AccessibleRole.Grouping;
            AenderungenRadGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            AenderungenRadGroupBox.Controls.Add(txt_notes);
            AenderungenRadGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
            AenderungenRadGroupBox.HeaderText = "Änderungen";
            AenderungenRadGroupBox.Location = new Point(211, 12);
            AenderungenRadGroupBox.Name = "AenderungenRadGroupBox";
            AenderungenRadGroupBox.Size = new Size(643, 707);
            AenderungenRadGroupBox.TabIndex = 5;
            AenderungenRadGroupBox.Text = "Änderungen";
            // 
            // SoftwareReleaseRadGroupBox
            // 
            SoftwareReleaseRadGroupBox.AccessibleRole = AccessibleRole.Grouping;
            SoftwareReleaseRadGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            SoftwareReleaseRadGroupBox.Controls.Add(lst_releases);
            SoftwareReleaseRadGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
            SoftwareReleaseRadGroupBox.HeaderText = "Software Release";
            SoftwareReleaseRadGroupBox.Location = new Point(12, 12);
            SoftwareReleaseRadGroupBox.Name = "SoftwareReleaseRadGroupBox";
            SoftwareReleaseRadGroupBox.Size = new Size(179, 707);
            SoftwareReleaseRadGroupBox.TabIndex = 6;
            SoftwareReleaseRadGroupBox.Text = "Software Release";
            // 
            // ReleaseNotesForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(866, 731);
            Controls.Add(SoftwareReleaseRadGroupBox);
            Controls.Add(AenderungenRadGroupBox);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "ReleaseNotesForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Änderungshinweise (frmReleaseNotes)";
            Load += ReleaseNotes_Load;
            KeyDown += ReleaseNotes_KeyDown;
            ((ISupportInitialize)AenderungenRadGroupBox).EndInit();
            AenderungenRadGroupBox.ResumeLayout(false);
            ((ISupportInitialize)SoftwareReleaseRadGroupBox).EndInit();
            SoftwareReleaseRadGroupBox.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
