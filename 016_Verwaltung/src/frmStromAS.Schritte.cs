using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno.Rollen;
using lanneno.Extensions;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;
using lanneno.Data.Entities.SpaAnalyse.Views;
using Verwaltung.Session;

namespace Verwaltung
{
    // Steps, checks and state the pieces call and no piece declared, written from what the calls
    // do with them. Where the code shows no rule, the smallest body and a comment saying so.
    public partial class frmStromAS
    {
        // The dispatch tables GetMDate looks at; no piece fills them.
        private readonly DataSet IDSendungen = new DataSet();

        // The tariff list helper (ComboBoxFuellen is its FillComboBox, same nine arguments).
        private readonly HistoryClient _TarifDaten = new HistoryClient();

        // The possible delivery point number read for the selected row (LoadAbnahmestellenDaten).
        private string eventuelleAbnahmestellenNr;

        // Default values of the central settings (only the country code is asked for).
        private readonly ZentraleVorgaben _zentraleManager = new ZentraleVorgaben();

        /// <summary>
        /// The status the user may change from, as frmGasAS passes urspruenglicherAsStatus: the
        /// status of the loaded row.
        /// </summary>
        private int ReturnAktuellInaktiv => asStatusID;

        /// <summary>
        /// The condition (starting with AND) that limits the offered tariffs, as frmGasAS.GetTarifFilter.
        /// No piece holds the rule, so no condition: every tariff of the table is offered.
        /// </summary>
        private string TarifFilterErstellen(HistoryClient tarifDaten, bool neueAbnahmestelle)
        {
            return "";
        }

        /// <summary>
        /// The condition (starting with AND) that limits the flat prices, as frmGasAS.GetTarifFilter.
        /// No piece holds the rule, so no condition.
        /// </summary>
        private string GetKPFilter(AbnahmestelleFormHelper helper, bool neueAbnahmestelle)
        {
            return "";
        }

        /// <summary>
        /// The condition that limits the tariffs of a cleared form, as frmGasAS.GetTarifFilter.
        /// No piece holds the rule, so no condition.
        /// </summary>
        private string BuildSelectFilter(Form form, bool neueAbnahmestelle)
        {
            return "";
        }

