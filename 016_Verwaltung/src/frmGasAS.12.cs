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
                return this.spxYZnBYnon.Text;
            }
        }

        public string Anrede
        {
            get
            {
                // Throws when no salutation is selected, because SelectedValue is then null.
                return cu8YZWEcNdl.SelectedValue.ToString();
            }
        }

        public string Postfach
        {
            get
            {
                return this.LpJYZRgR8qr.Text;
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
                return tKXYZMltj7u.Text;
            }
        }

        public string Titel
        {
            get
            {
                return lJUYZTKWVy1.Text;
            }
        }

        public string Firma
        {
            get
            {
                // The cast makes this read the base Control text.
                return ((Control)SZbY9XtiXhj).Text;
            }
        }

        public string Vorname
        {
            get
            {
                return f8FYZcFjWhX.Text;
            }
        }

        public string Nachname
        {
            get
            {
                return YuIYZrHGHIo.Text;
            }
        }

        public string Ort
        {
            get
            {
                // Throws when no city is selected, even if the city text was typed or filled in.
                return L55YaCuAaBp.SelectedValue.ToString();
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
            D9RYZOv1gfd = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmGasAS>();
        }

        #region Private_Methods

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Syncs the record's table for the current lead, ohjYZYSH5Cr. The menu item's name
            // suggests closing the form, but this handler only syncs.
            XP4Y2VRtpmI.DoSync(currentAbnahmestelleId);
        }

        /// <summary>
        /// Grid row filter that keeps only rows whose lead ID cell equals ohjYZYSH5Cr. A null cell
        /// converts to an empty string, so such rows are hidden unless ohjYZYSH5Cr is also empty.
        /// </summary>
        private bool frmGasAS_AblgeichFilterKontakte(GridViewRowInfo rowInfo)
        {
            return Convert.ToString(rowInfo.Cells[DatGridKontaktabgleich.Col_LeadID].Value) == currentAbnahmestelleId;
        }

        /// <summary>
        /// Fills postcode, street and city from the selected search hit. City is set through Text,
        /// so Ort, which reads SelectedValue, can still differ from it.
        /// </summary>
        private void Adresssuche_AddressSelection(object sender, AdressSelectionEventArgs e)
        {
            txtPlz.Text = e.ZipCode;
            txtStrasse.Text = e.Street;
            L55YaCuAaBp.Text = e.City;
        }

        #endregion
    }
}
