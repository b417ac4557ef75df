/*
 * Exposes the address and contact fields of the form as read-only string properties that read the
 * current text or selection straight from their controls. It also creates the logger shared by
 * every instance of the form. It handles a menu click that calls syncTblGasAs.DoSync with the
 * current record id. It filters contact rows to that same id and copies a chosen address search
 * hit into the postcode, street and city boxes.
 */
using lanneno.Data.Models.Tarifzusatz;
using lanneno.UI.Forms.Controls;
using lanneno.UI.Forms.Controls.Grid;
using ErrorOr;
using Microsoft.Extensions.Logging;
using System;
using System.Net.Mail;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Formulare;

namespace Verwaltung
{
    public partial class frmGasAS : Form
    {

        #region Properties

        public string Hausnr
        {
            get
            {
                return this.txtHausnummer.Text;
            }
        }

        public string Anrede
        {
            get
            {
                // Convert.ToString gives an empty string when nothing is selected and
                // SelectedValue is null.
                return Convert.ToString(cboAnrede.SelectedValue);
            }
        }

        public string Postfach
        {
            get
            {
                return this.txtPostfach.Text;
            }
        }

        public string Plz
        {
            get
            {
                return this.txtPlz.Text;
            }
        }

        public string AdresseZusatz
        {
            get
            {
                return textBoxAdressZusatz.Text;
            }
        }

        public string Titel
        {
            get
            {
                return txttitle.Text;
            }
        }

        public string Firma
        {
            get
            {
                // The cast reads the Text member as declared on Control, not any Text member the
                // list type may declare itself.
                return ((Control)firmensucheDropDownList).Text;
            }
        }

        public string Vorname
        {
            get
            {
                return txtVorname.Text;
            }
        }

        public string Nachname
        {
            get
            {
                return txtNachname.Text;
            }
        }

        public string Ort
        {
            get
            {
                return cboOrteM.Text;
            }
        }

        public string Strasse
        {
            get
            {
                return txtStrasse.Text;
            }
        }

        #endregion

        static frmGasAS()
        {
            // Runs once, before the first use of the type, so the static logger exists before any
            // instance is created.
            logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmGasAS>();
        }

        #region Private_Methods

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing here restores the default cursor after the sync call returns.
            Cursor.Current = Cursors.WaitCursor;
            syncTblGasAs.DoSync(currentAbnahmestelleId);
        }

        private bool frmGasAS_AblgeichFilterKontakte(GridViewRowInfo rowInfo)
        {
            // Keeps a row only when its lead id cell, converted to a string, matches
            // currentAbnahmestelleId exactly; the comparison is case-sensitive and a null cell
            // becomes an empty string.
            return Convert.ToString(rowInfo.Cells[DatGridKontaktabgleich.Col_LeadID].Value) == currentAbnahmestelleId;
        }

        /// <summary>
        /// Fills postcode, street and city from the selected search hit.
        /// </summary>
        private void Adresssuche_AddressSelection(object sender, AdressSelectionEventArgs e)
        {
            // House number, PO box and address addition are left as they were.
            txtPlz.Text = e.ZipCode;
            txtStrasse.Text = e.Street;
            cboOrteM.Text = e.City;
        }

        #endregion
    }
}
