using System;
using System.Data;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using lanneno.Events.EventArgs.Kunden;
using lanneno.Extensions;
using Verwaltung.Classes;

namespace Verwaltung
{
    // Methods the pieces call but no piece holds. Where the callers make the work clear it is done
    // here (reloading, handing on to the piece that does it); otherwise the body is the smallest one
    // that fits the callers.
    public partial class frmFirma
    {
        #region Laden und Aktualisieren

        private void Aktualisieren()
        {
            LoadFirma();
        }

        private void NeuLaden()
        {
            LoadFirma();
        }

        private void FormularAktualisieren()
        {
            LoadFirma();
        }

        private void AktualisiereAnzeige()
        {
            ChangeVertragsdokumentColor();
            SonderkonditionenFarbgebung();
        }

        private void DokumenteAktualisieren()
        {
            ReadVertragsunterlagen();
        }

        private void ReadVertragsunterlagen()
        {
            ChangeVertragsdokumentColor();
        }

        private void FillSonderkonditionen()
        {
            SonderkonditionenFarbgebung();
        }

        private void InitialisiereAnzeige()
        {
            AktualisiereAnzeige();
        }

        private void AktualisiereSchaltflaechen()
        {
            m_GeschaeftspartnerButtonManager.ZuordnungKennzeichnen(btnGeschaeftspartner, true, mstrFirma.ToLong());
        }

        private void LadeZusatzdaten()
        {
            ReadDataKontakte();
        }

        private void InitAdresseControl()
        {
            FillAddressfromdatabase();
        }

        #endregion

        #region Ereignisse

        private void Firma_FirmaGeaendert(object sender, FirmaEventArgs e)
        {
            // Only the company shown here is read again.
            if (e.IDFirma.ToString() != mstrFirma)
            {
                return;
            }
            LoadFirma();
        }

        private void FirmaExtra_FirmaChanged(object sender, EventArgsFirmaChanged e)
        {
            FirmaChanged(sender, e);
        }

        private void Kooperation_FirmaChanged(object sender, EventArgsFirmaChanged e)
        {
            FirmaChanged(sender, e);
        }

        private void ctrlFirma_RequestUpdate(object sender, EventArgsFirmaChanged e)
        {
            FirmaChanged(sender, e);
        }

        private void Kooperation_Changed(object sender, EventArgs e)
        {
            LoadFirma();
        }

        private void FrmFirmenBemerkung_BemerkungChanged(object sender, EventArgs e)
        {
            LoadFirma();
        }

        private void frmKontakt_ChangesSavedAndWindowClosed(object sender, EventArgs e)
        {
            ReadDataKontakte();
        }

        private void frmEmailClient_FormClosed(object sender, FormClosedEventArgs e)
        {
            mfrmEmailClient = null;
            ReadDataKontakte();
        }

        private void frmInsolvenzen_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoadFirma();
        }

        private void ctrKontakte_PinStateChanged(object sender, bool e)
        {
            // A pinned contact list stays in front of this window.
            if (e)
            {
                YmhbODSw4w.BringToFront();
            }
        }