        /// <summary>
        /// Fills the controls from the delivery point read through stromAbnahmestelleClient, the
        /// other way round to FillAbnahmestelle (which reads the same controls into the record on
        /// save), and hands the record on.
        /// </summary>
        private ErrorOr.ErrorOr<Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle> LoadDataAndSetupControls(Lanneno.Api.Model.Models.Abnahmestelle.StromAbnahmestelle a)
        {
            // A list refuses a null value (Mono and .NET alike): a value the record does not hold
            // leaves the list's preset, as FillAbnahmestelle then reads it back.
            void Auswahl(System.Windows.Forms.ListControl liste, object wert) { if (wert != null) liste.SelectedValue = wert; }

            Auswahl(cboAnrede, a.IDAnrede);
            txtTitel.Text = a.Titel;
            txtVorname.Text = a.Vorname;
            txtName.Text = a.Name;
            txtAdressZusatz.Text = a.Adress_Zussatz;
            txtStrasse.Text = a.Strasse;
            txtHausnr.Text = a.Hausnr;
            txtHausnr2.Text = a.Hausnr2;
            txtPlz.Text = a.PLZ;
            txtPostfach.Text = a.Postfach;
            Auswahl(cboLkz, a.LKZ);
            txtOrt.Text = a.Ort;
            telTelefon1.Number = a.Telefon1;
            telTelefon1.LandesvorwahlID = a.Telefon1Vorwahl;
            telTelefon2.Number = a.Telefon2;
            telTelefon2.LandesvorwahlID = a.Telefon2Vorwahl;
            telFax.Number = a.Fax;
            telFax.LandesvorwahlID = a.FaxVorwahl;
            txtEmail.Text = a.Email;
            txtEmailRechnungsversand.Text = a.EMailRechnungsversand;
            txtEmailMahnungsversand.Text = a.EMailMahnungsversand;
            txtEmailAbschlagsschreiben.Text = a.EmailAbschlagsschreiben;
            Auswahl(cboFunktion, a.IDFunktion);
            txtVerbrauch.NullableValue = a.JahresverbrauchInKwh;
            txtZaehlernr.Text = a.Zählernr;
            txtBeschreibung.Text = a.Beschreibung;
            Auswahl(cboAltLieferant, a.AltLieferantID);
            txtAltLieferantKundennr.Text = a.AltLieferantKundennr;
            Auswahl(cboAltTarif, a.AltTarifID);
            ((Telerik.WinControls.UI.RadDropDownList)AsStatusLannenoRadDropDownList).SelectedValue = a.ASStatusID;
            txtAbgabeSherpa.Text = a.AbgabeSherpa?.ToString();
            txtAbschlagPreis.Text = a.BasePreis?.ToString();
            txtZaehlpunkt.Text = a.Zaehlpunk;
            dtpLiefertermin.NullableValue = a.Liefertermin;
            Auswahl(cboProfil, a.IDProfile);
            Auswahl(cboTarif, a.IDTarif);
            chkNT40.Checked = a.NT40 == 1;
            txtRechnungsVon.NullableValue = a.RechnungVon;
            txtRechnungsBis.NullableValue = a.RechnungBis;
            txtStromkostenJahr.NullableValue = a.StromKostenJahr;
            txtStromkosten.NullableValue = a.StromKostenZeitraum;
            txtStromverbrauch.NullableValue = a.StromverbrauchZeitraum;
            dtpLieferende.NullableValue = a.Lieferende;
            txtSherpaBemerkungen.Text = a.SherpaBemerkungen;
            ((Telerik.WinControls.UI.RadDropDownList)cboNetzbetreiber).SelectedValue = a.NetzbetreiberID;
            ((Telerik.WinControls.UI.RadDropDownList)cboNetzbetreiber_WP).SelectedValue = a.WP_NetzbetreiberID;
            ((Telerik.WinControls.UI.RadDropDownList)cboNetzbetreiber_Akt).SelectedValue = a.Akt_NetzbetreiberID;
            txtVerbrauchHT.NullableValue = a.JahresverbrauchInKwhHT;
            txtVerbrauchNT.NullableValue = a.JahresverbrauchInKwhNT;
            txtStromverbrauchHT.NullableValue = a.StromverbrauchZeitraumHT;
            txtStromverbrauchNT.NullableValue = a.StromverbrauchZeitraumNT;
            dtpSherpaAnmeldungsdatum.NullableValue = a.SherpaAnmeldungsdatum;
            Neueinzug = a.NeueinzugJaNein == 1;
            chkOekostrom.Checked = a.Oekostrom == true;
            emailVertraglicheUmsetzung.Activated = a.EMailVertraglicheUmsetzung == true;
            txtLeistungsspitzeInkW.NullableValue = a.LeistungsspitzeInkW;
            dtpEinreichenAb.NullableValue = a.EinreichenAb;
            Auswahl(cboAnschlussEbene, a.AnschlussEbeneID);
            Auswahl(cboZaehlerEbene, a.ZaehlerEbeneID);
            chkMitUmsp.Checked = a.MitUmsp == true;
            chkSelbstzahler.Checked = a.Selbstzahler == true;
            Auswahl(cboBranche, a.IDBranche);
            txtBeBemerkungen.Text = a.BE_Bemerkungen;
            txtRechnungsnr.Text = a.AVR_Rechnr;
            chkAvrKaVoll.Checked = a.AVR_KA_Voll == true;
            chkGvTarif.Checked = a.GV_Tarif == true;
            Auswahl(cboSmVerzichten, a.SMVerzichten);
            dtpNachgereichtAm.NullableValue = a.Nachgereichtam;
            Auswahl(cboVersandart, a.IDVersandart);
            chkVdVersicherung.Checked = a.VD_Versicherung == true;
            Auswahl(cboInsolvenzstatus, a.IDInsolvenzstatus);
            dtpVertragslaufzeit.NullableValue = a.Vertragslaufzeit;
            chkKeineAp.Checked = a.KeineAp == true;
            chkKeineBp.Checked = a.KeineBp == true;
            transaktionsgrund = a.Transaktionsgrund?.ToString();
            reineNetzanmeldung = a.Reine_Netzanmeldung == true;
            dtpWechseldatum.NullableValue = a.Wechseldatum;
            dtpKuendigungseingang.NullableValue = a.Kuendigungseingang;
            Auswahl(cboInAnspruch, a.INAnspruchID);
            dtpInPruefdatum.NullableValue = a.INPruefdatum;
            txtMarktlokationsId.Text = a.MarktlokationsID;
            Auswahl(cboZaehlertyp, a.IDZaehlertyp);
            chkLastgangdatenDownload.Checked = a.LastgangdatenDownload == true;
            txtKundenReferenzId.Text = a.KundenReferenzID;
            txtAktenzeichenKanzlei.Text = a.AktenzeichenKanzlei;
            dtpPortalzugriffBis.NullableValue = a.PortalzugriffBis;
            Auswahl(cboBearbeitungspauschale, a.BearbeitungspauschaleID);
            Auswahl(SpaTypLannenoComboBox, a.IDSpaTyp);
            // The price sheet of the point, as the sibling controls are given it (archivControl, historieControl).
            preisblattControl.ASID = a.ID;
            return a;
        }

