using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Repositories.Provisionen;
using lanneno.Manager;
using lanneno.Provisionen;

namespace Verwaltung.Formulare.Provisionen
{
    /// <summary>
    /// Opened by ProvisionsabrechnungForm's button "Einzelne Abrechnung anlegen". No file of the source holds this form:
    /// it takes what one settlement holds (delivery point, settlement date, share in per cent as the list shows it),
    /// checks it with the service's ProvisionsabrechnungValidieren (point exists, 0 to 100 %, the point's shares at
    /// most 100 %) as the import does, creates it through ProvisionsabrechnungAnlegen and hands it back in
    /// AngelegteProvisionsabrechnung, which the caller adds to its grid when the dialog closes with OK.
    /// </summary>
    public class ProvisionsabrechnungAnlegenForm : Form
    {
        private readonly IProvisionsabrechnungsService m_service;

        private IContainer components;
        private Label lblASID;
        private NumericUpDown numASID;
        private Label lblAbrechnungsdatum;
        private DateTimePicker dtpAbrechnungsdatum;
        private Label lblAbrechnungshoeheProzent;
        private NumericUpDown numAbrechnungshoeheProzent;
        private Button btnOK;
        private Button btnAbbrechen;

        public Provisionsabrechnung AngelegteProvisionsabrechnung { get; private set; }

        public ProvisionsabrechnungAnlegenForm()
        {
            InitializeComponent();

            m_service = new ProvisionsabrechnungsService(
                ProvisionsabrechnungRepository.Current,
                lanneno.Data.Repositories.AS.ASRepository.Current);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The list shows the share in per cent and stores it as a fraction (ProvisionsabrechnungViewModel).
            var abrechnung = new Provisionsabrechnung()
            {
                ASID = (int)numASID.Value,
                Abrechnungsdatum = dtpAbrechnungsdatum.Value.Date,
                AbrechnungshoeheProzent = numAbrechnungshoeheProzent.Value / 100
            };

            (bool ok, var errors) = m_service.ProvisionsabrechnungValidieren(abrechnung);

            if (!ok)
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    "Die Provisionsabrechnung kann nicht angelegt werden:" + Environment.NewLine +
                    String.Join(Environment.NewLine, errors));
                return;
            }

            AngelegteProvisionsabrechnung = m_service.ProvisionsabrechnungAnlegen(abrechnung);
            DialogResult = DialogResult.OK;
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
            lblASID = new Label { Name = "lblASID", Text = "AS ID", Location = new Point(12, 15), Size = new Size(130, 20) };
            numASID = new NumericUpDown { Name = "numASID", Maximum = int.MaxValue, Location = new Point(150, 12), Size = new Size(160, 22) };
            lblAbrechnungsdatum = new Label { Name = "lblAbrechnungsdatum", Text = "Abrechnungsdatum", Location = new Point(12, 45), Size = new Size(130, 20) };
            dtpAbrechnungsdatum = new DateTimePicker { Name = "dtpAbrechnungsdatum", Format = DateTimePickerFormat.Short, Location = new Point(150, 42), Size = new Size(160, 22) };
            lblAbrechnungshoeheProzent = new Label { Name = "lblAbrechnungshoeheProzent", Text = "Abrechnungshöhe (%)", Location = new Point(12, 75), Size = new Size(130, 20) };
            // The range lets the service's own checks (below 0, above 100 %) speak instead of the control clamping.
            numAbrechnungshoeheProzent = new NumericUpDown { Name = "numAbrechnungshoeheProzent", DecimalPlaces = 2, Minimum = -1000, Maximum = 1000, Location = new Point(150, 72), Size = new Size(160, 22) };
            btnOK = new Button { Name = "btnOK", Text = "OK", Location = new Point(130, 110), Size = new Size(86, 28) };
            btnAbbrechen = new Button { Name = "btnAbbrechen", Text = "Abbrechen", DialogResult = DialogResult.Cancel, Location = new Point(224, 110), Size = new Size(86, 28) };
            btnOK.Click += btnOK_Click;
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(324, 150);
            Controls.AddRange(new Control[] { lblASID, numASID, lblAbrechnungsdatum, dtpAbrechnungsdatum, lblAbrechnungshoeheProzent, numAbrechnungshoeheProzent, btnOK, btnAbbrechen });
            AcceptButton = btnOK;
            CancelButton = btnAbbrechen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Provisionsabrechnung anlegen";
            Name = "ProvisionsabrechnungAnlegenForm";
            ResumeLayout(false);
        }
    }
}
