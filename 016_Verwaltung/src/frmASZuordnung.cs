/*
 * Moves an Abnahmestelle from one company to another. The user enters the current company, the
 * AS-ID and the target company, and "Laden" checks the pair through the API and fills both grids.
 * Either grid having rows enables saving. Editing the source company or the AS-ID afterwards
 * disables saving until the values match the loaded ones again. Saving validates the target
 * company, sends an UmschreibenRequest and reloads the lists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Lanneno.Api.Model.Requests.Abnahmestelle;
using lanneno.Abnahmestellen;
using lanneno.Extensions;
using lanneno.Manager;
using Lanneno.Company.Api.Client;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Clients.Kunde;

namespace Verwaltung
{

    public partial class frmASZuordnung : Form
    {
        /// <summary>
        /// The AS-ID and source company of the last load, written only by
        /// LadeAbnahmestellenUndKontaktListe; saving sends these loaded values, while
        /// GridsAktuallisieren compares the input fields against them.
        /// </summary>
        private long ASID_Soll;
        private long FirmaID_Ist;
        
        /// <summary>
        /// API-Client für Abnahmestellenoperationen
        /// </summary>
        private readonly AbnahmestellenClient _apiClient;
        private readonly KundeClient _firmaClient;

        /// <summary>
        /// Saving starts disabled and is enabled only by ZeigeGridRahmen or GridsAktuallisieren
        /// once loaded grids contain rows.
        /// </summary>
        public frmASZuordnung()
        {
            InitializeComponent();
            btn_SpeichernClick.Enabled= false;

            // API-Client initialisieren
            _apiClient = new AbnahmestellenClient();
            _firmaClient = new KundeClient();
        }

        #region Eventhandling

        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Limits are set before the reset, so all three fields begin empty and later accept
            // only 1 to Int64.MaxValue.
            SetInitialFieldLimits();
            ResetFirmenFelder();
        }

        /// <summary>
        /// Handles ValueChanged of both txt_FirmaNr and NTB_ASID; changes to the target company do
        /// not reach this handler.
        /// </summary>
        private void txt_FirmaNr_ValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            GridsAktuallisieren();            
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            // Entspricht die vorher eingegebene FirmenNr von Quell- und Zielfirma denn auch tatsächlich einer echten Firma?
            if (!ChecKeZielfirmaIstVorhandenUndAnummeriert()) { return; }

            long firmaNr_Ist = txt_FirmaNr.Value.ToLong();
            long firmaNr_Soll = NTB_NeueFirma.Value.ToLong();

            // Daten speichern
            var request = new UmschreibenRequest
            {
                ASID = ASID_Soll,
                NeueFirmaID = firmaNr_Soll,
                AktuelleFirmaID = firmaNr_Ist,
                UserID = Session.SessionManager.GetIDUser()
            };

            // On error the dialog keeps all inputs and the grids unchanged so the user can retry.
            var result = _apiClient.AbnahmestelleUmschreiben(request);

            if (result.IsError)
            {
                MessageBoxLanneno.ShowErrorMessage("Fehler beim Umschreiben der Abnahmestelle");
                return;
            }

            MessageBoxLanneno.ShowInfoMessage("Umschreiben der Abnahmestelle erfolgreich");

            // After success the target field is cleared and the lists are reloaded from the
            // current source and AS-ID fields, which also refreshes the loaded values.
            NTB_NeueFirma.NullableValue = null;

            LadeAbnahmestellenUndKontaktListe();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnZuordnen_Click(object sender, EventArgs e)
        {
            // Both the source company and the AS-ID must be entered before the API lookup runs.
            if (txt_FirmaNr.NullableValue == null || NTB_ASID.NullableValue == null)
            {
                MessageBoxLanneno.ShowInfoMessage("Bitte geben Sie Quell- und Ziel-Firma an");
                return;
            }

            long firmanr_ist = txt_FirmaNr.Value.ToLong();
            long asid_soll = NTB_ASID.Value.ToLong();

            var (einTreffer, mindesteinTreffer) = _apiClient.GetAbnahmestelleExistiert(firmanr_ist, asid_soll, false);
            
            if (!mindesteinTreffer)
            {
                MessageBoxLanneno.ShowInfoMessage("Es existieren keine Abnahmestellen zur Firma");
            }

            // Returns early only when einTreffer is false; otherwise the lists are loaded and the
            // grid columns adjusted.
            if (!einTreffer)
            {
                MessageBoxLanneno.ShowInfoMessage("Für Firma existiert bereits eine Abnahmestelle der gleichen Kategorie");
                return;
            }

            LadeAbnahmestellenUndKontaktListe();
            ZeigeGridRahmen();
        }

        #endregion

        #region Firmenfeldbehandlung

        private void SetInitialFieldLimits()
        {
            NTB_ASID.Maximum = Int64.MaxValue;
            txt_FirmaNr.Maximum = Int64.MaxValue;
            NTB_NeueFirma.Maximum = Int64.MaxValue;

            NTB_ASID.Minimum = 1;
            txt_FirmaNr.Minimum = 1;
            NTB_NeueFirma.Minimum = 1;
        }

        private void ResetFirmenFelder()
        {
            txt_FirmaNr.NullableValue = null;
            NTB_NeueFirma.NullableValue = null;
            NTB_ASID.NullableValue = null;
        }

        #endregion

        private void LadeAbnahmestellenUndKontaktListe()
        {
            // Stores the loaded key pair first, so later edits can be compared with it in
            // GridsAktuallisieren.
            ASID_Soll = NTB_ASID.Value.ToLong();
            FirmaID_Ist = txt_FirmaNr.Value.ToLong();

            DataTable asListe = ASUmschreibenService.GetAbnahmestellenListe(ASID_Soll);
            DataTable kontaktListe = ASUmschreibenService.GetKontaktListe(ASID_Soll, FirmaID_Ist);

            gv_Kontoliste.DataSource = asListe;
            gv_KontaktListe.DataSource = kontaktListe;

            // The count labels are updated only for non-null tables and otherwise keep their
            // previous text.
            if (asListe != null)
            {
                lblASVorhanden.Text = "Vorhandene Abnahmestellen: " + asListe.Rows.Count;
            }

            if (kontaktListe != null)
            {

                lblKontakteVorhanden.Text = "Vorhandene Kontakte: " + kontaktListe.Rows.Count;
            }
        }

        /// <summary>
        /// Passt den Rahmen des Grids an die evtl. vorhandenen Datensätze an
        /// </summary>
        private void ZeigeGridRahmen()
        {
            // Column widths are set only when rows exist. Saving follows the Abnahmestellen grid
            // and may then be switched on by the contact grid; for example 0 Abnahmestellen and 3
            // contacts disables the button first and then enables it.
            if (gv_Kontoliste.Rows.Count > 0)
            {
                gv_Kontoliste.Columns[0].Width = 50;
                gv_Kontoliste.Columns[1].Width = 50;

                // Button erlauben, falls AS-Datensätze vorhanden sind.
                btn_SpeichernClick.Enabled = true;
            }
            else
            {
                btn_SpeichernClick.Enabled = false;
            }

            if (gv_KontaktListe.Rows.Count > 0)
            {
                gv_KontaktListe.Columns[0].Width = 50;
                gv_KontaktListe.Columns[1].Width = 50;
                gv_KontaktListe.Columns[2].Width = 50;

                btn_SpeichernClick.Enabled = true;
            }
        }

        /// <summary>
        /// Frischt die Grid-Oberfläche auf.
        /// </summary>
        private void GridsAktuallisieren()
        {
            // With FirmaID_Ist 42 and ASID_Soll 7 loaded, typing 43 disables saving; returning to
            // 42 re-enables it if either grid still has rows.
            long asId_Soll = NTB_ASID.Value.ToLong();

            // Eingabe setzt die Quell-Firma auf einen anderen Wert als die geladene
            if (txt_FirmaNr.Value.ToLong() != FirmaID_Ist || asId_Soll != ASID_Soll)
            {
                btn_SpeichernClick.Enabled = false;
                return;
            }

            // Eingabe entspricht der geladenen Abnahmestelle, aktiviert den Daten übernehmen Button.
            btn_SpeichernClick.Enabled = gv_Kontoliste.Rows.Count > 0 || gv_KontaktListe.Rows.Count > 0;
        }

        /// <summary>
        /// Checks, in order, that a target is entered, that it differs from the source, and that
        /// GetFirma returns a company whose Deleted is not 1 and whose IDStatus is not 3.
        /// </summary>
        private bool ChecKeZielfirmaIstVorhandenUndAnummeriert()
        {
            // Entspricht die vorher eingegebene FirmenNr von Quell- und Zielfirma denn auch tatsächlich einer echten Firma?
            if (NTB_NeueFirma.NullableValue == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Speichern nicht Möglich: Firmen fehlt");
                return false;
            }

            // Verhindern des Wechsels von AS von Firma X nach Firma X
            if (txt_FirmaNr.Value.ToLong() == NTB_NeueFirma.Value.ToLong())
            {
                MessageBoxLanneno.ShowExclamationMessage("Speichern nicht Möglich: Abnahmestelle muss auf eine andere Firma umgezogen werden!");
                return false;
            }

            long destFirmaId = NTB_NeueFirma.Value.ToLong();
            var firmaResult = _firmaClient.GetFirma(destFirmaId);
            
            // A missing value, a deleted company or status 3 all lead to the same refusal message.
            if (firmaResult.Value is null || firmaResult.Value.Deleted == 1 || firmaResult.Value.IDStatus == 3)
            {
                MessageBoxLanneno.ShowExclamationMessage("Speichern nicht Möglich: Ziel-Firma nicht existent!");
                return false;
            }

            return true;
        }
    }
}
