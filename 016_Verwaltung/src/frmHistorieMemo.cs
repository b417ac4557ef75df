using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Memo window that frmHistorie opens for the history row double-clicked in its grid
    /// (one window at a time, through MdiManager.IsFormAlreadyOpen).
    /// </summary>
    public class frmHistorieMemo : Form
    {
        private string _idPosition;

        public frmHistorieMemo()
        {
            Name = "frmHistorieMemo";
        }

        /// <summary>Takes the ID_Position of the history row the window belongs to.</summary>
        public void InitForm(string idPosition)
        {
            _idPosition = idPosition;
            Text = idPosition;
        }
    }
}