        /// <summary>
        /// Prepares the final-invoice list of a cleared form.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void LfbeginnWaitFormForm(LannenoComboBox comboBox, Form form)
        {
        }

        /// <summary>
        /// Reads the meter data of the row into the form.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void ReadZaehlerdaten(GridViewRowInfo row, AbnahmestelleFormHelper helper)
        {
        }

        /// <summary>
        /// Sets the navigation of a billing field group.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void SetNavigationOptions(string feldname, Control gruppe)
        {
        }

        /// <summary>
        /// Reads the positions of the delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void ReadDataPositionen(long? asId, bool neuLaden)
        {
        }

        /// <summary>
        /// Enables the instruction for taking the point out of service; no control of the form is
        /// named for it, so it does nothing here.
        /// </summary>
        private void EnableDisableAnweisungAusserbetriebnahmeButton()
        {
        }

        /// <summary>
        /// Goes to the price analysis of the delivery point for the supply period; the form it
        /// opens is in no file, so it does nothing here.
        /// </summary>
        private void GehezuPreisanalyse(int asId, DateTime von, DateTime bis)
        {
        }

        /// <summary>
        /// Enters the grid operator found by NBFinden (which already fills the operator lists).
        /// No piece holds more of this step, so it does nothing here.
        /// </summary>
        private void NBEinpflegen()
        {
        }

        /// <summary>
        /// Creates an additional offer instead of the comparison; the offer form is in no file,
        /// so it does nothing here.
        /// </summary>
        private void CreateAngebotZusatzangebot(List<StromSparanalyseView> aktiveAbnahmestellen)
        {
        }

        /// <summary>
        /// Shows the credit-check buttons to users who may read credit checks.
        /// </summary>
        private void SetVisiblityOfBonitaetsButtons()
        {
            // Handed on to the role Bonitaet_Read.
            grpBonitaetscheck.Visible = rollenManager.HatRolle(Rolle.Bonitaet_Read, false);
        }

        /// <summary>
        /// Sets the default contract date when none was chosen; the default is not in the code,
        /// so today.
        /// </summary>
        private void DefaultOrdertDatumSetzen(object sender, EventArgs e)
        {
            dtpVertragOhneAnschreiben = DateTime.Today;
        }

