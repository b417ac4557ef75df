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
using LANNENO.UI.Winforms;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls.Bank;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using LANNENO.UI.Winforms.UI.Forms.Controls.Telefon;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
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
            if (!PruefeEingabe()) return false;
            // On the assignment tab only the user and group assignments for the selected product
            // are saved, and the method returns early. Contract, provision and bank data are not
            // written on this path.
            if (VRmNqCUmfvt.SelectedPage == DT7NLuFuLI5)
            {
                // If the grid has no data source, the ?. passes null instead of a list of IDs.
                HP8NqB7obdD
                    .SonderkonditionsvertragUserZuordnen(p7iNLHkhmwM.GetDataSourceAsEntitiesOfType<UserEntityView>()?.Select(x => x.ID).ToList(), y4gNSissJun.SonderkonditionID, YywNLbX5u9C.GetSelectedValue<int>());
                HP8NqB7obdD
                    .SonderkonditionsvertragGroupZuordnen(eCQNLVUENOu.GetDataSourceAsEntitiesOfType<UserGroupsEntity>()?.Select(x => x.ID).ToList(), y4gNSissJun.SonderkonditionID, YywNLbX5u9C.GetSelectedValue<int>());

                // Clears the unsaved-changes flag only after both assignment calls have run.
                IsDirty(false);
                ZuordnungsTabAktualisieren();
                return true;
            }
            y4gNSissJun.Vertragsname = LLfNqTWXJQA.Text;
            y4gNSissJun.SonderkonditionTypID = GLHNqriX3x6.SelectedValue.ToInt();
            y4gNSissJun.NameKooperationspartner = qMxNqym3d5h.Text;
            y4gNSissJun.StrasseKooperationspartner = TVENqVhl5rH.Text;
            y4gNSissJun.HausnummerKooperationspartner = VyWNqKkT4jN.Text;
            y4gNSissJun.PlzKooperationspartner = MVRNqkKjBXc.Text;
            y4gNSissJun.OrtKooperationspartner = bpUNqAi71wW.Text;
            y4gNSissJun.AnredeID = DGnNLNsXaWf.SelectedValue.ToLong();
            y4gNSissJun.VornameAnsprechpartner = p2nNqfwprRY.Text;
            y4gNSissJun.NachnameAnsprechpartner = rNqNqQLT9sU.Text;
            y4gNSissJun.TelNrAnsprechpartnerVorwahl = xBcNL62GPYc.LandesvorwahlID;
            y4gNSissJun.TelNrAnsprechpartner = xBcNL62GPYc.Number;
            y4gNSissJun.MobilAnsprechpartnerVorwahl = Xe4NL8gHbcW.LandesvorwahlID;
            y4gNSissJun.MobilAnsprechpartner = Xe4NL8gHbcW.Number;
            y4gNSissJun.EmailAnsprechpartner = BHdNLt8v5Hq.Text;
            y4gNSissJun.Vertragsbeginn = Fa2NqRDQmgE.NullableValue;
            y4gNSissJun.Vertragsende = xNBNqDSNp4M.NullableValue;
            y4gNSissJun.KuendigungsfristMonatID = VP0Nqu1JWI1.SelectedValue.ToInt();
            y4gNSissJun.KuendigungsfristZumID = UgpNqFsggLO.SelectedValue.ToInt();
            y4gNSissJun.Kommentar = cTSNqzNJUdK.Text;
            y4gNSissJun.BrancheID = GSFNqLBu66K.SelectedValue.ToLong();
            y4gNSissJun.Mitgliederpotential = zHINqI3Hx2T.Value.ToInt();
            y4gNSissJun.BrancheID = GSFNqLBu66K.SelectedValue.ToLong();
            y4gNSissJun.Mitgliederpotential = zHINqI3Hx2T.Value.ToInt();
            y4gNSissJun.KooperationenKategorieID = blnNLrXYQpg.GetSelectedValue<int?>();

            //Provision
            QUTNSz5P83q.UStID = nELNLlL6OQB.Text;
            QUTNSz5P83q.StNummer = bpXNLoUex0I.Text;
            QUTNSz5P83q.Email = EH8NLmDBWeH.Text;
            QUTNSz5P83q.ProvisionCent = TfkNLM7G5sP.NullableValue.ToDecimalNullableAware();
            QUTNSz5P83q.ProvisionProzent = swNNLRVMokF.NullableValue.ToDecimalNullableAware();
            QUTNSz5P83q.Kleinunternehmer = wRKNLnBDVhP.Checked;

            BankverbindungClient bc;
            SonderkonditionenClient spc;

            //Vermittler
            if (string.IsNullOrWhiteSpace(trxNq5WSeRV.Text))
            {
                y4gNSissJun.VermittlerBenutzer = null;
            }
            else
            {
                // If no user matches the text, the ?. leaves VermittlerBenutzer null, the same as
                // an empty field.
                UserEntity user = UserRepository.Current.Get(trxNq5WSeRV.Text);
                y4gNSissJun.VermittlerBenutzer = user?.ID;
            }
            if (IsNewRow)
            {
                SqlAccessor.Insert(y4gNSissJun);
                // The insert does not return the generated key, so the contract is reloaded by
                // name and type. This assumes that pair identifies exactly one row.
                y4gNSissJun = SonderkonditionenRepository.Current.Get(SonderkonditionenRepository.Current.ReturnPrimaryKey(y4gNSissJun.Vertragsname, y4gNSissJun.SonderkonditionTypID));
            }
            else
            {
                SqlAccessor.Update(y4gNSissJun);
            }
            // The provision row needs the contract's ID, so the contract must be stored before the
            // provision and bank steps.
            QUTNSz5P83q.SonderkonditionID = y4gNSissJun.SonderkonditionID;
            bc = new BankverbindungClient();
            spc = new SonderkonditionenClient();


            // A BankverbindungenID of 0 means the account is not stored yet. It is inserted first
            // so its new ID can be linked to the contract.
            if (j08NSk0Sftq.BankverbindungenID == 0)
            {
                j08NSk0Sftq = bc.Insert(j08NSk0Sftq);
                QMDNLTvFQlO.Bankverbindungen.BankverbindungenID = j08NSk0Sftq.BankverbindungenID;

                yt3Nq1SpsqG.BankverbindungenID = j08NSk0Sftq.BankverbindungenID;
                yt3Nq1SpsqG.SonderkonditionenID = y4gNSissJun.SonderkonditionID;

                yt3Nq1SpsqG = spc.Insert(yt3Nq1SpsqG);
            }
            else
            {
                // No bank and an empty account holder count as a cleared account. The link row is
                // deleted before the account it points to.
                if (j08NSk0Sftq.BankID == 0 && string.IsNullOrEmpty(j08NSk0Sftq.Kontoinhaber))
                {
                    spc.Delete(yt3Nq1SpsqG);
                    bc.Delete(j08NSk0Sftq);
                }
                else
                {
                    bc.Update(j08NSk0Sftq);
                }
            }
            // A SonderkonditionenProvisionID of 0 means no provision row exists yet for this
            // contract, so one is inserted.
            if (QUTNSz5P83q.SonderkonditionenProvisionID == 0)
            {
                QUTNSz5P83q.SonderkonditionID = y4gNSissJun.SonderkonditionID;
                QUTNSz5P83q = spc.Insert(QUTNSz5P83q);
            }
            else
            {
                spc.Update(QUTNSz5P83q);
            }
            // Staff are saved last, once the contract's ID is known for new contracts as well.
            BearbeiterWorkflow.SaveBearbeiter(y4gNSissJun.SonderkonditionID, aoTNqhGU1Qe);

            IsDirty(false);
            ZuordnungsTabAktualisieren();
            return true;
        }

        private void Berechtigungen()
        {
            // Users with the editing role keep the form fully editable. Everyone else gets every
            // input and both save buttons disabled.
            if (Gf0NqpgcFB4.HatRolle(Rolle.ÄndernKooperationsverträge, false))
            {
                return;
            }

            Text = $@"{Text} (Nur Lesezugriff)";
            gSsNqEcOdkv.Enabled = false; //OK Button
            UY4NLpIcyFH.Enabled = false; //Speichern Button

            LLfNqTWXJQA.ReadOnly = true; //Vertragsname
            qMxNqym3d5h.ReadOnly = true; //Kooperationspartner
            GLHNqriX3x6.Enabled = false; //Vertragstyp

            TVENqVhl5rH.Enabled = false; //Strasse
            VyWNqKkT4jN.Enabled = false; //Hausnummer
            MVRNqkKjBXc.Enabled = false; //PLZ
            bpUNqAi71wW.Enabled = false; //Ort
            wj4NqO8x52e.Enabled = false; //Ansprechpartner

            QF0Nqt1UlcK.Enabled = false; //Vertragslaufzeit
            qNmNq6Es8Hl.Enabled = false; //Kündigungsfrist

            WCqNLaoLQR3.Enabled = false; //Bearbeiter

            wF7NLIBExKt.Enabled = false; //Rechnungsempfänger
            n3GNLWNnU9M.Enabled = false; //Provision
            QMDNLTvFQlO.Enabled = false;

            S5INLQFjQx8.Enabled = false;
            FS7NLGperFM.Enabled = false;
            vJpNLKof5g1.Enabled = false;
            MsrNLwipgcv.Enabled = false;
            p7iNLHkhmwM.Enabled = false;
            eCQNLVUENOu.Enabled = false;
            U1BNLqS3ofg.Enabled = false;
            KoVNLv8iGrA.Enabled = false;
        }


        private void PflichtfelderFaerben()
        {
            hwSNq7emVLb.ColorSetzen(GLHNqriX3x6, true);
            hwSNq7emVLb.ColorSetzen(LLfNqTWXJQA, true);
            hwSNq7emVLb.ColorSetzen(qMxNqym3d5h, true);
            hwSNq7emVLb.ColorSetzen(rNqNqQLT9sU, true);
        }

        private void AdressfelderFaerben(bool pflicht)
        {
            hwSNq7emVLb.ColorSetzen(TVENqVhl5rH, pflicht);
            hwSNq7emVLb.ColorSetzen(VyWNqKkT4jN, pflicht);
            hwSNq7emVLb.ColorSetzen(MVRNqkKjBXc, pflicht);
            hwSNq7emVLb.ColorSetzen(bpUNqAi71wW, pflicht);
            hwSNq7emVLb.ColorSetzen(trxNq5WSeRV, pflicht);
        }

        private void BearbeiterBearbeiten(SonderkonditionBearbeiter bearbeiter)
        {
            using (KooperationsBearbeiterEdit k = new KooperationsBearbeiterEdit(bearbeiter, aoTNqhGU1Qe))
            {
                k.ShowDialog(this);
                Cursor.Current = Cursors.WaitCursor;
                if (k.DialogResult == DialogResult.OK)
                {
                    // Setting the same list again would not rebind the grid, so the source is
                    // cleared first to show the edited staff entries.
                    K24NLE3q0gD.DataSource = null;
                    K24NLE3q0gD.DataSource = aoTNqhGU1Qe;
                }
                BearbeiterMenueAktualisieren();
            }
        }

        private void BearbeiterMenueAktualisieren()
        {
            // Both menu entries act on a selected staff row, so they are enabled only while at
            // least one row is selected.
            bool au = K24NLE3q0gD.SelectedRows.Count > 0;
            fHVNLJkRJFy.Enabled = au;
            PASNLCovLsB.Enabled = au;
        }

        private SonderkonditionBearbeiter GetSelectedBearbeiter()
        {
            // Returns null when the grid has no current row.
            return (SonderkonditionBearbeiter)K24NLE3q0gD.CurrentRow?.DataBoundItem;
        }

        /// <summary>
        /// Each selected row's bound item must be of type T, or the cast throws.
        /// </summary>
        private List<T> GetSelectedItems<T>(RadGridView grid)
        {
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
            // With no product chosen, the first product in the list is selected so the queries
            // below have a product ID.
            if (YywNLbX5u9C.SelectedValue == null)
            {
                YywNLbX5u9C.SetSelectedValue(YywNLbX5u9C.Items.First.Value);
            }

            List<long> l3 = HP8NqB7obdD.GetSonderkonditionenZugewieseneUsern(y4gNSissJun.SonderkonditionID, YywNLbX5u9C.GetSelectedValue<int>());
            // An empty ID list is replaced by one holding 0, so the lists passed below always have
            // at least one element.
            this.AddDefaultIfEmpty(l3, 0.ToLong());

            KoVNLv8iGrA.DataSource = HphNq2KhiC4.GetUsersExcept(l3);
            p7iNLHkhmwM.DataSource = HphNq2KhiC4.GetUsers(l3);

            List<long> l4 = HP8NqB7obdD.GetSonderkonditionenGroupZuordnung(y4gNSissJun.SonderkonditionID, YywNLbX5u9C.GetSelectedValue<int>());
            this.AddDefaultIfEmpty(l4, 0.ToLong());
            U1BNLqS3ofg.DataSource = HphNq2KhiC4.GetAktiveVpUserGroupsExcept(l4);
            eCQNLVUENOu.DataSource = HphNq2KhiC4.GetAktiveVpUserGroups(l4);
        }

        private void ZuordnungEntfernen()
        {
            if (cFXNLxqR95R.SelectedPage == NHwNL4pMh2J)
            {
                GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(p7iNLHkhmwM, KoVNLv8iGrA);
            }
            else if (cFXNLxqR95R.SelectedPage == eRjNLX8ssNr)
            {
                GridManagement.HinzufuegenEntfernenGrid<UserGroupsEntity>(eCQNLVUENOu, U1BNLqS3ofg);
            }

            // Moving rows between the grids changes nothing in the database until the next save,
            // so the form is marked as changed.
            IsDirty(true);
        }

        private void ZuordnungHinzufuegen()
        {
            if (cFXNLxqR95R.SelectedPage == NHwNL4pMh2J)
            {
                GridManagement.HinzufuegenEntfernenGrid<UserEntityView>(KoVNLv8iGrA, p7iNLHkhmwM);
            }
            else if (cFXNLxqR95R.SelectedPage == eRjNLX8ssNr)
            {
                GridManagement.HinzufuegenEntfernenGrid<UserGroupsEntity>(U1BNLqS3ofg, eCQNLVUENOu);
            }
            IsDirty(true);
        }

        /// <summary>
        /// defaultValue must be castable to T. The value is added only when the collection is
        /// empty, so an existing list is never changed.
        /// </summary>
        private void AddDefaultIfEmpty<T>(ICollection<T> collection, object defaultValue)
        {
            if (!collection.Any())
            {
                collection.Add((T)defaultValue);
            }
        }

        private void ZuordnungsTabAktualisieren()
        {
            var produkts = HP8NqB7obdD.GetSonderkonditionProdukte(y4gNSissJun.SonderkonditionID);
            // The assignment tab is enabled only for a stored contract that has at least one
            // product.
            DT7NLuFuLI5.Enabled = !IsNewRow && produkts.Any();
        }

        protected override void Dispose(bool disposing)
        {
            // jSMNqan9EPS is disposed only on an explicit Dispose, not from the finalizer path.
            if (disposing && jSMNqan9EPS != null)
            {
                jSMNqan9EPS.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
