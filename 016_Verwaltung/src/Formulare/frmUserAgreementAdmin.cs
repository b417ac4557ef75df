/*
 * Administers user agreements. A grid of agency agreements, a grid of their levels, product tabs
 * and a grid of provision step percentages are bound in SetBindings to two typed datasets,
 * UserAgreementDs and ProductDs. New product and provision rows are added to ProductDs first and
 * then passed by ID to a frmUserAgreementProductNew dialog that shares the same dataset. A Yes
 * result keeps the row and refreshes the display; any other result removes it. Choosing a product
 * tab moves the product position and filters the provision grid to that product. ShowDeleteStatus
 * asks the database whether the current agency agreement still has dependent rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno.Extensions;
using lanneno.SQL;
using static lanneno.Data.UserAgreement.UserAgreementDs;
using static lanneno.Data.UserAgreement.UserAgreementProductDs;
using Telerik.WinControls.UI;
using Verwaltung.Session;

namespace Verwaltung.Formulare
{
    public partial class frmUserAgreementAdmin : System.Windows.Forms.Form, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Handles a menu item whose Tag is an existing provision row and adds a sibling row to the
        /// same group. Any other sender or Tag type is ignored.
        /// </summary>
        void NewProvision_Click(object sender, EventArgs e)
        {
            // This is an exact type comparison, so a subclass of ToolStripMenuItem does not pass.
            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                var item = (ToolStripMenuItem)sender;

                if (item.Tag.GetType() == typeof(tblUserAgreementProvisionStepPercentageRow))
                {
                    var provision = (tblUserAgreementProvisionStepPercentageRow)item.Tag;

                    var f = new frmUserAgreementProductNew();

                    // The new row copies the five key columns of the clicked row, so the new step
                    // belongs to the same product, level, provision, reference and step type.
                    var newProv = this.ProductDs.tblUserAgreementProvisionStepPercentage.NewtblUserAgreementProvisionStepPercentageRow();
                    newProv.IDProductAgreement = provision.IDProductAgreement;
                    newProv.IDLevelAgreement = provision.IDLevelAgreement;
                    newProv.IDProvisionType = provision.IDProvisionType;
                    newProv.IDRefType = provision.IDRefType;
                    newProv.IDStepType = provision.IDStepType;
                    // AddMonths clamps to the month's last day before FirstDayOfMonth runs. For
                    // example, 31 January becomes 28 or 29 February.
                    newProv.EffectiveFrom = DateTime.Now.AddMonths(1).FirstDayOfMonth();
                    newProv.PercentValue = 0;
                    newProv.DateCreated = DateTime.Now;
                    newProv.DateChanged = DateTime.Now;
                    newProv.UserChanged = UserSession.Current.GetIDUser().ToInt();
                    newProv.UserCreated = UserSession.Current.GetIDUser().ToInt();
                    // The row goes into the table before the dialog opens, so the dialog can find
                    // it through IDNewRow.
                    this.ProductDs.tblUserAgreementProvisionStepPercentage.AddtblUserAgreementProvisionStepPercentageRow(newProv);

                    f.ProductDs = this.ProductDs;
                    f.IDNewRow = newProv.ID;
                    f.SetBindings();

                    // Calling Delete on a row still in the Added state removes it from the table
                    // outright, so a cancelled dialog leaves no trace.
                    if (f.ShowDialog() == DialogResult.Yes)
                        Rebind();
                    else
                        newProv.Delete();
                }
            }
        }


        /// <summary>
        /// Lets the dialog edit the existing row in place. A detached copy of its values is kept so
        /// a cancel can restore them.
        /// </summary>
        void EditProvision_Click(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(ToolStripMenuItem))
            {
                var item = (ToolStripMenuItem)sender;

                if (item.Tag.GetType() == typeof(tblUserAgreementProvisionStepPercentageRow))
                {
                    var provision = (tblUserAgreementProvisionStepPercentageRow)item.Tag;

                    var f = new frmUserAgreementProductNew();

                    // NewRow creates a row that is never added to the table. It only holds the
                    // snapshot.
                    var newProv = this.ProductDs.tblUserAgreementProvisionStepPercentage.NewtblUserAgreementProvisionStepPercentageRow();
                    // Clone gives a separate values array. Later edits to provision therefore do
                    // not show up in the snapshot.
                    newProv.ItemArray = provision.ItemArray.Clone() as Object[];

                    f.ProductDs = this.ProductDs;
                    // The dialog receives the ID of the original row, so its edits land directly
                    // in provision and not in the copy.
                    f.IDNewRow = provision.ID;
                    f.SetBindings();

                    if (f.ShowDialog() == DialogResult.Yes)
                    {
                        // The change user and date are stamped only on Yes, and EndEdit commits
                        // any pending edit before the lookup texts are refreshed.
                        provision.DateChanged = DateTime.Now;
                        provision.UserChanged = UserSession.Current.GetIDUser().ToInt();
                        provision.EndEdit();
                        Rebind();
                    }
                    else
                    {
                        // On cancel the snapshot values are copied back into the edited row, so
                        // the table keeps the same row with its prior values.
                        provision.ItemArray = newProv.ItemArray;
                        provision.EndEdit();
                    }
                }
            }
        }

        /// <summary>
        /// The delete button is enabled only when the agreement has neither a freeze-date row nor a
        /// level-position row (b and p stay 0) and the user has the delete right.
        /// </summary>
        private void ShowDeleteStatus()
        {
            var b = 0L;
            var p = 0L;

            // The grid's currency manager gives the selected agency row. Position is -1 when no
            // row is current, and then the button keeps its previous state.
            var ucm = (CurrencyManager)radGridView1.BindingContext[radGridView1.DataSource, radGridView1.DataMember];
            if (ucm.Position >= 0)
            {
                var drv = (tblUserAgreementAgencyRow)((DataRowView)ucm.Current).Row;
                // Only the first matching ID is needed, because any row at all is enough to block
                // deletion.
                var sql = "SELECT Top 1 ID FROM vwProvisionFreezeDateAgency WHERE IDUserAgreementAgency = " + drv.ID;
                var dt = SqlAccessor.GetDataTable(sql);
                if (dt.Rows.Count >= 1)
                {
                    txtFreezeDateID.Value = dt.Rows[0][0].ToString();
                    b = dt.Rows[0][0].ToString().ToLong();
                }
                    
                // This query has no row limit, but only the first row is read. One match already
                // makes p nonzero.
                sql = "SELECT ID From tblUserAgreementAgencyLevelPositions WHERE IDUserAgreementAgency = " + drv.ID;
                dt = SqlAccessor.GetDataTable(sql);
                if (dt.Rows.Count >= 1)
                {
                    txtLevelPositionID.Value = dt.Rows[0][0].ToString();
                    p = dt.Rows[0][0].ToString().ToLong();
                }

                // The button is reset before the check, so an enabled state from a previously
                // selected agreement does not carry over.
                btnDeleteAgreement.Enabled = false;
                if (p == 0 && b == 0 && UserRights.HasFlag(Rights.DeleteLevelAgreement))
                    btnDeleteAgreement.Enabled = true;
            }
        }

        /// <summary>
        /// Refreshes the display text columns of the provision grid after a dialog confirms a
        /// change. Each call pairs a key column of the provision table with a lookup table keyed by
        /// ID, so new or edited rows show text for their IDs.
        /// </summary>
        private void Rebind()
        {
            this.ProductDs.tblUserAgreementProvisionStepPercentage.FillLookupTextColumn("IDRefType", "Typ", this.ProductDs.tblUserAgreementReferenceType, "ID", "Stufe");
            this.ProductDs.tblUserAgreementProvisionStepPercentage.FillLookupTextColumn("IDProvisionType", "ProvisionType", this.ProductDs.tblProvisionType, "ID", "Prov.Typ");
            this.ProductDs.tblUserAgreementProvisionStepPercentage.FillLookupTextColumn("IDStepType", "StepType", this.ProductDs.tblUserAgreementProvisionStepType, "ID", "Stufe");
            this.radGridView3.Refresh();
        }

        /// <summary>
        /// Selects the first tab whose Tag is a long equal to ID. If nothing matches, the current
        /// tab stays selected.
        /// </summary>
        void ProductDs_SelectNode(long ID)
        {
            foreach (TabPage tp in tabControl1.TabPages)
            {
                // Tags of any other type are skipped, so tabs that do not hold a product ID cannot
                // be matched here.
                if (tp.Tag.GetType() == typeof(long))
                    if ((long)tp.Tag == ID)
                    {

                        tabControl1.SelectedTab = tp;

                        return;
                    }
            }
        }

        /// <summary>
        /// Binds the detail controls and the three grids to the agency, level and product tables. A
        /// control bound to the same table as a grid follows that grid's current row, and this is
        /// how selecting a row fills the detail fields.
        /// </summary>
        private void SetBindings()
        {


            ID_Div_CreatedAt1.BindTo(this, "Data.ID_Div_CreatedAt", "Text", "");
            lblUserCreatedValue.BindTo(this.UserAgreementDs.viewUser, "PE");
            UCUserEmailAdressCreated.BindTo(this.UserAgreementDs.viewUser, "Email");
            UA_Version.FillCbo(this.UserAgreementDs.tblUserAgreementVersion, "ID", "Version");
            UA_Arttype.FillCbo(this.UserAgreementDs.tblUserAgreementAgencyType, "ID", "Version");
            UA_State.FillCbo(this.UserAgreementDs.tblUserAgreementState, "ID", "Version");
            UA_State.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "IDState");
            UA_Version.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "IDVersion");
            UA_Arttype.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "IDType");
            UserCreated.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "UserCreated", "Crea", null);
            UserChanged.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "UserChanged", "Crea", null);
            CreateAt.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "CreatedAt");
            ChangeAt.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "ChangedAt");
            AgencyPrevisionDefaultD.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "PrevisionValueD", "Value", null);
            AgencyPrevisionDefaultM.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "PrevisionValueM", "Value", null);
            AgencySelectionValueM.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "SelectionValueM", "Value", null);
            AgencySelectionValueD.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "SelectionValueD", "Value", null);
            ManagerCompanie.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "IDManagerCompany", null);
            CompanyContact.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "CompanyContact", null);
            CreatedeBy.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "CreatedBy", null);
            radLabel2.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "DateFrom");
            // ShowDeleteStatus reads the current agency row from this DataSource and DataMember
            // pair.
            this.radGridView1.DataSource = this.UserAgreementDs.tblUserAgreementAgency;
            this.radGridView2.DataSource = this.UserAgreementDs.tblUserAgreementLevel;
            this.LevelName.BindTo(this.UserAgreementDs.tblUserAgreementLevel, "ID");
            this.InvoiceStepPercentage.BindTo(this.UserAgreementDs.tblUserAgreementLevel, "ID");
            this.cboUA_LeveType.BindTo(this.UserAgreementDs.tblUserAgreementLevel, "IDLevelType");
            this.cboUA_LeveType.FillCbo(this.UserAgreementDs.tblUserAgreementLevelType, "ID", "Version");
            this.PrevisionDefaultD.BindTo(this.UserAgreementDs.tblUserAgreementLevel, "PrevisionValueD", "Value", null);
            this.PrevisionDefaultM.BindTo(this.UserAgreementDs.tblUserAgreementLevel, "PrevisionValueM", "Value", null);
            this.SelectionValueM.BindTo(this.UserAgreementDs.tblUserAgreementLevel, "SelectionValueM", "Value", null);
            this.SelectionValueD.BindTo(this.UserAgreementDs.tblUserAgreementLevel, "SelectionValueD", "Value", null);
            this.TargetFrom.BindTo(this.UserAgreementDs.tblUserAgreementLevel, "MonthlyTotalFrom", "Value", null);
            this.LevelUserChanged.BindTo(this.UserAgreementDs.tblUserAgreementLevel, "UserChanged", "Crea", null);
            this.LevelUserCreated.BindTo(this.UserAgreementDs.tblUserAgreementLevel, "UserCreated", "Crea", null);
            ID_Div_CreatedAt.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "CreatedAt");
            radLabel15.BindTo(this.UserAgreementDs.tblUserAgreementAgency, "ChangedAt");
            this.ProductPrevisionDefaultD.BindTo(this.ProductDs.tblUserAgreementProduct, "PrevisionValueD", "Value", null);
            this.ProductPrevisionDefaultM.BindTo(this.ProductDs.tblUserAgreementProduct, "PrevisionValueM", "Value", null);
            this.ProductSelectionValueM.BindTo(this.ProductDs.tblUserAgreementProduct, "SelectionValueM", "Value", null);
            this.ProductSelectionValueD.BindTo(this.ProductDs.tblUserAgreementProduct, "SelectionValueD", "Value", null);
            this.ProductID.BindTo(this.ProductDs.tblUserAgreementProduct, "ID");
            this.ProductEffectiveFrom.BindTo(this.ProductDs.tblUserAgreementProduct, "EffectiveFrom");
            // The grid binds to the table's DefaultView, so the RowFilter that
            // tabControl1_Selecting sets narrows what this grid shows.
            this.radGridView3.DataSource = this.ProductDs.tblUserAgreementProvisionStepPercentage;
        }

        /// <summary>
        /// Builds a new menu on each opening and shows it at the mouse. It is shown only when a
        /// level row is current.
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, EventArgs e)
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            // This first entry is a disabled caption above the product choices.
            ToolStripMenuItem tm = new ToolStripMenuItem() { Text = "neue Vereinbarung hinzufügen", Enabled = false };

            cms.Items.Add(tm);

            // Without a current level there is nothing to attach a product to, so no menu is
            // shown.
            var cm = (CurrencyManager)radGridView2.BindingContext[radGridView2.DataSource, radGridView2.DataMember];
            if (cm.Position >= 0)
            {
                var drv = (DataRowView)cm.Current;
                var de = (lanneno.Data.UserAgreement.UserAgreementDs.tblUserAgreementLevelRow)drv.Row;
                cms.Items.Add(new ToolStripSeparator());
                // One item is offered for each reference type whose product is Pkv, Tax or
                // Accident.
                foreach (var pty in ProductDs.tblUserAgreementReferenceType.Where(x => (new enumProduct[] { enumProduct.Pkv, enumProduct.Tax, enumProduct.Accident }).Contains((enumProduct)x.IDProduct)))
                {
                    var tsmPkt = new ToolStripMenuItem()
                    {
                        Name = "add" + ((enumProduct)pty.IDProduct).ToString(),

                        Text = ((enumProduct)pty.IDProduct).ToString()
                    };
                    // The item is enabled only when the current level has no product row with this
                    // reference type yet. This keeps each level to one product per reference type.
                    tsmPkt.Enabled = ProductDs.tblUserAgreementProduct.Where(x => x.IDLevelAgreement == de.ID && x.IDRefType == pty.ID)
                                                         .Count() == 0;

                    tsmPkt.Tag = pty.IDProduct;
                    // The handler captures de and pty. Each foreach pass has its own pty, so every
                    // item creates a row for its own reference type.
                    tsmPkt.Click += new EventHandler(delegate (Object o, EventArgs a)
                    {
                        frmUserAgreementProductNew f = new frmUserAgreementProductNew();

                        lanneno.Data.UserAgreement.UserAgreementProductDs.tblUserAgreementProductRow newDe = ProductDs.tblUserAgreementProduct.NewtblUserAgreementProductRow();

                        newDe.IDLevelAgreement = de.ID;
                        newDe.IDRefType = pty.ID;
                        newDe.DateCreated = DateTime.Now;
                        newDe.DateChanged = DateTime.Now;
                        newDe.UserChanged = UserSession.Current.GetIDUser().ToInt();
                        newDe.UserCreated = UserSession.Current.GetIDUser().ToInt();

                        // The row is added before EffectiveFrom is set and before the percentage
                        // rows are added, so it already has the ID those steps and the dialog use.
                        ProductDs.tblUserAgreementProduct.AddtblUserAgreementProductRow(newDe);
                        newDe.EffectiveFrom = DateTimeExtensions.FirstDayOfMonth(DateTime.Now.AddMonths(1));

                        AddProductPercentageRows();

                        f.ProductDs = ProductDs;
                        f.IDNewRow = newDe.ID;

                        f.SetBindings();

                        // On Yes the tab for the new product is selected by its ID. On any other
                        // result the product row is removed again.
                        if (f.ShowDialog() == DialogResult.Yes)
                            ProductDs_SelectNode(newDe.ID);
                        else
                        {
                            ProductDs.tblUserAgreementProduct.RemoveDetailAgreementsRow(newDe, true);
                        }
                    });
                    cms.Items.Add(tsmPkt);

                }


                // MousePosition is in screen coordinates, which is what Show expects.
                cms.Show(MousePosition);
            }
        }

        /// <summary>
        /// Keeps the product position and the provision grid in step with the tab being selected. A
        /// tab with no Tag changes nothing.
        /// </summary>
        void tabControl1_Selecting(object sender, TabControlCancelEventArgs e)
        {
            CurrencyManager cm = (CurrencyManager)BindingContext[ProductDs.tblUserAgreementProduct];
            if ((e.TabPage == null) || (e.TabPage.Tag == null))
                return;

            int id = e.TabPage.Tag.ToInt();
            // For example, a tab tagged 42 whose product row sits at index 3 sets Position to 3,
            // so the product controls show that row. The grid filter then becomes
            // "IDProductAgreement = 42".
            int rowIndex = ProductDs.tblUserAgreementProduct.Rows.IndexOf(ProductDs.tblUserAgreementProduct.FindByID(id));
            cm.Position = rowIndex;
            (radGridView3.DataSource as DataTable).DefaultView.RowFilter = "IDProductAgreement = " + id.ToString();
        }
    }
}
