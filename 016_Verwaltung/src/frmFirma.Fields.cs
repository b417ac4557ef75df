using lanneno.Data.Entities.Kunden;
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
    // Members the pieces use under obfuscated or repeated names, pointed at their readable twin
    // (the clients, services and the role manager the constructor creates; the id of the company
    // shown).
    public partial class frmFirma
    {
        // Id of the company shown; LoadFirma and FirmaSpeichern set it from mstrFirma.
        private long mlngKundenID;
        private long kundenId => mlngKundenID;
        private long mlngFirmaID => mlngKundenID;
        // The company as loaded, handed to the address control.
        private KundeEntity mKundeEntity;
        private Formulare.frmKontakte ctrKontakte;
        private System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();

        private lanneno.Rollen.RollenManager rollenManager => m_RollenManager;
        private lanneno.Rollen.RollenManager mBenutzer => m_RollenManager;
        private lanneno.Rollen.RollenManager aktuellerBenutzer => m_RollenManager;
        private Verwaltung.Clients.Kunde.KundeClient kundeClient => m_KundeClient;
        private lanneno.Data.Services.Kunde.KundeService kundeService => m_KundeService;
        private MapsterMapper.IMapper mapper => m_Mapper;
        private Verwaltung.Clients.VertragsDokumente.VertragsDokumentClient vertragsDokumentClient => m_VertragsDokumentClient;
        private Verwaltung.Clients.Dienstleister.DienstleisterClient dienstleisterClient => m_DienstleisterClient;
        private Verwaltung.Clients.Meldung.MeldungClient meldungClient => m_MeldungClient;
        private lanneno.UI.Forms.Controls.Provision.LannenoDistributionStamp ctlDistributionStamp => DistributionStamp;
        private System.ComponentModel.IContainer lC1xh89QNa => components;
    }
}

namespace Verwaltung
{
    // Fields the pieces use but no piece declared; each type is the one its use implies.
    public partial class frmFirma
    {
        // Values as last compared by CheckChanges (bInsert true takes the controls' values over);
        // the change text lists these old values.
        private string altFirmenname, altTitel2, altTitelZusatz, altName2, altVorname2, altAdressZusatz, altStrasse, altPostfach, altPLZ, altOrt, altTelefon1, altTelefon2, altTelefon3, altInfo1, altInfo2, altInfo3, altFax, altKdnr, altFunktion, altAdressenquelle, altSPAModusStrom, altSPAModusGas, altSpaTyp, altKundentyp, altFunktion2, altRechtsformNeu, altVIP, altBranche, altWebsite, altTelefaxEmail, altPOA, altStatus, altUmsatzW, altUmsatzWE, altUmsatzHT, altGasVBLNetz, altVPNr, altUVP, altURA, altRA, altTG, altRL_S, altTG_S, altMitglied, altVersandart, altOptin;
        private long altStromJahresverbrauch, altGasJahresverbrauch;
        private DateTime? altVertragVon, altVertragBis, altGDVon, altGDBis, altGDUnterschrift;
        private bool altERechnung, altUpload, altMandatsreferenz, altVDVersicherung, altRefKunde, altRAMahndaten, hGkdK24gbt;

        // Ids of the sales hierarchy compared with the user's VP id in the edit-permission checks.
        private string altRD, altVD;

        // Set by InitForm: the contact and the delivery point the form was opened for, and the
        // member list that opened it.
        private long mlngKontaktID;
        private long mlngAbnahmestelleID;
        private frmMitglieder mfrmMitglieder;

        // Text copied by the context menu of the hierarchy boxes.
        private string strKopierText;
        private string strMeldungUmsatzsteuerID;
        private string strAenderungen = "";
        private object mBrancheVorKundentyp;
        private long lngGeaendertAm;
        private int mBearbeitenOption;
        private string Le0dbkB9n4 = "";
        // Set when the customer type is changed to company; the save then resets the service
        // provider assignment once.
        private bool blnKundentypFirmaGesetzt;
        private bool blnNeuAngelegt;

        // Values as loaded by LoadFirma.
        private string strFirma, strInternet, strSuchwort, strInternetVergleich, strTelefax, strAdresszusatz,
            strStrasse, strPostfach, strPLZ, strOrt, strTelefon, strTelefon2, strTelefon3, strGeschGrs,
            strUnternehmensleitbild, strArbeitsweise, strFax, strKdnr, strBonität, strSondervereinbarung,
            strFirmenstatus, strVIP, strVersandart, strIDFirmentyp, strStatus, strIDFirmenart,
            strStromLieferstellenummer, strGaskundennummer, strVPNr, strUVP, strVD, strRD, strURA, strRA,
            strTG, strRL_S, strTG_S, strEnergielieferantGas, strKDNrModus, strStandardSPAModusStrom,
            strStandardSPAModusGas, strStandardSpaTyp, strIDKundentyp, strHauptfirma, strOptinTelefon,
            strIDFestnetznummer, EnergielieferantStrom, Stromanbietertarif;
        private bool strLookupMitarbeiterKuerzel;
        private int strFirmenart_old;
        private DateTime? dtmGruendungsdatum, dtmAngebotAm, dtmVerlautbarung, dtmVertrag,
            dtmBestaetigungsschreibenAm, dtmAuftragAm, dtmStornoAm;
        private long lngStromJahresverbrauch, lngGasJahresverbrauch;
        private bool bStarkeErinnerungVorlegen, bKundendatenloslÜsche, blnLookup, blnStromPreisgarantie,
            blnLadetechnikPreisgarantie, blnLadetechnikIsLeasingLoeschen, blnAutoladeLeasingLoeschen, blnLastgang;
        private long firmaTimeStamp;
        private long lngStartNummer;
        private long lngIDFirma => mlngKundenID;