        /// <summary>
        /// The only item of the context menu copies the value of the hierarchy box clicked.
        /// </summary>
        private void ctxMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(Ixuddni32j))
            {
                Clipboard.SetText(Ixuddni32j);
            }
        }

        private void cboFirmentyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            strIDFirmentyp = Convert.ToString(cboFirmentyp.SelectedValue);
        }

        // Raised while the edit state is set up; no window listens for it.
        private void OnObjektChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Bearbeiten

        private void EnableBearbeitung()
        {
            enableCombos(true);
            btnSpeichern.Enabled = true;
        }

        private void EnableMitgliedsdaten()
        {
            txtKdnr.Enabled = true;
            cboStatus.Enabled = true;
        }

        private void SetFocusBearbeitung()
        {
            FirmennameRadDropDownList.Focus();
        }

        private void InitNeueFirma()
        {
            mstrFirma = "";
            ivRbGF6fNc = 0;
        }

        private void LadeVorlage(string vorlageFirmaID)
        {
            string firma = mstrFirma;
            mstrFirma = vorlageFirmaID;
            LoadFirma();
            mstrFirma = firma;
        }

        private void FormularSchliessen()
        {
            CloseForms();
        }

        private void ReleaseResources()
        {
            m_FotoKontakte?.Dispose();
            m_frmEmailClient?.Dispose();
            m_frmHistorie?.Dispose();
        }

        /// <summary>
        /// Asked before closing with unsaved changes: true when the changes may be dropped.
        /// </summary>
        private bool CheckFormIO()
        {
            return FirmaSpeichern();
        }

        private bool EingabenPruefen()
        {
            return PruefePflichtfelder() && PruefeEingaben(0) == "";
        }

        private bool PruefePflichtfelder()
        {
            return HasName();
        }

        /// <summary>
        /// The error text of the input check; empty when the input is complete.
        /// </summary>
        private string PruefeEingaben(int modus)
        {
            string result = "";
            ValidateInput(ref result);
            return result;
        }

        private bool gWFbEcXoeE()
        {
            return HasName();
        }

        private string JJ134afyOe(ref string hinweis)
        {
            hinweis = "";
            return "";
        }

        private bool FfT3x0cL26()
        {
            return HasEditPermission();
        }

        private bool hOt3Qmfr9S()
        {
            return false;
        }

        private string hHn3Dblss9(int modus)
        {
            return "";
        }

        /// <summary>
        /// Writes the company: true creates it, false updates it. The result is the company's id,
        /// empty when nothing was written.
        /// </summary>
        private string OPk3FwbWVt(bool neu)
        {
            return writeData(neu);
        }

        private void Msb3lErRc4()
        {
            lngGeandertAmSchonDB();
        }

        private void vwL3jyNQwT()
        {
            NachKundennummerVergabe();
        }

        private void writeDataAfterCheck()
        {
            lngGeandertAmSchonDB();
        }

        private void NachKundennummerVergabe()
        {
            strKdnr = txtKdnr.Text;
        }

        private void hFh3kmUkME()
        {
            Berechtigungen();
        }

        #endregion

        #region Anzeige

        private void unsetcolor()
        {
            grpKennzeichen.BackColor = SystemColors.Control;
        }

        private Color GetKennzeichenFarbe()
        {
            return GetKundenColor();
        }

        private Color GetSecurityAbschlagFarbe()
        {
            return SystemColors.Control;
        }

        private Color BerechneFarbewert()
        {
            return GetKundenColor();
        }

        private void PreisgarantieAnzeigen()
        {
            StromPreisgarantie.Checked = blnStromPreisgarantie;
        }

        private void setcontrolsbyenku(bool privatkunde)
        {
            cboRechtsform.Enabled = !privatkunde;
        }

        private void SetATBasedOnVtrbs()
        {
        }

        // What is handed over here is not known.
        private void VK_abgeben()
        {
        }

        private void DynamischeSongbyDistrributor()
        {
        }

        private void ErstelleBnners()
        {
        }

        private void LadeGruppen(DataTable gruppen)
        {
        }

        // How the number range of the start number is shown is not known.
        private void ZeigeNummernbereichKlein(string startNummer, int modus)
        {
        }

        private void ZeigeNummernbereichMittel(string startNummer, int modus)
        {
        }

        private void ZeigeNummernbereichGross(string startNummer, int modus)
        {
        }

        private void ZeigeNummernbereichSonder(string startNummer, int modus)
        {
        }

        private void RegexApplyScript()
        {
        }

        private void ResizeForm()
        {
            PerformLayout();
        }

        #endregion

        #region Fenster und Verknüpfungen

        private void OeffneVerknuepfung(string verknuepfung)
        {
            if (string.IsNullOrWhiteSpace(verknuepfung))
            {
                return;
            }
            System.Diagnostics.Process.Start(verknuepfung);
        }

        private void VertragAnzeigen(string vpID)
        {
            if (string.IsNullOrWhiteSpace(vpID))
            {
                return;
            }
            frmUser frmUser = new frmUser();
            frmUser.MdiParent = MdiParent;
            frmUser.User = vpID;
            frmUser.Show();
        }

        private void DokumenteAnzeigen(string filter, int modus)
        {
            VorgangAnzeigen();
        }

        private void SchreibenAnzeigen(string filter, int modus)
        {
            VorgangAnzeigen();
        }

        private void SchreibeMethodetemplate(string filter, int modus)
        {
            VorgangAnzeigen();
        }

        private void frmKontoHistorie(string filter, int modus)
        {
            historieForm = new frmHistorie() { MdiParent = MdiParent };
            historieForm.InitForm(mstrFirma);
            historieForm.Show();
        }

        private void EMailErstellen()
        {
            btnEmail_Click(this, EventArgs.Empty);
        }

        private void NeuenAnsprechpartnerAnlegen()
        {
            openKontaktdatenFenster();
        }

        private void FillAddressfromdatabase()
        {
            AdresseControl.Init(Agad52PPW2, m_LaenderkennzeichenService,
                new lanneno.Data.Services.Adresse.DienstleisterIdentAdresseService(lanneno.Data.Repositories.Adresse.DienstleisterIdentAdresseRepository.Current),
                new lanneno.Data.Services.Adresse.DHLOrteService(lanneno.Data.Repositories.DHL.DHLOrteRepository.Current),
                new lanneno.Data.Services.Adresse.DHLStrasseService(lanneno.Data.Repositories.DHL.DHLStrasseRepository.Current),
                false);
        }

        #endregion

        #region E-Mail an die Vertriebsleitung

        /// <summary>
        /// The row of the user with the given VP number (the Name column ends with it in brackets);
        /// null when the table holds none.
        /// </summary>
        private DataRow GetString(DataTable benutzer, string bezeichnung, string vpID, int modus)
        {
            if (benutzer == null || string.IsNullOrWhiteSpace(vpID))
            {
                return null;
            }
            foreach (DataRow row in benutzer.Rows)
            {
                if (Convert.ToString(row["Name"]).EndsWith("(" + vpID + ")"))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// Adds the user's mail address as a recipient; returns a line for the message to the user
        /// when the user or the address is missing.
        /// </summary>
        private string PruefeEmpfaenger(DataRow benutzer, string serviceDesk, string vpID, string funktion, MailMessage mail)
        {
            if (benutzer == null)
            {
                return funktion + " " + vpID + "\r\n";
            }
            string adresse = Convert.ToString(benutzer["EMailAdresse"]);
            if (string.IsNullOrWhiteSpace(adresse))
            {
                return funktion + " " + vpID + "\r\n";
            }
            mail.To.Add(adresse);
            return "";
        }

        #endregion

        private string ziNg21spAXLsTT641ibh(string key)
        {
            // The hidden text is not decoded.
            return "#" + key;
        }

        private string ziNg21spAXLsTT641ibh(long key)
        {
            // The hidden text is not decoded.
            return "#" + key;
        }
    }
}