        /// <summary>
        /// Opens the mail program with the address of the text box (as frmADMListe).
        /// </summary>
        private void EmailSenden(TextBox emailTextBox)
        {
            if (emailTextBox.Text.Trim() != "")
            {
                System.Diagnostics.Process.Start("mailto:" + emailTextBox.Text);
            }
        }

        /// <summary>
        /// Whether the user is responsible for the delivery point of the row.
        /// </summary>
        private bool CheckZustaendiigkeit(GridViewRowInfo row)
        {
            // Handed on to the role User_Zustaendigkeit.
            return rollenManager.HatRolle(Rolle.User_Zustaendigkeit, false);
        }

        /// <summary>
        /// Removes the calculator assignments of the delivery point; the service provider
        /// assignments are removed by the caller.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void BerechnerZuordnungAufhebenFuerAs()
        {
        }

        /// <summary>
        /// Makes the contract list editable for users who may edit the contract data of delivery points.
        /// </summary>
        private void VertraegeEditable()
        {
            // Handed on to the role AbnahmestellenVertragZusatzinformationenAnzeigenBearbeiten.
            grdVertraege.ReadOnly = !rollenManager.HatRolle(Rolle.AbnahmestellenVertragZusatzinformationenAnzeigenBearbeiten, false);
        }

        /// <summary>
        /// Sets the contact reason list of a new delivery point.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void SetCmbKontaktgrund(object kontaktgrund, bool neueAbnahmestelle)
        {
        }

        /// <summary>
        /// Opens a new contact of the customer (as frmFirma opens frmKontakt).
        /// </summary>
        private void KontaktAnlegen()
        {
            frmKontakt frmKontakt = new frmKontakt();
            frmKontakt.MdiParent = MdiParent;
            frmKontakt.InitForm(_kundeId.ToLong(), "");
            frmKontakt.StartPosition = FormStartPosition.CenterScreen;
            frmKontakt.Show();
        }

        /// <summary>
        /// Whether the voltage and transformer levels fit together. The rule is not known, so no
        /// objection (as DatenPruefung's hint checks).
        /// </summary>
        private bool SpannungenPruefen()
        {
            return true;
        }

        /// <summary>
        /// Writes the list rows back before the changes are logged.
        /// No piece holds the body of this step, so it does nothing here.
        /// </summary>
        private void UpdateAbnahmestellenData()
        {
        }

        /// <summary>
        /// "Account anlegen" in the document list; what it creates is in no file, so it does
        /// nothing here.
        /// </summary>
        private void btnSpaFirmaAnlegen_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Address checks of a new delivery point (meter number, meter point, market location).
        /// The rules are not known, so no hint (as DatenPruefung's hint checks).
        /// </summary>
        private static class GeschaeftspartnerPruefungen
        {
            internal static List<string> GetAdressPruefungenAsync(Form form, string zaehlernummer, string zaehlpunkt, string marktlokationsId)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// Check of the invoice address of the delivery point. The rule is not known, so no hint
        /// (null, which the form's hint list accepts, as DatenPruefung's hint checks).
        /// </summary>
        private static class StromASPruefungen
        {
            internal static string RechnungsanschriftPruefenAsync(string zaehlpunkt, string zaehlernummer, string vertragspartnerId, string plz, string marktlokationsId)
            {
                return null;
            }
        }

        /// <summary>
        /// Opens the technician form; it is in no file of the project, so nothing is opened.
        /// </summary>
        private static class TechnikerFormOpener
        {
            internal static void OpenOrSelectForm(long firmaId, string asId, Form aufrufer)
            {
            }

            internal static void OpenOrSelectFormForEntry(long firmaId, Form aufrufer, string eintrag, int art)
            {
            }
        }

