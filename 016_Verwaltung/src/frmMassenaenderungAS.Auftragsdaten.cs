/*
 * Loads one order's customer, business-partner and delivery-point data into the form, writes edits
 * back as SQL, and saves electricity or gas tariffs and tariff additions for each selected grid
 * row. Laden fills the input controls and clears istBearbeitet. NeuerDatensatz reads those same
 * controls back and sends one batch of statements. The two SQL builders query the database again
 * to choose between UPDATE and INSERT, and as a side effect they replace the cached tables
 * dtGeschaeftspartner and dtLieferstelle. TarifeLaden binds the tariff and addition lists that
 * SpeichereStrom and SpeichereGas later read back.
 */
#region Imports

using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Repositories.Anrede;
using lanneno.Data.Repositories.Tarif;
using lanneno.Extensions;
using lanneno.Manager;
using Verwaltung.Helpers;
using Verwaltung.Models;
using Telerik.WinControls.UI;

#endregion

namespace Verwaltung
{
    public partial class frmMassenaenderungAS : Form
    {
        #region Methods     

        /// <summary>
        /// Enables KehHpUqNUJ, g2HfiOk90e and AuQHJ96ycL only when every passed row has an
        /// Auftragsart of 0, 2, 8 or 10. A single other value disables all three. When all rows are
        /// accepted, the first two follow the counts: anzahlStrom 3 and anzahlGas 0 enable
        /// KehHpUqNUJ and AuQHJ96ycL but leave g2HfiOk90e disabled.
        /// </summary>
        private void Aufschlagsanpassung(int anzahlStrom, int anzahlGas, List<GridViewRowInfo> rows)
        {
            List<long> asIDs = new List<long>();

            foreach (GridViewRowInfo row in rows)
            {
                int auftragsart;
                // If the cell text does not parse, TryParse leaves auftragsart at 0, and the
                // switch below accepts 0.
                int.TryParse(row.Cells[nameof(ColAuftragsart)].Value.ToString(), out auftragsart);
                switch (auftragsart)
                {
                    case 0: break;
                    case 10: break;
                    case 8: break;
                    case 2: break;
                    // continue skips the Add for any other kind, so asIDs ends up shorter than
                    // rows.
                    default: continue;
                }
                asIDs.Add((long)row.Cells[nameof(ColIDAuftragDatenAb)].Value);
            }

            // Comparing the counts shows whether any row was skipped. For example, 5 rows with one
            // of kind 3 give 4 IDs and disable everything. An empty list gives 0 == 0 and reaches
            // the enabling code below.
            if (rows.Count != asIDs.Count)
            {
                KehHpUqNUJ.Enabled = false;
                g2HfiOk90e.Enabled = false;
                AuQHJ96ycL.Enabled = false;
                return;
            }

            KehHpUqNUJ.Enabled = anzahlStrom > 0;
            g2HfiOk90e.Enabled = anzahlGas > 0;
            AuQHJ96ycL.Enabled = true;
        }

        private void SetupAuswahlPanels()
        {
            // Must run before Laden, which selects entries in these combos by the stored Anrede
            // numbers.
            this.cboBriefanrede.DataSource = AnredeRepository.Current.GetAnredeListe();
            this.cboLieferstelleAnrede.DataSource = AnredeRepository.Current.GetAnredeListe();
        }

