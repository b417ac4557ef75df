using System;
using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// An appointment (Termin) of a charging-station order: date, time and remark. frmLadeAs opens
    /// it empty for a new appointment or with an existing one's values; OK raises TerminSet with
    /// the appointment's id (0 when new), date and time together, and text.
    /// </summary>
    public class frmTermine : Form
    {
        private readonly long _id;
        private DateTimePicker dtpDatum;
        private DateTimePicker dtpUhrzeit;
        private TextBox txtBemerkung;
        private Button btnOk;
        private Button btnAbbrechen;

        public event EventHandler<TerminEventArgs> TerminSet;

        public frmTermine()
        {
            InitializeComponent();
        }

        public frmTermine(long id, DateTime datum, DateTime uhrzeit, string bemerkung) : this()
        {
            _id = id;
            dtpDatum.Value = datum.Date;
            dtpUhrzeit.Value = uhrzeit;
            txtBemerkung.Text = bemerkung;
        }

        private void InitializeComponent()
        {
            dtpDatum = new DateTimePicker();
            dtpUhrzeit = new DateTimePicker();
            txtBemerkung = new TextBox();
            btnOk = new Button();
            btnAbbrechen = new Button();
            SuspendLayout();
            dtpDatum.Format = DateTimePickerFormat.Short;
            dtpDatum.Location = new System.Drawing.Point(12, 12);
            dtpDatum.Width = 120;
            dtpUhrzeit.Format = DateTimePickerFormat.Time;
            dtpUhrzeit.ShowUpDown = true;
            dtpUhrzeit.Location = new System.Drawing.Point(140, 12);
            dtpUhrzeit.Width = 100;
            txtBemerkung.Multiline = true;
            txtBemerkung.Location = new System.Drawing.Point(12, 42);
            txtBemerkung.Size = new System.Drawing.Size(228, 80);
            btnOk.Text = "OK";
            btnOk.Location = new System.Drawing.Point(84, 132);
            btnOk.Click += btnOk_Click;
            btnAbbrechen.Text = "Abbrechen";
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Location = new System.Drawing.Point(165, 132);
            Text = "Termin";
            ClientSize = new System.Drawing.Size(252, 166);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = btnOk;
            CancelButton = btnAbbrechen;
            Controls.Add(dtpDatum);
            Controls.Add(dtpUhrzeit);
            Controls.Add(txtBemerkung);
            Controls.Add(btnOk);
            Controls.Add(btnAbbrechen);
            ResumeLayout(false);
            PerformLayout();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DateTime termin = dtpDatum.Value.Date + dtpUhrzeit.Value.TimeOfDay;
            TerminSet?.Invoke(this, new TerminEventArgs(_id, termin, txtBemerkung.Text));
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    /// <summary>The appointment frmTermine hands back: Id 0 for a new one.</summary>
    public class TerminEventArgs : EventArgs
    {
        public TerminEventArgs(long id, DateTime date, string text)
        {
            Id = id;
            Date = date;
            Text = text;
        }

        public long Id { get; }

        public DateTime Date { get; }

        public string Text { get; }
    }
}
