/*
 * Saves and manages a special-condition agreement in the edit form. WriteData takes one of two
 * paths. On the services tab it stores only the user and group assignments for the chosen service.
 * Otherwise it copies the form fields into the agreement, inserts or updates it, then saves bank
 * details, commission and editors under the agreement's ID. Berechtigungen makes the form
 * read-only when the editing role is missing. The assignment helpers fill the available and
 * assigned grids for each service, move rows between them and mark the form as changed.
 */
using lanneno;
using lanneno.Data.Entities.Bank;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Provision;
using lanneno.Data.Entities.Provision.Sonderkondition;
using lanneno.Data.Entities.User;
using lanneno.Data.Repositories.Kooperationen;
using lanneno.Data.Repositories.User;
using lanneno.Extensions;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.UI.Forms.Controls.Grid;
using LANNENO.UI.Winforms;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls.Bank;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Clients;
using Verwaltung.Clients.Bank;
using Verwaltung.Clients.Kooperationen;
using Verwaltung.Clients.Kooperationen.GroupZuordnungen;
using Verwaltung.Clients.User;
using Verwaltung.Formulare.DSGVO.Klassen;

namespace Verwaltung.Formulare.Kooperationsvertraege
{
    public partial class frmKooperationsEdit : Form
    {
        private bool WriteData()
        {
            // If validation fails, nothing is written and the caller gets false.
            if (!ValidateInput()) return false;
            // On the services tab only the assignments are saved. Field edits made on other tabs
            // are not written by this save.
            if (radPageView1.SelectedPage == pgvDienstleistungen)
            {
                // The IDs come from the assigned grid on the right, not from the available one. If
                // the grid gives back null, null is passed to the client instead of an empty list.
                _groupZuordnungClient
                    .SonderkonditionsvertragUserZuordnen(lannenoRadGridView2.GetDataSourceAsEntitiesOfType<UserEntityView>()?.Select(x => x.ID).ToList(), _sonderkondition.SonderkonditionID, cboService.GetSelectedValue<int>());
                _groupZuordnungClient
                    .SonderkonditionsvertragGroupZuordnen(dgwServices.GetDataSourceAsEntitiesOfType<UserGroupsEntity>()?.Select(x => x.ID).ToList(), _sonderkondition.SonderkonditionID, cboService.GetSelectedValue<int>());

                // Clearing the change flag after the save lets the form treat the current state as
                // stored.
                SetChanged(false);
                ZuordnungsTabAktualisieren();
                return true;
            }
            _sonderkondition.Vertragsname = txtVertragsname.Text;
            _sonderkondition.SonderkonditionTypID = dplVertragstyp.SelectedValue.ToInt();
            _sonderkondition.NameKooperationspartner = txtFirma.Text;
            _sonderkondition.StrasseKooperationspartner = txtStrasse.Text;
            _sonderkondition.HausnummerKooperationspartner = txtHausnummer.Text;
            _sonderkondition.PlzKooperationspartner = mskPLZ.Text;
            _sonderkondition.OrtKooperationspartner = txtCity.Text;
            _sonderkondition.AnredeID = dplAnrede.SelectedValue.ToLong();
            _sonderkondition.VornameAnsprechpartner = txtVornameAnsprechpartner.Text;
            _sonderkondition.NachnameAnsprechpartner = txtNachnameAnsprechpartner.Text;
            _sonderkondition.TelNrAnsprechpartnerVorwahl = telTelefonAnsprechpartner.LandesvorwahlID;
            _sonderkondition.TelNrAnsprechpartner = telTelefonAnsprechpartner.Number;
            _sonderkondition.MobilAnsprechpartnerVorwahl = telMobilAnsprechpartner.LandesvorwahlID;
            _sonderkondition.MobilAnsprechpartner = telMobilAnsprechpartner.Number;
            _sonderkondition.EmailAnsprechpartner = txtemail.Text;
            _sonderkondition.Vertragsbeginn = dtbGueltigAb.NullableValue;
            _sonderkondition.Vertragsende = dtbGueltigBis.NullableValue;
            _sonderkondition.KuendigungsfristMonatID = dplKuendigungsfristMonat.SelectedValue.ToInt();
            _sonderkondition.KuendigungsfristZumID = dplKuendigungsfristZum.SelectedValue.ToInt();
            _sonderkondition.Kommentar = txtBemerkung.Text;
            _sonderkondition.BrancheID = dplBranche.SelectedValue.ToLong();
            _sonderkondition.Mitgliederpotential = spnMitgliederpotential.Value.ToInt();
            _sonderkondition.BrancheID = dplBranche.SelectedValue.ToLong();
            _sonderkondition.Mitgliederpotential = spnMitgliederpotential.Value.ToInt();
            _sonderkondition.KooperationenKategorieID = dplKategorie.GetSelectedValue<int?>();

            //Provision
            _provision.UStID = txtSteuerIDJuristischePerson.Text;
            _provision.StNummer = txtSteuernummerGewerbe.Text;
            _provision.Email = txtEmailBezahlung.Text;
            _provision.ProvisionCent = spnProvisionCent.NullableValue.ToDecimalNullableAware();
            _provision.ProvisionProzent = spnProvisionProzent.NullableValue.ToDecimalNullableAware();
            _provision.Kleinunternehmer = radCheckBox1.Checked;

            BankverbindungClient bc;
            SonderkonditionenClient spc;

            //Vermittler
            if (string.IsNullOrWhiteSpace(txtVertriebspartner.Text))
            {
                // An empty sales partner field removes the link to any intermediary user.
                _sonderkondition.VermittlerBenutzer = null;
            }
            else
            {
                // The user is looked up by the typed text. An unknown name gives a null ID, which
                // also clears the intermediary.
                UserEntity user = UserRepository.Current.Get(txtVertriebspartner.Text);
                _sonderkondition.VermittlerBenutzer = user?.ID;
            }
            if (IsNewRow)
            {
                // The insert does not return the key, so the agreement is reloaded by name and
                // type to get its SonderkonditionID. The bank link, commission and editors below
                // all depend on that ID, so name and type together must identify the new row.
                SqlAccessor.Insert(_sonderkondition);
                _sonderkondition = SonderkonditionenRepository.Current.Get(SonderkonditionenRepository.Current.ReturnPrimaryKey(_sonderkondition.Vertragsname, _sonderkondition.SonderkonditionTypID));
            }
            else
            {
                SqlAccessor.Update(_sonderkondition);
            }
            // The commission is tied to the agreement ID that was just stored or reloaded.
            _provision.SonderkonditionID = _sonderkondition.SonderkonditionID;
            bc = new BankverbindungClient();
            spc = new SonderkonditionenClient();


            // An ID of 0 means the bank details have not been stored yet.
            if (_bankverbindung.BankverbindungenID == 0)
            {
                _bankverbindung = bc.Insert(_bankverbindung);
                // Copying the new ID back to the bank control means the next save updates this row
                // instead of inserting a second one.
                bankverbindungControl1.Bankverbindungen.BankverbindungenID = _bankverbindung.BankverbindungenID;

                _sonderkonditionBank.BankverbindungenID = _bankverbindung.BankverbindungenID;
                // This link row connects the stored bank details with the agreement.
                _sonderkonditionBank.SonderkonditionenID = _sonderkondition.SonderkonditionID;

                _sonderkonditionBank = spc.Insert(_sonderkonditionBank);
            }
            else
            {
                // Existing bank details with no bank and no account holder count as cleared. The
                // link row is deleted first, then the bank row it points to.
                if (_bankverbindung.BankID == 0 && string.IsNullOrEmpty(_bankverbindung.Kontoinhaber))
                {
                    spc.Delete(_sonderkonditionBank);
                    bc.Delete(_bankverbindung);
                }
                else
                {
                    bc.Update(_bankverbindung);
                }
            }
            // A commission ID of 0 means a new row, which is inserted and replaced by the stored
            // entity with its key.
            if (_provision.SonderkonditionenProvisionID == 0)
            {
                _provision.SonderkonditionID = _sonderkondition.SonderkonditionID;
                _provision = spc.Insert(_provision);
            }
            else
            {
                spc.Update(_provision);
            }
            // Editors are saved last because they need the final agreement ID.
            BearbeiterWorkflow.SaveBearbeiter(_sonderkondition.SonderkonditionID, _bearbeiter);

            SetChanged(false);
            // A newly inserted agreement may now qualify for the services tab.
            ZuordnungsTabAktualisieren();
            return true;
        }