        /// <summary>
        /// The private-customer row is always updated by ID. The business-partner and
        /// delivery-point statements are then appended, and the whole text is sent in one
        /// ExecuteSQL call. If no private-customer row matches the ID, that UPDATE changes nothing.
        /// </summary>
        private void NeuerDatensatz(long iIDAuftragsdaten, int iIDkombi)
        {
            DataGateway dg = new DataGateway();

            // Form values pass through dg.RetDB before being formatted into the text. The ID is
            // inserted directly as a number.
            string sSQL = string.Format("UPDATE CRM_AuftragDatenPrivat SET BriefAnrede={0}, Vorname1={1}, Name1={2}, Vorname2={3}, Name2={4}, Kundennummer={5}, Weblogin={6}, Webpasswort={7} WHERE IDAuftragDatenAb={8}; ", new object[]
                {
                    dg.RetDB(this.cboBriefanrede.SelectedValue),
                    dg.RetDB(this.txtVorname1.Text),
                    dg.RetDB(this.txtName1.Text),
                    dg.RetDB(this.txtVorname2.Text),
                    dg.RetDB(this.txtName2.Text),
                    dg.RetDB(this.txtKundennummer.Text),
                    dg.RetDB(this.txtWeblogin.Text),
                    dg.RetDB(this.txtWebpasswort.Text),
                    iIDAuftragsdaten });

            // Each helper ends its statement with "; ", so the joined text forms one batch.
            sSQL += GeschaftspartnerSQL(iIDAuftragsdaten, iIDkombi);
            sSQL += LieferstelleSQL(iIDAuftragsdaten);

            dg.ExecuteSQL(sSQL);
        }

        /// <summary>
        /// Fills the controls from three separate queries and uses only the first row of each
        /// result.
        /// </summary>
        private void Laden(long iIDAuftragsdaten, int iIDkombi)
        {
            DataGateway dg = new DataGateway();
            //Adressdaten
            dtKundenAuftragsdaten = KundeLaden.GetKundenAuftragsdaten(iIDAuftragsdaten);

            // With no customer row, these fields keep the previous order's values. The two
            // sections below clear their fields instead.
            if (dtKundenAuftragsdaten.Rows.Count > 0)
            {
                this.txtKdID.Text = dg.GetString(dtKundenAuftragsdaten.Rows[0]["KdID"]);
                this.cboBriefanrede.SelectedValue = dg.GetInt(dtKundenAuftragsdaten.Rows[0]["Briefanrede"]);
                this.txtVorname1.Text = dg.GetString(dtKundenAuftragsdaten.Rows[0]["Vorname1"]);
                this.txtName1.Text = dg.GetString(dtKundenAuftragsdaten.Rows[0]["Name1"]);
                this.txtVorname2.Text = dg.GetString(dtKundenAuftragsdaten.Rows[0]["Vorname2"]);
                this.txtName2.Text = dg.GetString(dtKundenAuftragsdaten.Rows[0]["Name2"]);
                this.txtKundennummer.Text = dg.GetString(dtKundenAuftragsdaten.Rows[0]["Kundennummer"]);
                this.txtWeblogin.Text = dg.GetString(dtKundenAuftragsdaten.Rows[0]["Weblogin"]);
                this.txtWebpasswort.Text = dg.GetString(dtKundenAuftragsdaten.Rows[0]["Webpasswort"]);
            }

            //Auftragsdaten
            dtGeschaeftspartner = KundeLaden.GetDatenAB(iIDAuftragsdaten, iIDkombi);

            if (dtGeschaeftspartner.Rows.Count > 0)
            {
                this.txtGeschaeftspartnerName.Text = dg.GetString(dtGeschaeftspartner.Rows[0]["Name"]);
                this.txtHerrnFrau.Text = dg.GetString(dtGeschaeftspartner.Rows[0]["HerrnFrau"]);
                this.txtAnsprechpartnerVorname.Text = dg.GetString(dtGeschaeftspartner.Rows[0]["AnsprechpartnerVorname"]);
            }
            else
            {
                this.txtGeschaeftspartnerName.Text = string.Empty;
                this.txtHerrnFrau.Text = string.Empty;
                this.txtAnsprechpartnerVorname.Text = string.Empty;
            }

            //Lieferstelle
            dtLieferstelle = KundeLaden.GetLieferstelleForOrder(iIDAuftragsdaten);

            if (dtLieferstelle.Rows.Count > 0)
            {
                this.cboLieferstelleAnrede.SelectedValue = dg.GetInt(dtLieferstelle.Rows[0]["Anrede"]);
                this.txtLieferstelleStrasse.Text = dg.GetString(dtLieferstelle.Rows[0]["Strasse"]);
                this.txtLieferstellePLZ.Text = dg.GetString(dtLieferstelle.Rows[0]["PLZ"]);
                this.txtLieferstelleOrt.Text = dg.GetString(dtLieferstelle.Rows[0]["Ort"]);
                this.txtLieferstelleAnsprechpartner.Text = dg.GetString(dtLieferstelle.Rows[0]["Ansprechpartner"]);
            }
            else
            {
                // Without a delivery point, the salutation combo is set to value 0 and the text
                // fields are emptied.
                this.cboLieferstelleAnrede.SelectedValue = 0;
                this.txtLieferstelleStrasse.Text = string.Empty;
                this.txtLieferstellePLZ.Text = string.Empty;
                this.txtLieferstelleOrt.Text = string.Empty;
                this.txtLieferstelleAnsprechpartner.Text = string.Empty;
            }

            this.txtAuftragsdatenInfo.Text = string.Format("Daten für IDAuftragsdaten {0}", iIDAuftragsdaten);
            // Cleared last, so the flag ends false regardless of change events raised while the
            // controls were being filled.
            istBearbeitet = false;
        }

