using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.Dokumente;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Entities.Kontakt.Filter;
using lanneno.DokumentenZuordnung;
using lanneno.Files;
using lanneno.Manager;
using Telerik.WinControls.UI;
using Verwaltung.Clients;
using Verwaltung.Clients.Dokumente;

namespace Verwaltung
{
    /// <summary>
    /// The documents of one record; the DokumentenZuordnung tells which kind of record the
    /// id given to InitForm belongs to (contact, special terms, charging product, user contact).
    /// No file of the project holds this form: it lists, adds, deletes and opens the record's
    /// documents through DokumenteClient. Making letters from templates has no source and is left out.
    /// </summary>
    public class frmVorlage : Form
    {
        private readonly DokumentenZuordnung _zuordnung;
        private readonly DokumenteClient _dokumenteClient;
        private long? _id;
        private IKontaktViewFilter _kontaktFilter;
        private long? _kontaktart;
        private long? _status;

        private IContainer components;

        private RadGridView grdDokumente;

        private RadButton btnHinzufuegen;

        private RadButton btnLoeschen;

        private RadButton btnOeffnen;

        private RadButton btnSchliessen;

        /// <summary>
        /// Raised when a mail was sent from a template; the contact list then reloads its
        /// correspondence.
        /// </summary>
        public event EventHandler EMailSent;

        /// <summary>
        /// True when documents of the record were created or changed while the form was open.
        /// </summary>
        public bool Changed { get; private set; }

        public frmVorlage(DokumentenZuordnung zuordnung)
        {
            _zuordnung = zuordnung;
            _dokumenteClient = new DokumenteClient(MapperClientFactory.Mapper);
            InitializeComponent();
        }

        public void InitForm(long id)
        {
            _id = id;
        }

        /// <summary>
        /// For a contact: the list's filter, the contact and its kind and status.
        /// </summary>
        public void InitForm(IKontaktViewFilter kontaktFilter, long? kontaktId, long? kontaktart, long? status)
        {
            _kontaktFilter = kontaktFilter;
            _id = kontaktId;
            _kontaktart = kontaktart;
            _status = status;
        }

        private void frmVorlage_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeDokumente();
        }

        private void LadeDokumente()
        {
            grdDokumente.DataSource = _dokumenteClient.Get(_zuordnung, _id.GetValueOrDefault());
        }

        private DokumentView GewaehltesDokument()
        {
            return grdDokumente.CurrentRow?.DataBoundItem as DokumentView;
        }

