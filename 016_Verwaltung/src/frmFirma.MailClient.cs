/*
 * Reloads the company form's contacts, showing a wait cursor, both when the mail client dialog
 * closes with OK and whenever the form is entered.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Lanneno;

using Lanneno.Company.Api.Client;

using Telerik.WinControls.UI;
using Verwaltung.Formulare;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.User;
using Mapster;
using lanneno;
using Lanneno.Api.Rest.Client;
using lanneno.Manager;
using WordNs = Microsoft.Office.Interop.Word;

namespace Verwaltung
{
    public partial class frmFirma 
    {
        /// <summary>
        /// The mail client form whose DialogResult the closed handler reads; it must be assigned
        /// before that form closes, since the handler has no null check.
        /// </summary>
        private frmEmailClient objMailClient;

        /// <summary>
        /// Arrives from EmailClient
        /// </summary>
        private void HandlerContactMailClient(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // daten aus mailclient in unterformular kontakte schreiben
            if (objMailClient.DialogResult == DialogResult.OK)
            {
                objMailClient.Dispose();
                // The wait cursor covers the contact reload that runs next on the UI thread.
                Cursor.Current = Cursors.WaitCursor;
                ReadDataKontakte(); // Kontakte neu lesen
            }
        }

        private void frmClientCompany_Enter(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReadDataKontakte();

        }
    }
}
