using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Mail;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// The attachments of a mail (frmEmailClient): files can be added and removed; OK hands the changed list back
    /// through Attachments, Cancel leaves the caller's list as it was.
    /// </summary>
    public class frmEmailAttachments : Form
    {
        private readonly List<LannenoMailAttachment> attachments;

        public frmEmailAttachments(List<LannenoMailAttachment> attachments)
        {
            InitializeComponent();

            this.attachments = attachments == null ? new List<LannenoMailAttachment>() : attachments.ToList();
            ShowAttachments();
        }

        public List<LannenoMailAttachment> Attachments => attachments;

        private void ShowAttachments()
        {
            lstAttachments.Items.Clear();
            foreach (var attachment in attachments)
                lstAttachments.Items.Add(attachment.FileName);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Multiselect = true })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;

                foreach (var file in dialog.FileNames)
                    attachments.Add(new LannenoMailAttachment(File.ReadAllBytes(file), Path.GetFileName(file)));
            }

            ShowAttachments();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            int index = lstAttachments.SelectedIndex;
            if (index < 0)
                return;

            attachments.RemoveAt(index);
            ShowAttachments();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private ListBox lstAttachments;
        private Button btnAdd;
        private Button btnRemove;
        private Button btnOk;
        private Button btnCancel;

        private void InitializeComponent()
        {
            lstAttachments = new ListBox();
            btnAdd = new Button();
            btnRemove = new Button();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();

            lstAttachments.Location = new System.Drawing.Point(12, 12);
            lstAttachments.Size = new System.Drawing.Size(360, 199);

            btnAdd.Location = new System.Drawing.Point(12, 220);
            btnAdd.Size = new System.Drawing.Size(85, 23);
            btnAdd.Text = "Hinzufügen";
            btnAdd.Click += btnAdd_Click;

            btnRemove.Location = new System.Drawing.Point(103, 220);
            btnRemove.Size = new System.Drawing.Size(85, 23);
            btnRemove.Text = "Entfernen";
            btnRemove.Click += btnRemove_Click;

            btnOk.Location = new System.Drawing.Point(216, 220);
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.Text = "OK";
            btnOk.Click += btnOk_Click;

            btnCancel.Location = new System.Drawing.Point(297, 220);
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.Text = "Abbrechen";
            btnCancel.Click += btnCancel_Click;

            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(384, 255);
            Controls.Add(lstAttachments);
            Controls.Add(btnAdd);
            Controls.Add(btnRemove);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEmailAttachments";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Anlagen";
            ResumeLayout(false);
        }
    }
}
