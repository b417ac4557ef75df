using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.UserAgreement;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Provision;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Vertriebsstempel;

namespace Verwaltung.Formulare.Vertriebsstempel
{
    /// <summary>
    /// Opened by frmMain's menu item tsmVertriebsstempel. No file of the source holds this form: it changes or (with
    /// the role VertriebsstempelUeberschreibenErlaubt) overwrites the sales stamp of a list of customers through
    /// VertriebsstempelClient and lists the customers that failed. The stamp is picked in the stamp control, which
    /// shows the stamp of the first customer of the list.
    /// </summary>
    public class frmChangeDistributionStamp : Form
    {
        private readonly VertriebsstempelClient _client = new VertriebsstempelClient();

        private IContainer components;

        private RadLabel lblFirmenIds;

        private RadTextBoxControl txtFirmenIds;

        private LannenoDistributionStamp distributionStamp;

        private RadButton btnAendern;

        private RadButton btnUeberschreiben;

        private RadLabel lblFehler;

        private RadListControl lstFehler;

        public frmChangeDistributionStamp()
        {
            InitializeComponent();
            btnUeberschreiben.Visible = new RollenManager().HatRolle(Rolle.VertriebsstempelUeberschreibenErlaubt);
        }

        /// <summary>
        /// The stamp control needs a customer to pick a stamp for: the first customer of the list.
        /// </summary>
        private void txtFirmenIds_TextChanged(object sender, EventArgs e)
        {
            string erste = txtFirmenIds.Text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries).FirstOrDefault();
            if (long.TryParse(erste, out long firmaId) && firmaId > 0 && distributionStamp.Reference?.RefId != firmaId)
            {
                Cursor.Current = Cursors.WaitCursor;
                distributionStamp.Reference = new LannenoReference { RefId = firmaId, RefType = UserAgreementReferenceType.Customer };
            }
        }

        private void btnAendern_Click(object sender, EventArgs e)
        {
            StempelSetzen(_client.VertriebsstempelAendern);
        }

        private void btnUeberschreiben_Click(object sender, EventArgs e)
        {
            StempelSetzen(_client.VertriebsstempelUeberschreiben);
        }

        private void StempelSetzen(Func<IEnumerable<long>, long, List<long>> setzen)
        {
            List<long> firmenIds = new List<long>();
            // One ID a line; blanks separate them as well.
            foreach (string zeile in txtFirmenIds.Text.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!long.TryParse(zeile, out long firmaId))
                {
                    MessageBoxLanneno.ShowExclamationMessage("Keine gültige Kunden-ID: " + zeile);
                    txtFirmenIds.Focus();
                    return;
                }

                firmenIds.Add(firmaId);
            }

            if (firmenIds.Count == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es wurden keine Kunden-IDs angegeben.");
                txtFirmenIds.Focus();
                return;
            }

            if (!distributionStamp.LvlAgreementHasChanged || distributionStamp.IDLvlAgreement <= 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es wurde kein neuer Vertriebsstempel gewählt.");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            List<long> fehler = setzen(firmenIds.Distinct(), distributionStamp.IDLvlAgreement);
            lstFehler.DataSource = fehler;
            if (fehler.Count == 0)
            {
                MessageBoxLanneno.ShowInfoMessage("Der Vertriebsstempel wurde gesetzt.");
            }
            else
            {
                MessageBoxLanneno.ShowExclamationMessage("Der Vertriebsstempel konnte für " + fehler.Count + " Kunden nicht gesetzt werden.");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            lblFirmenIds = new RadLabel();
            txtFirmenIds = new RadTextBoxControl();
            distributionStamp = new LannenoDistributionStamp();
            btnAendern = new RadButton();
            btnUeberschreiben = new RadButton();
            lblFehler = new RadLabel();
            lstFehler = new RadListControl();
            ((ISupportInitialize)lblFirmenIds).BeginInit();
            ((ISupportInitialize)txtFirmenIds).BeginInit();
            ((ISupportInitialize)btnAendern).BeginInit();
            ((ISupportInitialize)btnUeberschreiben).BeginInit();
            ((ISupportInitialize)lblFehler).BeginInit();
            ((ISupportInitialize)lstFehler).BeginInit();
            SuspendLayout();

            lblFirmenIds.Location = new Point(12, 12);
            lblFirmenIds.Name = "lblFirmenIds";
            lblFirmenIds.Size = new Size(150, 18);
            lblFirmenIds.TabIndex = 0;
            lblFirmenIds.Text = "lblFirmenIds";

            txtFirmenIds.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            txtFirmenIds.Location = new Point(12, 36);
            txtFirmenIds.Multiline = true;
            txtFirmenIds.Name = "txtFirmenIds";
            txtFirmenIds.Size = new Size(150, 280);
            txtFirmenIds.TabIndex = 1;
            txtFirmenIds.TextChanged += txtFirmenIds_TextChanged;

            distributionStamp.Location = new Point(180, 36);
            distributionStamp.Name = "distributionStamp";
            distributionStamp.Reference = null;
            distributionStamp.Rights = DistributionStampRights.SeeStamp | DistributionStampRights.AllowStampChange;
            distributionStamp.Size = new Size(267, 164);
            distributionStamp.TabIndex = 2;

            btnAendern.Location = new Point(180, 212);
            btnAendern.Name = "btnAendern";
            btnAendern.Size = new Size(130, 32);
            btnAendern.TabIndex = 3;
            btnAendern.Text = "btnAendern";
            btnAendern.Click += btnAendern_Click;

            btnUeberschreiben.Location = new Point(317, 212);
            btnUeberschreiben.Name = "btnUeberschreiben";
            btnUeberschreiben.Size = new Size(130, 32);
            btnUeberschreiben.TabIndex = 4;
            btnUeberschreiben.Text = "btnUeberschreiben";
            btnUeberschreiben.Click += btnUeberschreiben_Click;

            lblFehler.Location = new Point(465, 12);
            lblFehler.Name = "lblFehler";
            lblFehler.Size = new Size(150, 18);
            lblFehler.TabIndex = 5;
            lblFehler.Text = "lblFehler";

            lstFehler.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            lstFehler.Location = new Point(465, 36);
            lstFehler.Name = "lstFehler";
            lstFehler.Size = new Size(150, 280);
            lstFehler.TabIndex = 6;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(630, 330);
            Controls.Add(lblFirmenIds);
            Controls.Add(txtFirmenIds);
            Controls.Add(distributionStamp);
            Controls.Add(btnAendern);
            Controls.Add(btnUeberschreiben);
            Controls.Add(lblFehler);
            Controls.Add(lstFehler);
            Name = "frmChangeDistributionStamp";
            Text = "Vertriebsstempel";

            ((ISupportInitialize)lblFirmenIds).EndInit();
            ((ISupportInitialize)txtFirmenIds).EndInit();
            ((ISupportInitialize)btnAendern).EndInit();
            ((ISupportInitialize)btnUeberschreiben).EndInit();
            ((ISupportInitialize)lblFehler).EndInit();
            ((ISupportInitialize)lstFehler).EndInit();
            ResumeLayout(false);
        }
    }
}
