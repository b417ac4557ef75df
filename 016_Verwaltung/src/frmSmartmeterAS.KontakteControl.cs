using System.Data;
using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// The contact list of the smart-meter delivery point form. The form sets the firm, the
    /// delivery point and the contact-type group before it loads the list, and hands the loaded
    /// contacts to LoadData. The list itself is shown as it comes from the database.
    /// </summary>
    public class SmartmeterKontakteControl : UserControl
    {
        // Set by the form when the contacts tab is opened.
        public string mstrIDFirma;

        public string mstrASID;

        public string mstrIDKontaktartGruppe;

        private readonly DataGridView kontakteGrid;

        public SmartmeterKontakteControl()
        {
            kontakteGrid = new DataGridView();
            kontakteGrid.Dock = DockStyle.Fill;
            kontakteGrid.ReadOnly = true;
            kontakteGrid.AllowUserToAddRows = false;
            kontakteGrid.AllowUserToDeleteRows = false;
            Controls.Add(kontakteGrid);
        }

        public void LoadData(DataTable kontakte)
        {
            kontakteGrid.DataSource = kontakte;
        }
    }
}