        private void Berechtigungen()
        {
            // Users who have the editing role keep the form unchanged.
            if (_rollenManager.HatRolle(Rolle.ÄndernKooperationsverträge, false))
            {
                return;
            }

            // For example, a title "Vertrag" becomes "Vertrag (Nur Lesezugriff)".
            Text = $@"{Text} (Nur Lesezugriff)";
            btnOK.Enabled = false; //OK Button
            btnApply.Enabled = false; //Speichern Button

            txtVertragsname.ReadOnly = true; //Vertragsname
            txtFirma.ReadOnly = true; //Kooperationspartner
            dplVertragstyp.Enabled = false; //Vertragstyp

            txtStrasse.Enabled = false; //Strasse
            txtHausnummer.Enabled = false; //Hausnummer
            mskPLZ.Enabled = false; //PLZ
            txtCity.Enabled = false; //Ort
            grpAnsprechpartner.Enabled = false; //Ansprechpartner

            grpVertragslaufzeit.Enabled = false; //Vertragslaufzeit
            grpKuendigungsfrist.Enabled = false; //Kündigungsfrist

            grpBearbeiter.Enabled = false; //Bearbeiter

            grpRechnungsempfaenger.Enabled = false; //Rechnungsempfänger
            grpProvision.Enabled = false; //Provision
            bankverbindungControl1.Enabled = false;

            // The assignment buttons and all four assignment grids are disabled so the user and
            // group assignments cannot be changed either.
            S5INLQFjQx8.Enabled = false;
            FS7NLGperFM.Enabled = false;
            vJpNLKof5g1.Enabled = false;
            MsrNLwipgcv.Enabled = false;
            lannenoRadGridView2.Enabled = false;
            dgwServices.Enabled = false;
            dgvAvailableServices.Enabled = false;
            lannenoRadGridView1.Enabled = false;
        }