        private void btnHinzufuegen_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Multiselect = true, Filter = "All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                Cursor.Current = Cursors.WaitCursor;
                foreach (string datei in dialog.FileNames)
                {
                    DateiHinzufuegen(datei);
                }
            }
        }

        /// <summary>
        /// Copies the chosen file into the record's document folder and stores it as a document
        /// of the record; a file that cannot be copied is reported and not stored.
        /// </summary>
        private void DateiHinzufuegen(string datei)
        {
            // The folder is chosen here (README "Values chosen"): beside the program, one folder a
            // kind of record and record.
            string ordner = Path.Combine(Application.StartupPath, "Dokumente", _zuordnung.ToString(), _id.GetValueOrDefault().ToString());
            Directory.CreateDirectory(ordner);
            FileTransferInfo info = new FileProvider().GetFileTransferInfo(ordner, datei, Destination.Netdrive);
            if (!info.Success)
            {
                MessageBoxLanneno.ShowExclamationMessage("Die Datei konnte nicht übernommen werden: " + string.Join(", ", info.ExceptionList.Select(x => x.Message)));
                return;
            }

            _dokumenteClient.SaveDokumente(_zuordnung, new List<FileTransferInfo> { info }, _id.GetValueOrDefault());
            Changed = true;
            LadeDokumente();
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            DokumentView dokument = GewaehltesDokument();
            if (dokument == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es ist kein Dokument ausgewählt");
                return;
            }

            if (MessageBoxLanneno.ShowQuestionMessage("Soll das Dokument " + dokument.DateinameDateiTypString + " gelöscht werden?") != DialogResult.Yes)
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            _dokumenteClient.Delete(_zuordnung, dokument);
            Changed = true;
            LadeDokumente();
        }

        /// <summary>
        /// Writes the document into the temporary folder and hands it to the system's viewer, as
        /// frmLadeAs opens a charging station's document.
        /// </summary>
        private async void btnOeffnen_Click(object sender, EventArgs e)
        {
            DokumentView dokument = GewaehltesDokument();
            if (dokument == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es ist kein Dokument ausgewählt");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            DokumentResultView ergebnis = await _dokumenteClient.DownloadDokument(_zuordnung, dokument, Path.GetTempPath());
            if (ergebnis.Exception == null)
            {
                System.Diagnostics.Process.Start(ergebnis.Pfad);
            }
            else
            {
                MessageBoxLanneno.ShowExclamationMessage(ergebnis.Exception.Message);
            }
        }

        private void btnSchliessen_Click(object sender, EventArgs e)
        {
            Close();
        }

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
            components = new Container();
            grdDokumente = new RadGridView();
            btnHinzufuegen = new RadButton();
            btnLoeschen = new RadButton();
            btnOeffnen = new RadButton();
            btnSchliessen = new RadButton();
            ((ISupportInitialize)grdDokumente).BeginInit();
            ((ISupportInitialize)btnHinzufuegen).BeginInit();
            ((ISupportInitialize)btnLoeschen).BeginInit();
            ((ISupportInitialize)btnOeffnen).BeginInit();
            ((ISupportInitialize)btnSchliessen).BeginInit();
            SuspendLayout();

            grdDokumente.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdDokumente.AllowAddNewRow = false;
            grdDokumente.AllowDeleteRow = false;
            grdDokumente.AllowEditRow = false;
            grdDokumente.Location = new Point(12, 12);
            grdDokumente.Name = "grdDokumente";
            grdDokumente.Size = new Size(560, 300);
            grdDokumente.TabIndex = 0;

            btnHinzufuegen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnHinzufuegen.Location = new Point(12, 324);
            btnHinzufuegen.Name = "btnHinzufuegen";
            btnHinzufuegen.Size = new Size(90, 32);
            btnHinzufuegen.TabIndex = 1;
            btnHinzufuegen.Text = "btnHinzufuegen";
            btnHinzufuegen.Click += btnHinzufuegen_Click;

            btnLoeschen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnLoeschen.Location = new Point(110, 324);
            btnLoeschen.Name = "btnLoeschen";
            btnLoeschen.Size = new Size(90, 32);
            btnLoeschen.TabIndex = 2;
            btnLoeschen.Text = "btnLoeschen";
            btnLoeschen.Click += btnLoeschen_Click;

            btnOeffnen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOeffnen.Location = new Point(208, 324);
            btnOeffnen.Name = "btnOeffnen";
            btnOeffnen.Size = new Size(90, 32);
            btnOeffnen.TabIndex = 3;
            btnOeffnen.Text = "btnOeffnen";
            btnOeffnen.Click += btnOeffnen_Click;

            btnSchliessen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSchliessen.DialogResult = DialogResult.Cancel;
            btnSchliessen.Location = new Point(482, 324);
            btnSchliessen.Name = "btnSchliessen";
            btnSchliessen.Size = new Size(90, 32);
            btnSchliessen.TabIndex = 4;
            btnSchliessen.Text = "btnSchliessen";
            btnSchliessen.Click += btnSchliessen_Click;

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = btnSchliessen;
            ClientSize = new Size(584, 368);
            Controls.Add(grdDokumente);
            Controls.Add(btnHinzufuegen);
            Controls.Add(btnLoeschen);
            Controls.Add(btnOeffnen);
            Controls.Add(btnSchliessen);
            Name = "frmVorlage";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Vorlagen";
            Load += frmVorlage_Load;

            ((ISupportInitialize)grdDokumente).EndInit();
            ((ISupportInitialize)btnHinzufuegen).EndInit();
            ((ISupportInitialize)btnLoeschen).EndInit();
            ((ISupportInitialize)btnOeffnen).EndInit();
            ((ISupportInitialize)btnSchliessen).EndInit();
            ResumeLayout(false);
        }
    }
}
