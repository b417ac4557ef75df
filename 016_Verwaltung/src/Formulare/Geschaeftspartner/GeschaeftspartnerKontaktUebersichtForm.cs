using System;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Geschaeftspartner
{
    /// <summary>
    /// The contacts window <see cref="GeschaeftspartnerEditForm"/> docks beside itself. No file of
    /// the project holds this form; only the members its caller uses are written, with the pin
    /// behaviour of its firm twin <see cref="frmKontakte"/>: it starts pinned, and a move the user
    /// makes (not one flagged with <see cref="PinStateChangeIntern"/>) unpins it.
    /// </summary>
    public class GeschaeftspartnerKontaktUebersichtForm : Form
    {
        private bool _isPinned;

        public event EventHandler<bool> PinStateChanged;

        public long GeschaeftspartnerID { get; }

        public bool IsPinned
        {
            get
            {
                return _isPinned;
            }
            set
            {
                _isPinned = value;
                PinStateChanged?.Invoke(this, value);
            }
        }

        public bool PinStateChangeIntern { get; set; }

        public bool KontakteChanged { get; private set; }

        public GeschaeftspartnerKontaktUebersichtForm(long geschaeftspartnerID)
        {
            GeschaeftspartnerID = geschaeftspartnerID;
            IsPinned = true;
            Move += GeschaeftspartnerKontaktUebersichtForm_Move;
        }

        private void GeschaeftspartnerKontaktUebersichtForm_Move(object sender, EventArgs e)
        {
            if (!PinStateChangeIntern)
            {
                IsPinned = false;
            }
        }
    }
}