        private void PflichtfelderFaerben()
        {
            // These four fields are always marked as mandatory, unlike the address fields below.
            _felderColorManager.ColorSetzen(dplVertragstyp, true);
            _felderColorManager.ColorSetzen(txtVertragsname, true);
            _felderColorManager.ColorSetzen(txtFirma, true);
            _felderColorManager.ColorSetzen(txtNachnameAnsprechpartner, true);
        }

        /// <summary>
        /// The caller decides whether the address fields and the sales partner field are shown as
        /// mandatory.
        /// </summary>
        private void AdressfelderFaerben(bool pflicht)
        {
            _felderColorManager.ColorSetzen(txtStrasse, pflicht);
            _felderColorManager.ColorSetzen(txtHausnummer, pflicht);
            _felderColorManager.ColorSetzen(mskPLZ, pflicht);
            _felderColorManager.ColorSetzen(txtCity, pflicht);
            _felderColorManager.ColorSetzen(txtVertriebspartner, pflicht);
        }

        private void BearbeiterBearbeiten(SonderkonditionBearbeiter bearbeiter)
        {
            // The dialog gets the editor being edited and the whole editor list, and it is
            // disposed when the block ends.
            using (KooperationsBearbeiterEdit k = new KooperationsBearbeiterEdit(bearbeiter, _bearbeiter))
            {
                k.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                if (k.DialogResult == DialogResult.OK)
                {
                    // The same list object is bound again. Setting null first forces the grid to
                    // read the list again and show the changes.
                    grdFirmen.DataSource = null;
                    grdFirmen.DataSource = _bearbeiter;
                }
                BearbeiterMenueAktualisieren();
            }
        }

        private void BearbeiterMenueAktualisieren()
        {
            // Open and delete only make sense when a row is selected.
            bool au = grdFirmen.SelectedRows.Count > 0;
            mnuOpen.Enabled = au;
            mnuDelete.Enabled = au;
        }