        private string mstrServiceDesk = "";
        private string mstrAuswahl = "";
        private string mstrKundentyp => strIDKundentyp;
        private string strmFirma => mstrFirma ?? "";
        private string ursprungsStatus;
        private string bearbeitungsModus;
        private object mOptinWert;
        private string mVerknuepfung1, mVerknuepfung2, mVerknuepfung3;
        private bool mblnNeu;
        private bool mblnMitgliedsdatenBearbeitbar;
        private long mlngVorlageFirmaID;
        private frmHistorie historieForm;
        private Verwaltung.Formulare.frmEmailClient mfrmEmailClient;

        // Copy sources of the context menu: the hierarchy text boxes themselves.
        private System.Windows.Forms.Control ctlUVP => txtUVP;
        private System.Windows.Forms.Control ctlVPNr => txtVPNr;
        private System.Windows.Forms.Control ctlRD => txtRD;
        private System.Windows.Forms.Control ctlVD => txtVD;
        private System.Windows.Forms.Control ctlTG => txtTG;
        private System.Windows.Forms.Control ctlURA => txtURA;
        private System.Windows.Forms.Control ctlTG_S => txtTG_S;
        private System.Windows.Forms.Control ctlRA => txtRA;
        private System.Windows.Forms.Control ctlRL_S => txtRL_S;

        private lanneno.Data.Services.Adresse.LaenderkennzeichenService laenderkennzeichenService => m_LaenderkennzeichenService;
        private Verwaltung.Classes.Abnahmestellen.VertragsverwaltungsManager vertragsverwaltungsManager => m_VertragsverwaltungsManager;
        private lanneno.Rollen.RollenManager rollenService => m_RollenManager;
        private Verwaltung.Classes.Massenaenderungstool.MassenaenderungstoolRights firmaBerechtigungen => m_MassenaenderungstoolRights;
        private lanneno.Data.Entities.Kunden.KundeEntity mFirma => mKundeEntity;
        private LANNENO.UI.Winforms.Manager.MdiManager mFormOpener => m_MdiManager;
        private LANNENO.UI.Winforms.Manager.MdiManager eSmartSelectForm => m_MdiManager;
        private Verwaltung.Clients.VertragsDokumente.VertragsDokumentClient dokumentManager => m_VertragsDokumentClient;
        // Values whose companies need no credit check; none are known.
        private int[] arrOhneBonitaet = new int[0];
        private Verwaltung.Classes.GeschaeftspartnerZuordnung.GeschaeftspartnerZuordnungHelper mDuplikatssuche => m_GeschaeftspartnerButtonManager;
    }
}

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

        /// <summary>
        /// Reads the customer through the customer service and binds the address control to it.
        /// </summary>
        private void InitAdresseControl()
        {
            LadeFirmainfos();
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
                ctrKontakte.BringToFront();
            }
        }

        /// <summary>
        /// The only item of the context menu copies the value of the hierarchy box clicked.
        /// </summary>
        private void ctxMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(strKopierText))
            {
                Clipboard.SetText(strKopierText);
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
            mlngKundenID = 0;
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

        private bool HatFirmenname()
        {
            return HasName();
        }

        private string JJ134afyOe(ref string hinweis)
        {
            hinweis = "";
            return "";
        }

        private bool HatBearbeitungsrecht()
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
        private string FirmaSchreiben(bool neu)
        {
            return writeData(neu);
        }

        private void AenderungsstempelLesen()
        {
            lngGeandertAmSchonDB();
        }

        private void KundennummerUebernehmen()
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

        // LoadFirma applies Berechtigungen once the lists are filled (before that the status has no value); what
        // InitForm did here last is not known.
        private void hFh3kmUkME()
        {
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
            AdresseControl.Init(mKundeEntity, m_LaenderkennzeichenService,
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

        private string GetHiddenText(string key)
        {
            // The hidden text is not decoded.
            return "#" + key;
        }

        private string GetHiddenText(long key)
        {
            // The hidden text is not decoded.
            return "#" + key;
        }
    }
}