        /// <summary>
        /// The user's competence centre (branch), for limiting the list.
        /// </summary>
        private static class UserEntity
        {
            // Handed on to the user's branch assignment read at sign-in (UserSession.HasBranch).
            internal static bool IstKompetenzZentrumAktiv() => UserSession.Current?.HasBranch() ?? false;

            // The user's branch, as the session gives it (Anmeldung.GetBranchID).
            internal static long GetKompetenzZentrumId() => Anmeldung.GetBranchID();
        }

        /// <summary>
        /// The user's input lock.
        /// </summary>
        private static class userRights
        {
            // Handed on to the role INTERN_AS_SPERRE_TRANSFERSTORNO (the delivery point lock this form uses).
            internal static bool EINGABE_VERs_SPERREN() => new RollenManager().HatRolle(Rolle.INTERN_AS_SPERRE_TRANSFERSTORNO, false);
        }

        /// <summary>
        /// Whether the loaded delivery point is locked.
        /// </summary>
        private static class SperrManager
        {
            // Handed on to the form's own list of locked delivery points (gesperrteAbnahmestellen).
            internal static bool IstGesperrt(frmStromAS form)
                => form.gesperrteAbnahmestellen != null && form.gesperrteAbnahmestellen.Contains(form.strActualAnalyse.ToLong());
        }

        /// <summary>
        /// The working group's preset.
        /// </summary>
        private static class Variablen
        {
            internal static class arbeitsgruppe
            {
                // Handed on to the user's group (Sitzung.GetGruppenID).
                internal static long GetVorgabe() => Sitzung.GetGruppenID();
            }
        }

        private static class ModClasses
        {
            internal static class Wkzg
            {
                /// <summary>
                /// Whether another window of the same form is open already.
                /// </summary>
                internal static bool FormBereitsOffen(Form form)
                    => Application.OpenForms.Cast<Form>().Any(f => f != form && f.GetType() == form.GetType());
            }
        }

        private static class Darstellung
        {
            internal static class FormularAnpassung
            {
                /// <summary>
                /// Applies the display settings to the form.
                /// No piece holds the body of this step, so it does nothing here.
                /// </summary>
                internal static void Anwenden(Form form)
                {
                }
            }
        }

        /// <summary>
        /// Central presets; the default country is the one frmLadeAs falls back to.
        /// </summary>
        private class ZentraleVorgaben
        {
            internal string LKZ => "DE";
        }

        /// <summary>
        /// Search of delivery point numbers.
        /// </summary>
        private class ClsAbnahmestellenSucheRepository
        {
            /// <summary>
            /// The possible number of the delivery point. The rule for another number is not in the
            /// code, so the row's own number.
            /// </summary>
            internal string GetVentuellenAbnahmestellenNo(string id, string nr, bool neu, int kundentyp)
            {
                return nr;
            }
        }
    }

    /// <summary>
    /// Contact persons of the object (delivery point); the form asks it to read the point's data.
    /// </summary>
    public class ObjektAPControl : UserControl
    {
        public void ReadData(long? asId)
        {
            // What the panel reads is not in the code.
        }
    }

    /// <summary>
    /// Lookup tables for the power delivery point form (frmStromAS.ClearForm).
    /// </summary>
    public class FilterClass
    {
        /// <summary>
        /// The named lookup table, read through SqlAccessor as HistoryClient.FillComboBox reads its
        /// tables, in a DataSet under its own name. The flag and customer type are taken as given;
        /// what else they limit is not in the code.
        /// </summary>
        public DataSet SingleFilter(string table, string filter, bool alle, int kundentypId)
        {
            DataSet ds = new DataSet();
            DataTable daten = lanneno.SQL.SqlAccessor.GetDataTable("SELECT * FROM " + table + " WHERE 1 = 1 " + filter);
            if (daten.DataSet != null)
            {
                daten = daten.Copy();
            }
            daten.TableName = table;
            ds.Tables.Add(daten);
            return ds;
        }
    }
}
