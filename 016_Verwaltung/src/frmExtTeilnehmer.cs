/*
 * A person search dialog: Suchen builds a query over su_person for rows where ist_gespert is 0,
 * filtered by the entered last and/or first name, and lists each hit as "Nachname, Vorname -
 * UserID, ". Adressieren, run by double-click, reads the UserID back out of the selected entry's
 * text, loads that user into Result and closes with DialogResult.OK. InitKontakt or InitForm sets
 * the field ID beforehand, and only ID 3 also writes the choice into the frmWiederVorlage passed
 * to InitForm.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.User;
using lanneno.Manager;
using Verwaltung.Hilfsklassen;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public partial class frmExtTeilnehmer : System.Windows.Forms.Form
    {
        private UserEntity _result;

        public UserEntity Result
        {
            get { return _result; }
            set { _result = value; }
        }

        /// <summary>
        /// Selects what Adressieren does with the chosen user; only 3 triggers the write-back to
        /// the linked form.
        /// </summary>
        private int intFeldIDKontakt;

        /// <summary>
        /// Set only by InitForm, so it stays null when just InitKontakt was called.
        /// </summary>
        private frmWiederVorlage _frmWiedervorlage;

        public frmExtTeilnehmer()
        {
            InitializeComponent();
        }

        private void btnBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EnterOK(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Suchen();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Suchen();
        }

        private void lView_DoubleClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Adressieren();
        }

        public void InitKontakt()
        {
            intFeldIDKontakt = 1;
        }

        public void InitForm(ref frmWiederVorlage wiedervorlageForm, int feldID)
        {
            _frmWiedervorlage = wiedervorlageForm;
            intFeldIDKontakt = feldID;
        }

        private void Suchen()
        {
            string SQLCommand = "";
            string SQLComplex = "";
            FahrerLizenzBerechnungen obgetData = new FahrerLizenzBerechnungen();

            if (!string.IsNullOrEmpty(Nachname.Text))
            {
                // Single quotes in the input are doubled so they stay literal inside the quoted
                // value that the trailing quote closes.
                SQLComplex = SQLComplex + "AND p.Nachname " + MandantNummer.SQLCompareWithwo + Nachname.Text.Replace("'", "''") + "' ";
            }


            if (!string.IsNullOrEmpty(Vorname.Text))
            {
                SQLComplex = SQLComplex + "AND p.Vorname "  + MandantNummer.SQLCompareWithwo + Vorname.Text.Replace("'", "''") + "' ";
            }

            // Checked after the filters are built; with both fields empty the list is cleared and
            // no query runs.
            if (string.IsNullOrEmpty(Nachname.Text) && string.IsNullOrEmpty(Vorname.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Nachname und Vorname sind leer. \n\r" +
                    "Bitte geben Sie mind. ein Suchkriterium ein. ");
                lView.Items.Clear();
                return;
            }
            
            // Each name filter begins with AND, so it can follow the fixed ist_gespert condition
            // in any combination.
            SQLCommand = DatenbankMFMaster.EKP + "su_person p " +
                                       "WHERE p.ist_gespert = 0 " + 
                                        SQLComplex +
                                        " ORDER BY p.Nachname ASC";

           

            DataTable bwgetLesen = lanneno.SQL.SqlAccessor.GetDataTable.Invoke(SQLCommand);
            long anzahlDatensätze;
            anzahlDatensätze = bwgetLesen.Rows.Count;

            lView.Items.Clear();

            string itemToAdd;
            for (int i = 0; i < anzahlDatensätze; i++)
            {
                // Adressieren depends on this layout: it takes the text after the last " - " and
                // trims spaces and commas, so "X, Y - 42, " yields "42".
                itemToAdd =
                    obgetData.HoleausStringRechts(bwgetLesen.Rows[i]["Nachname"]) + ", " +
                    obgetData.HoleausStringRechts(bwgetLesen.Rows[i]["Vorname"]) + " - " +  Convert.ToString(bwgetLesen.Rows[i]["UserID"]) +  ", ";

                lView.Items.Add(itemToAdd);
            }
        }

        private void Adressieren()
        {
            if (lView.SelectedItem == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte selektieren Sie einen Datensatz,  der adressiert/eingelesen werden soll.");
                return;
            }
            string strbla = lView.SelectedItem.ToString();
            // LastIndexOf finds the separator before the ID even if a name itself contains " - ".
            string strBearbeiter = strbla.Substring(strbla.LastIndexOf(" - ") + 3).TrimEnd(' ', ',');

            _result = lanneno.Data.Repositories.User.UserRepository.Current.GetUserByUserID(strBearbeiter);

            // For other field IDs, such as the 1 from InitKontakt, only Result is set.
            if (intFeldIDKontakt == 3)
            {
                _frmWiedervorlage.txtMitarbeiter.Text = strBearbeiter;
                _frmWiedervorlage.User = _result;
            }
          
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
