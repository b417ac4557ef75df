using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Mail;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare
{
    /// <summary>
    /// Picks recipients among the mail addresses known for a company (MailAddressManager.GetMailAdressen); the
    /// columns are named as frmEmailClient reads the selected rows (strMail, firmVorname, firmNachname, strPersonenname).
    /// </summary>
    public class frmEmailListeNeu : Form
    {
        private readonly long idFirma;

        public frmEmailListeNeu(long idFirma)
        {
            this.idFirma = idFirma;
            InitializeComponent();
        }

        public List<GridViewRowInfo> SelectedEMailAddresses => gridAdressen.SelectedRows.OfType<GridViewRowInfo>().ToList();

        private void frmEmailListeNeu_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            gridAdressen.DataSource = MailAddressManager.GetMailAdressen(idFirma, null);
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

        private System.ComponentModel.IContainer components;
        private LannenoRadGridView gridAdressen;
        private Button btnOk;
        private Button btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gridAdressen = new LannenoRadGridView(components);
            btnOk = new Button();
            btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)gridAdressen).BeginInit();
            SuspendLayout();

            gridAdressen.Location = new System.Drawing.Point(12, 12);
            gridAdressen.Size = new System.Drawing.Size(560, 300);
            gridAdressen.MasterTemplate.AllowAddNewRow = false;
            gridAdressen.MasterTemplate.AllowDeleteRow = false;
            gridAdressen.MasterTemplate.AllowEditRow = false;
            gridAdressen.MasterTemplate.MultiSelect = true;
            gridAdressen.MasterTemplate.Columns.Add(new GridViewTextBoxColumn { Name = "strMail", FieldName = "Email", HeaderText = "E-Mail" });
            gridAdressen.MasterTemplate.Columns.Add(new GridViewTextBoxColumn { Name = "firmVorname", FieldName = "Vorname", HeaderText = "Vorname" });
            gridAdressen.MasterTemplate.Columns.Add(new GridViewTextBoxColumn { Name = "firmNachname", FieldName = "Nachname", HeaderText = "Nachname" });
            // The caller adds this name to the greeting when it is not blank; the address query has no such field.
            gridAdressen.MasterTemplate.Columns.Add(new GridViewTextBoxColumn { Name = "strPersonenname", HeaderText = "Person", IsVisible = false });
            gridAdressen.Name = "gridAdressen";

            btnOk.Location = new System.Drawing.Point(416, 320);
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.Text = "OK";
            btnOk.Click += btnOk_Click;

            btnCancel.Location = new System.Drawing.Point(497, 320);
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.Text = "Abbrechen";
            btnCancel.Click += btnCancel_Click;

            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new System.Drawing.Size(584, 355);
            Controls.Add(gridAdressen);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            Name = "frmEmailListeNeu";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "E-Mail-Adressen";
            Load += frmEmailListeNeu_Load;
            ((System.ComponentModel.ISupportInitialize)gridAdressen).EndInit();
            ResumeLayout(false);
        }
    }
}