        #region Helper void 

        /// <summary>
        /// Queries the delivery point again when the statement is built. An existing row is updated
        /// by IDAuftragdatenAB; otherwise a new row is inserted from the form values. The query
        /// replaces dtLieferstelle.
        /// </summary>
        private string LieferstelleSQL(long iIDAuftragsdaten)
        {
            DataGateway dg = new DataGateway();
            string sSQL = "";

            dtLieferstelle = KundeLaden.GetLieferstelleForOrder(iIDAuftragsdaten);

            if (dtLieferstelle.Rows.Count > 0)
            {
                sSQL = string.Format("UPDATE Lieferstelle SET Anrede={0}, PLZ={1}, Strasse={2}, Ort={3}, Ansprechpartner={4}, Titel={5} WHERE IDAuftragdatenAB={6}; ", new object[]
                {
                    dg.RetDB(this.cboLieferstelleAnrede.SelectedValue),
                    dg.RetDB(this.txtLieferstellePLZ.Text),
                    dg.RetDB(this.txtLieferstelleStrasse.Text),
                    dg.RetDB(this.txtLieferstelleOrt.Text),
                    dg.RetDB(this.txtLieferstelleAnsprechpartner.Text),
                    dg.RetDB(this.txtLieferstelleTitel.Text),
                    iIDAuftragsdaten });
            }
            else
            {
                // The INSERT lists its columns in a different order from the UPDATE. Its
                // placeholders follow this list: ID, PLZ, Strasse, Anrede, Ort, Titel,
                // Ansprechpartner.
                sSQL = string.Format("INSERT INTO Lieferstelle (IDAuftragdatenAB, PLZ, Strasse, Anrede, Ort, Titel, Ansprechpartner) VALUES ({0}, {1}, {2}, {3}, {4}, " +
                    "{5}, {6}); ", new object[]
                {
                    iIDAuftragsdaten,
                    dg.RetDB(this.txtLieferstellePLZ.Text),
                    dg.RetDB(this.txtLieferstelleStrasse.Text),
                    dg.RetDB(this.cboLieferstelleAnrede.SelectedValue),
                    dg.RetDB(this.txtLieferstelleOrt.Text),
                    dg.RetDB(this.txtLieferstelleTitel.Text),
                    dg.RetDB(this.txtLieferstelleAnsprechpartner.Text)
                });
            }
            return sSQL;
        }

