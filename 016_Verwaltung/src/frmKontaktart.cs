/*
 * Dialog that lists contact types from the KE_KontaktArt catalog table in a multi-select list box;
 * InitForm only stores the calling frmKontakt.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Verwaltung.Hilfsklassen;

namespace Verwaltung
{
    public partial class frmKontaktart : System.Windows.Forms.Form
    {
        private frmKontakt _frmKontakt;
        public frmKontaktart()
        {
            InitializeComponent();
        }

        public void InitForm(ref frmKontakt objForm)
        {
            _frmKontakt = objForm;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Fills LBox once on load with the Anzeige text of each row; the ID column is read by the
        /// query but not added, so items carry only the display text.
        /// </summary>
        private void frmKontaktart_Load(object sender, EventArgs e)
        {
            FahrerLizenzBerechnungen obgetData = new FahrerLizenzBerechnungen();
            string SQlcommand = "SELECT sysKe.Bezeichnung as Anzeige , sysKe.ID_Art as ID " +
                                                        "FROM eWMS.SystemKatalog.KE_KontaktArt sysKe";

            DataTable bwgetLesen;
            long anzahlDatensätze;

            bwgetLesen = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(SQlcommand);
            anzahlDatensätze = bwgetLesen.Rows.Count;
            for (int i = 0; i < anzahlDatensätze; i++)
            {
                LBox.Items.Add(Convert.ToString(bwgetLesen.Rows[i]["Anzeige"]));
            }

        }
    }
}
