using System;
using System.Windows.Forms;
using lanneno.Data.Entities.Kontakt.Filter;
using lanneno.DokumentenZuordnung;

namespace Verwaltung
{
    /// <summary>
    /// Document templates of one record; the DokumentenZuordnung tells which kind of record the
    /// id given to InitForm belongs to (contact, special terms, charging station …).
    /// No file of the project holds this form; it has the members its callers use only.
    /// </summary>
    public class frmVorlage : Form
    {
        private readonly DokumentenZuordnung _zuordnung;
        private long? _id;
        private IKontaktViewFilter _kontaktFilter;
        private long? _kontaktart;
        private long? _status;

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

        private void InitializeComponent()
        {
            SuspendLayout();
            ClientSize = new System.Drawing.Size(800, 450);
            Name = "frmVorlage";
            Text = "Vorlagen";
            ResumeLayout(false);
        }
    }
}