        /// <summary>
        /// Uses the same update-or-insert choice for the CRM_AuftragDatenAB row. The lookup uses
        /// both iIDAuftragsdaten and iIDkombi, and it replaces dtGeschaeftspartner.
        /// </summary>
        private string GeschaftspartnerSQL(long iIDAuftragsdaten, int iIDkombi)
        {
            DataGateway dg = new DataGateway();
            string sSQL = "";

            dtGeschaeftspartner = KundeLaden.GetDatenAB(iIDAuftragsdaten, iIDkombi);

            if (dtGeschaeftspartner.Rows.Count > 0)
            {
                sSQL = string.Format("UPDATE CRM_AuftragDatenAB SET Name={0}, HerrnFrau={1}, AnsprechpartnerVorname={2} WHERE IDAuftragDatenAb={3}; ", new object[]
                {
                    dg.RetDB(this.txtGeschaeftspartnerName.Text),
                    dg.RetDB(this.txtHerrnFrau.Text),
                    dg.RetDB(this.txtAnsprechpartnerVorname.Text),
                    iIDAuftragsdaten,
                    iIDkombi });
            }
            else
            {
                // A new row starts with EntsCheckDurchgefuehrt, Rechnungskuerzung and Gesperrt set
                // to 0.
                sSQL = string.Format("INSERT INTO CRM_AuftragDatenAB (IDAuftragDatenAb, Name, HerrnFrau, AnsprechpartnerVorname, EntsCheckDurchgefuehrt, Rechnungskuerzung, Gesperrt) VALUES ({0}, " +
                    "{1}, {2}, {3}, 0, 0, 0); ", new object[]
                {
                    iIDAuftragsdaten,
                    dg.RetDB(this.txtGeschaeftspartnerName.Text),
                    dg.RetDB(this.txtHerrnFrau.Text),
                    dg.RetDB(this.txtAnsprechpartnerVorname.Text),
                    iIDkombi });
            }
            return sSQL;
        }

        /// <summary>
        /// Walks the control tree depth-first and attaches InputControls_OnChange to every
        /// RadTextBox and RadDropDownList at any depth. Event subscriptions add up, so each call on
        /// the same tree adds one more handler per control.
        /// </summary>
        private void AddEventHandlersForDataChanged(Control control)
        {
            istBearbeitet = false;

            foreach (Control subcontrol in control.Controls)
            {
                // Matches on the exact runtime type name, so a subclass of these controls with its
                // own name is not hooked.
                switch (subcontrol.GetType().Name)
                {
                    case "RadTextBox":
                        ((RadTextBox)subcontrol).TextChanged += InputControls_OnChange;
                        break;
                    case "RadDropDownList":
                        ((RadDropDownList)subcontrol).SelectedIndexChanged += InputControls_OnChange;
                        break;
                    default: break;
                }
                // Recursing into containers reaches inputs nested inside panels or groups.
                if (subcontrol.Controls.Count > 0)
                {
                    AddEventHandlersForDataChanged(subcontrol);
                }
            }
        }

        private void TarifeLaden()
        {
            // Anything not judged a private customer from IA9GgQJHJS's string form is treated as a
            // business customer.
            var kundentyp = Globals.Jobs.IstPrivateKunde(IA9GgQJHJS.ToString()) ? enumKundentyp.Privatkunde : enumKundentyp.Geschaeftskunde;

            // Tarifname is displayed and IDTarif is the value; SpeichereStrom and SpeichereGas
            // later read that value back as an int.
            cmbStromTarif.SetDataSourceAndResetSelectedValue(TarifRepository.Current.GetStromTarife(kundentyp), "Tarifname", "IDTarif");
            cmbGasTarif.SetDataSourceAndResetSelectedValue(TarifRepository.Current.GetGasTarife(kundentyp), "Tarifname", "IDTarif");

            // Kind 1 is electricity and 2 is gas; the save methods pass the same numbers. These
            // bound lists are what they later cast back and store.
            cboStromTarifzusaetze.DataSource = mTarifzusatzClient.GetAbnahmestelleZuordnungen(null, 1);
            cboGasTarifzusaetze.DataSource = mTarifzusatzClient.GetAbnahmestelleZuordnungen(null, 2);
        }

        #endregion
        #endregion