        private SonderkonditionBearbeiter GetSelectedBearbeiter()
        {
            // Returns null when the grid has no current row.
            return (SonderkonditionBearbeiter)grdFirmen.CurrentRow?.DataBoundItem;
        }

        private List<T> GetSelectedItems<T>(RadGridView grid)
        {
            // With no selection, callers get an empty list instead of null.
            if (grid.SelectedRows.Count == 0)
            {
                return new List<T>();
            }
            List<T> list = new List<T>();
            list.AddRange(grid.SelectedRows.Select(x => (T)x.DataBoundItem));
            return list;
        }

        private void ZuordnungenLaden()
        {
            // Without a chosen service, the first entry is selected so the lookups below have a
            // service ID.
            if (cboService.SelectedValue == null)
            {
                cboService.SetSelectedValue(cboService.Items.First.Value);
            }

            List<long> l3 = _groupZuordnungClient.GetSonderkonditionenZugewieseneUsern(_sonderkondition.SonderkonditionID, cboService.GetSelectedValue<int>());
            // An empty ID list gets a single 0, so the user queries always receive at least one
            // ID. 0.ToLong() is needed because the generic helper unboxes to long, and a boxed int
            // would fail that cast.
            this.AddDefaultIfEmpty(l3, 0.ToLong());

            // The left grid shows users not yet assigned and the right grid shows assigned users.
            // Together they split the user list by l3.
            lannenoRadGridView1.DataSource = _userClient.GetUsersExcept(l3);
            lannenoRadGridView2.DataSource = _userClient.GetUsers(l3);

            // Groups follow the same pattern as users, limited to active groups.
            List<long> l4 = _groupZuordnungClient.GetSonderkonditionenGroupZuordnung(_sonderkondition.SonderkonditionID, cboService.GetSelectedValue<int>());
            this.AddDefaultIfEmpty(l4, 0.ToLong());
            dgvAvailableServices.DataSource = _userClient.GetAktiveVpUserGroupsExcept(l4);
            dgwServices.DataSource = _userClient.GetAktiveVpUserGroups(l4);
        }

        private void ZuordnungEntfernen()
        {
            if (radPageView2.SelectedPage == radPageViewPage4)
            {
                // Removing moves the selected rows from the assigned grid back to the available
                // grid. ZuordnungHinzufuegen passes the same grids in the opposite order.
                GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(lannenoRadGridView2, lannenoRadGridView1);
            }
            else if (radPageView2.SelectedPage == radPageViewPage7)
            {
                GridManagement.HinzufuegenEntfernenGrid<UserGroupsEntity>(dgwServices, dgvAvailableServices);
            }

            // The change flag is set even when neither assignment page is selected and nothing was
            // moved.
            SetChanged(true);
        }

        private void ZuordnungHinzufuegen()
        {
            if (radPageView2.SelectedPage == radPageViewPage4)
            {
                GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(lannenoRadGridView1, lannenoRadGridView2);
            }
            else if (radPageView2.SelectedPage == radPageViewPage7)
            {
                GridManagement.HinzufuegenEntfernenGrid<UserGroupsEntity>(dgvAvailableServices, dgwServices);
            }
            // As with removal, the form is marked changed whichever page is active.
            SetChanged(true);
        }

        private void AddDefaultIfEmpty<T>(ICollection<T> collection, object defaultValue)
        {
            if (!collection.Any())
            {
                // The cast unboxes, so defaultValue must be boxed as exactly T. For example, with
                // a list of long, passing 0L works and passing a plain 0 throws.
                collection.Add((T)defaultValue);
            }
        }

        private void ZuordnungsTabAktualisieren()
        {
            var produkts = _groupZuordnungClient.GetSonderkonditionProdukte(_sonderkondition.SonderkonditionID);
            // The services tab is available only for stored agreements that have at least one
            // product. A new row keeps it disabled whatever the product query returns.
            pgvDienstleistungen.Enabled = !IsNewRow && produkts.Any();
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