        private DialogResult CheckValidation()
        {
            // A tariff is required only while its section is enabled and tarifzusaetzeGeaendert is false. When
            // tarifzusaetzeGeaendert is set, a save without a tariff is allowed.
            if (KRcAOSxGjt.Enabled && cmbStromTarif.SelectedValue == null && !tarifzusaetzeGeaendert)
            {
                MessageBoxLanneno.ShowWarningMessage("Bitte wählen Sie einen Stromtarif aus.");
                return DialogResult.Cancel;
            }
            if (PegAudopZF.Enabled && cmbGasTarif.SelectedValue == null && !tarifzusaetzeGeaendert)
            {
                MessageBoxLanneno.ShowWarningMessage("Bitte wählen Sie einen Gastarif aus.");
                return DialogResult.Cancel;
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// Saves each selected row according to its kind. Every row gets the same chosen tariff and
        /// the same addition list.
        /// </summary>
        private void SaveData()
        {
           var drowCollections = Selektierte_Zeilen_anlegen()
                .Select(row => row.Cells);

            foreach (var cols in drowCollections)
            {
                var idAuftragsdaten = cols[nameof(ColIDAuftragDatenAb)].Value.ToLong();
                var auftragsArt = cols[nameof(ColAuftragsart)].Value.ToString();

                // Only the texts "Strom" and "Gas" lead to a save. Any other kind is skipped
                // without a message.
                switch (auftragsArt)
                {
                    case "Strom":
                        SpeichereStrom(idAuftragsdaten);
                        break;
                    case "Gas":
                        SpeichereGas(idAuftragsdaten);
                        break;
                    default:
                        continue;
                }
            }

            // Reset only after the loop, so the additions are written for every selected order in
            // this run but not again on a later save unless they are changed.
            tarifzusaetzeGeaendert = false;
        }

        /// <summary>
        /// Loads the gas record for the order and does nothing for it if the lookup reports an
        /// error. The tariff is written only when one is selected, so a null selection keeps the
        /// stored tariff.
        /// </summary>
        private void SpeichereGas(long idAuftragsdaten)
        {
            var repoGasAbnahmestelleId = LNMfNx57cP.GetGasAS(idAuftragsdaten);

            if (!repoGasAbnahmestelleId.IsError)
            {
                if (cmbGasTarif.SelectedValue != null)
                {
                    repoGasAbnahmestelleId.Value.IDTarif = cmbGasTarif.GetSelectedValue<int>(); 
                    LNMfNx57cP.UpdateGasAS(repoGasAbnahmestelleId.Value);
                }

                if (tarifzusaetzeGeaendert)
                {
                    // Casts the list bound in TarifeLaden back from the combo. A data source of
                    // any other type would throw here. The same list is saved for each order
                    // passed in.
                    var zuordnungen = (List<TarifzusatzZuordnung>)cboGasTarifzusaetze.DataSource;
                    mTarifzusatzClient.AbnahmestelleZuordnungenSpeichern(zuordnungen, idAuftragsdaten, 2);
                }
            }
        }

        /// <summary>
        /// Mirrors SpeichereGas for electricity, with the electricity combos and kind 1 for the
        /// additions.
        /// </summary>
        private void SpeichereStrom(long idAuftragsdaten)
        {
            var repoStromAbnahmestelleId = i6JfhfGAEV.GetStromAS(idAuftragsdaten);

            if (!repoStromAbnahmestelleId.IsError)
            {
                if (cmbStromTarif.SelectedValue != null)
                {
                    repoStromAbnahmestelleId.Value.IDTarif = cmbStromTarif.GetSelectedValue<int>(); 
                    i6JfhfGAEV.UpdateStromAS(repoStromAbnahmestelleId.Value);
                }

                if (tarifzusaetzeGeaendert)
                {
                    var zuordnungen = (List<TarifzusatzZuordnung>)cboStromTarifzusaetze.DataSource;
                    mTarifzusatzClient.AbnahmestelleZuordnungenSpeichern(zuordnungen, idAuftragsdaten, 1);
                }
            }
        }
    }
}
