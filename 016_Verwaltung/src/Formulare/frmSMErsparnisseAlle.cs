/*
 * Calculates per-point cost lists for a set of chosen delivery points and shows them in two grids:
 * one for the provider and one for the customer. The user moves rows from the point list into the
 * chosen grid and starts a calculation. For each chosen row, Berechnen first stores the point's KA
 * in the shared mKaData field, then MSBPauschale reads that value, so the two calls must stay in
 * that order. Changing the package combo rebuilds only the customer list. InitForm must set the
 * company id before the form loads, because loading the point list reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using lanneno.SQL.SQLHelpers;
using System.Web;

using lanneno.Data.MSBErsparnis;
using lanneno.Data.NetzKosten;
using lanneno.Data.Entities.Smartmeter;
using lanneno.Data.Repositories.Smartmeter.Sparnisse;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.UI;
using Verwaltung.Classes.LannenoControls;


namespace Verwaltung.Formulare
{
    public class frmSMErsparnisseAlle : Form
    {
        /// <summary>
        /// Company id set by InitForm and read once by LoadListe when the form loads.
        /// </summary>
        long mlIDFirma;
        /// <summary>
        /// Provider-side cost rows, bound to grdLANNENOKosten; replaced with a new list on each
        /// calculation.
        /// </summary>
        List<clsASExtraKosten> ExtraKostenListe;
        List<clsASExtraKosten> ExtraKundenKostenListe;
        /// <summary>
        /// KA of the row currently being processed; MSBPauschale reads its KA, so it must be set
        /// for the same row first.
        /// </summary>
        MsbKaData mKaData;

        private IContainer components;
        private GroupBox grpAuswahl;
        public LannenoTextBox txtDatum;
        public Label label1;
        private GroupBox grpKosten;
        private LannenoComboBox cboMSBPauschale;
        private LannenoLabel lblMSBPauschale;
        private Button btnRemoveAS;
        private Button btnAddAS;
        public Label lblSelectedAS;
        public Label lblAsliste;
        public Label lblLannenoKosten;
        public Label lblKundenkosten;
        private LannenoRadGridView grdStromLoad;
        private LannenoRadGridView grdGewaehlt;
        private LannenoRadGridView grdLANNENOKosten;
        private LannenoRadGridView grdKundeKosten;
        private RadButton cmdBeenden;
        private RadButton btnCalc;

        private void Berechnen(long mlIDAbnahmestelle, double dblVerbrauch)
        {
            #region KA

            mKaData = new MsbKaData(0.0, 0.0, 0, 0.0);
            // For example, a full KA of 1.5 and a consumption of 2000 give 1.5 * 2000 / 100 = 30.
            mKaData.KA = (KAHandler.GetVollKA(mlIDAbnahmestelle)*dblVerbrauch)/100;

            ExtraKostenListe.Add(new clsASExtraKosten
            {
                ASID = mlIDAbnahmestelle,
                Beschreibung = "Konzessionsabgabe",
                Kosten = mKaData.KA
            });

            #endregion

            #region Messung

            // The service returns JSON, which is turned into measurement costs; the date is passed
            // as the raw text of txtDatum.
            clsNetzKosten mMessKosten =
                JsonConverter.DeserializeToObject<clsNetzKosten>(KAHandler.GetMessKosten(mlIDAbnahmestelle,
                    this.txtDatum.Text));

            mKaData.Messung = mMessKosten.Messkosten;

            ExtraKostenListe.Add(new clsASExtraKosten
            {
                ASID = mlIDAbnahmestelle,
                Beschreibung = "Netzentgelt MSB",
                Kosten = mMessKosten.Messkosten
            });

            // Each extra item is added to both lists as the same object instance, so a change to
            // one row shows in both grids.
            foreach (var vExtraKosten in mMessKosten.ExtraKosten)
            {
                var xExtraKosten = new clsASExtraKosten
                {
                    ASID = mlIDAbnahmestelle,
                    Beschreibung = vExtraKosten.Beschreibung,
                    Kosten = vExtraKosten.Kosten
                };

                this.ExtraKostenListe.Add(xExtraKosten);
                this.ExtraKundenKostenListe.Add(xExtraKosten);
            }
            #endregion
        }

        public frmSMErsparnisseAlle()
        {
            this.InitializeComponent();
        }

        public void InitForm(long plIDFirma)
        {
            mlIDFirma = plIDFirma;
        }

        /// <summary>
        /// Both lists are created anew here, so results from earlier clicks do not pile up. With no
        /// chosen rows, both grids are bound to empty lists.
        /// </summary>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            ExtraKostenListe = new List<clsASExtraKosten>();
            ExtraKundenKostenListe = new List<clsASExtraKosten>();

            foreach (GridViewRowInfo dr in grdGewaehlt.Rows)
            {
                // Berechnen runs before MSBPauschale because it sets mKaData, which the customer
                // flat rate falls back to.
                Berechnen(Convert.ToInt64(dr.Cells["ID"].Value), Convert.ToInt64(dr.Cells["Verbrauch"].Value));

                MSBPauschale(Convert.ToInt64(dr.Cells["ID"].Value), Convert.ToInt64(dr.Cells["Verbrauch"].Value),
                    Convert.ToInt64(dr.Cells["Jahresbrauch"].Value));
            }

            // The lists are only bound after they are filled, since a plain List does not tell the
            // grid about later additions.
            this.grdLANNENOKosten.DataSource = this.ExtraKostenListe;
            this.grdKundeKosten.DataSource = this.ExtraKundenKostenListe;
        }

        /// <summary>
        /// Moves the rows selected in the point list to the chosen grid. The new rows come first,
        /// followed by the rows already chosen, and the chosen grid is rebound to this combined
        /// list.
        /// </summary>
        private void btnAddAS_Click(object sender, EventArgs e)
        {
            var tmpSource = new BindingList<ASVerbrauch>();

            foreach (GridViewRowInfo dr in grdStromLoad.SelectedRows)
            {
                var xRow = (ASVerbrauch) dr.DataBoundItem;
                tmpSource.Add(xRow);
            }

            foreach (GridViewRowInfo dr in grdGewaehlt.Rows)
            {
                var xRow = (ASVerbrauch) dr.DataBoundItem;
                tmpSource.Add(xRow);
            }

            var bs = new BindingSource(new BindingList<ASVerbrauch>(tmpSource), null);

            this.grdGewaehlt.DataSource = bs;

            // Indices are removed from highest to lowest so each removal does not shift the rows
            // still waiting to be removed.
            foreach (int Index in grdStromLoad.SelectedRows.OfType<GridViewRowInfo>().Select(r => r.Index).OrderByDescending(i => i).ToList())
            {
                grdStromLoad.Rows.RemoveAt(Index);
            }
        }

        /// <summary>
        /// Does the reverse of btnAddAS_Click: the selected chosen rows go back to the front of the
        /// point list, then they are removed from the chosen grid from the highest index down.
        /// </summary>
        private void btnRemoveAS_Click(object sender, EventArgs e)
        {
            var tmpSource = new BindingList<ASVerbrauch>();

            foreach (GridViewRowInfo dr in grdGewaehlt.SelectedRows)
            {
                var xRow = (ASVerbrauch)dr.DataBoundItem;
                tmpSource.Add(xRow);
            }

            foreach (GridViewRowInfo dr in grdStromLoad.Rows)
            {
                var xRow = (ASVerbrauch)dr.DataBoundItem;
                tmpSource.Add(xRow);
            }

            var bs = new BindingSource(new BindingList<ASVerbrauch>(tmpSource), null);

            this.grdStromLoad.DataSource = bs;

            foreach (int Index in grdGewaehlt.SelectedRows.OfType<GridViewRowInfo>().Select(r => r.Index).OrderByDescending(i => i).ToList())
            {
                grdGewaehlt.Rows.RemoveAt(Index);
            }
        }

        private void btnMSBPauschale_Click(object sender, EventArgs e)
        {
            // Only the customer list is rebuilt. The provider list from the last calculation stays
            // as it is, and the KA of each point is computed again here the same way as in Berechnen.
            this.ExtraKundenKostenListe = new List<clsASExtraKosten>();

            foreach (GridViewRowInfo dr in grdGewaehlt.Rows)
            {
                mKaData = new MsbKaData(0.0, 0.0, 0, 0.0);
                mKaData.KA = (KAHandler.GetVollKA(Convert.ToInt64(dr.Cells["ID"].Value)) *
                              (double)Convert.ToInt64(dr.Cells["Verbrauch"].Value)) / 100;

                this.MSBPauschale(Convert.ToInt64(dr.Cells["ID"].Value), Convert.ToInt64(dr.Cells["Verbrauch"].Value),
                    Convert.ToInt64(dr.Cells["Jahresbrauch"].Value));
            }

            this.grdKundeKosten.DataSource = this.ExtraKundenKostenListe;
        }

        /// <summary>
        /// Uses mlIDFirma through LoadListe, so InitForm must have run before the form is shown.
        /// </summary>
        private void frmSMErsparnisseAlle_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            this.LoadListe();

            MSBPauschaleDataSource.Laden(ref this.cboMSBPauschale);

            // The default date uses the current culture's short format, and this text is later
            // passed to GetMessKosten unchanged.
            this.txtDatum.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Adds two customer rows for one point: a metering flat rate and a package rate taken from
        /// the combo.
        /// </summary>
        private void MSBPauschale(Int64 pID, Int64 pVerbrauch, Int64 pJahresverbrauch)
        {
            var xAsExtra = new clsASExtraKosten {ASID = pID, Beschreibung = "MSB Pausch√§le"};

            // Above 30000, the cost is based on consumption: a consumption of 2000 gives 0.11 *
            // 2000 / 100 = 2.2. Otherwise, the KA from mKaData is used.
            if (pJahresverbrauch > 30000)
                xAsExtra.Kosten = (0.11*clsConvertor.ADODbl(pVerbrauch))/100;
            else
                xAsExtra.Kosten = mKaData.KA;

            this.ExtraKundenKostenListe.Add(xAsExtra);

            xAsExtra = new clsASExtraKosten {ASID = pID, Beschreibung = "Evsavex Pausch√§le"};

            // Package 5 uses its own cost alone. Packages 2 and 3 add package 1's cost to their
            // own. For any other value, this method does not set Kosten.
            if (clsConvertor.ADOInt(cboMSBPauschale.SelectedValue) == 5)
                xAsExtra.Kosten = clsMessKosten.getPaketKosten(clsConvertor.ADOInt(cboMSBPauschale.SelectedValue),
                    pVerbrauch);

            if (clsConvertor.ADOInt(cboMSBPauschale.SelectedValue) == 2 ||
                clsConvertor.ADOInt(cboMSBPauschale.SelectedValue) == 3)
            {
                xAsExtra.Kosten = clsMessKosten.getPaketKosten(1, pVerbrauch);
                xAsExtra.Kosten += clsMessKosten.getPaketKosten(clsConvertor.ADOInt(cboMSBPauschale.SelectedValue),
                    pVerbrauch);
            }

            this.ExtraKundenKostenListe.Add(xAsExtra);
        }

        private void LoadListe()
        {
            var bs = new BindingSource(
                new BindingList<ASVerbrauch>(StromListe.GetAsListe(this.mlIDFirma)), null);

            this.grdStromLoad.DataSource = bs;
        }

        private void cmdBeenden_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their event wiring. The "&gt;&gt;" button runs btnAddAS_Click,
        /// the "&lt;&lt;" button runs btnRemoveAS_Click, and committing a combo selection runs
        /// btnMSBPauschale_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition3 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition4 = new TableViewDefinition();
            this.grpAuswahl = new GroupBox();
            this.btnCalc = new RadButton();
            this.grdGewaehlt = new LannenoRadGridView(this.components);
            this.grdStromLoad = new LannenoRadGridView(this.components);
            this.lblSelectedAS = new Label();
            this.lblAsliste = new Label();
            this.btnRemoveAS = new Button();
            this.btnAddAS = new Button();
            this.txtDatum = new LannenoTextBox();
            this.label1 = new Label();
            this.grpKosten = new GroupBox();
            this.grdKundeKosten = new LannenoRadGridView(this.components);
            this.grdLANNENOKosten = new LannenoRadGridView(this.components);
            this.lblLannenoKosten = new Label();
            this.lblKundenkosten = new Label();
            this.cboMSBPauschale = new LannenoComboBox();
            this.lblMSBPauschale = new LannenoLabel();
            this.cmdBeenden = new RadButton();
            this.grpAuswahl.SuspendLayout();
            ((ISupportInitialize)(this.btnCalc)).BeginInit();
            ((ISupportInitialize)(this.grdGewaehlt)).BeginInit();
            ((ISupportInitialize)(this.grdGewaehlt.MasterTemplate)).BeginInit();
            ((ISupportInitialize)(this.grdStromLoad)).BeginInit();
            ((ISupportInitialize)(this.grdStromLoad.MasterTemplate)).BeginInit();
            this.grpKosten.SuspendLayout();
            ((ISupportInitialize)(this.grdKundeKosten)).BeginInit();
            ((ISupportInitialize)(this.grdKundeKosten.MasterTemplate)).BeginInit();
            ((ISupportInitialize)(this.grdLANNENOKosten)).BeginInit();
            ((ISupportInitialize)(this.grdLANNENOKosten.MasterTemplate)).BeginInit();
            ((ISupportInitialize)(this.cmdBeenden)).BeginInit();
            this.SuspendLayout();
            // 
            // grpAuswahl
            // 
            this.grpAuswahl.Controls.Add(this.btnCalc);
            this.grpAuswahl.Controls.Add(this.grdGewaehlt);
            this.grpAuswahl.Controls.Add(this.grdStromLoad);
            this.grpAuswahl.Controls.Add(this.lblSelectedAS);
            this.grpAuswahl.Controls.Add(this.lblAsliste);
            this.grpAuswahl.Controls.Add(this.btnRemoveAS);
            this.grpAuswahl.Controls.Add(this.btnAddAS);
            this.grpAuswahl.Controls.Add(this.txtDatum);
            this.grpAuswahl.Controls.Add(this.label1);
            this.grpAuswahl.Location = new Point(12, 12);
            this.grpAuswahl.Name = "grpAuswahl";
            this.grpAuswahl.Size = new Size(1308, 336);
            this.grpAuswahl.TabIndex = 90;
            this.grpAuswahl.TabStop = false;
            this.grpAuswahl.Text = "Abnahmestellen";
            // 
            // btnCalc
            // 
            this.btnCalc.Location = new Point(1180, 15);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new Size(110, 32);
            this.btnCalc.TabIndex = 105;
            this.btnCalc.Text = "Berechnen";
            this.btnCalc.Click += new EventHandler(this.btnCalc_Click);
            // 
            // grdGewaehlt
            // 
            this.grdGewaehlt.AutoLayout = false;
            this.grdGewaehlt.IDColumnName = null;
            this.grdGewaehlt.Location = new Point(708, 55);
            this.grdGewaehlt.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.grdGewaehlt.MasterTemplate.AllowAddNewRow = false;
            this.grdGewaehlt.MasterTemplate.AllowDeleteRow = false;
            this.grdGewaehlt.MasterTemplate.AllowEditRow = false;
            this.grdGewaehlt.MasterTemplate.AllowRowResize = false;
            this.grdGewaehlt.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.grdGewaehlt.MasterTemplate.EnableFiltering = true;
            this.grdGewaehlt.MasterTemplate.EnableGrouping = false;
            this.grdGewaehlt.MasterTemplate.MultiSelect = true;
            this.grdGewaehlt.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.grdGewaehlt.Name = "grdGewaehlt";
            this.grdGewaehlt.ShowAssignedColumnsOnly = false;
            this.grdGewaehlt.Size = new Size(582, 263);
            this.grdGewaehlt.TabIndex = 104;
            this.grdGewaehlt.TitleText = "";
            // 
            // grdStromLoad
            // 
            this.grdStromLoad.AutoLayout = false;
            this.grdStromLoad.IDColumnName = null;
            this.grdStromLoad.Location = new Point(20, 55);
            this.grdStromLoad.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.grdStromLoad.MasterTemplate.AllowAddNewRow = false;
            this.grdStromLoad.MasterTemplate.AllowDeleteRow = false;
            this.grdStromLoad.MasterTemplate.AllowEditRow = false;
            this.grdStromLoad.MasterTemplate.AllowRowResize = false;
            this.grdStromLoad.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.grdStromLoad.MasterTemplate.EnableFiltering = true;
            this.grdStromLoad.MasterTemplate.EnableGrouping = false;
            this.grdStromLoad.MasterTemplate.MultiSelect = true;
            this.grdStromLoad.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.grdStromLoad.Name = "grdStromLoad";
            this.grdStromLoad.ShowAssignedColumnsOnly = false;
            this.grdStromLoad.Size = new Size(573, 263);
            this.grdStromLoad.TabIndex = 103;
            this.grdStromLoad.TitleText = "";
            // 
            // lblSelectedAS
            // 
            this.lblSelectedAS.AutoSize = true;
            this.lblSelectedAS.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedAS.ForeColor = SystemColors.Desktop;
            this.lblSelectedAS.Location = new Point(705, 35);
            this.lblSelectedAS.Name = "lblSelectedAS";
            this.lblSelectedAS.Size = new Size(106, 15);
            this.lblSelectedAS.TabIndex = 102;
            this.lblSelectedAS.Text = "Gewählte Stellen";
            // 
            // lblAsliste
            // 
            this.lblAsliste.AutoSize = true;
            this.lblAsliste.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblAsliste.ForeColor = SystemColors.Desktop;
            this.lblAsliste.Location = new Point(17, 35);
            this.lblAsliste.Name = "lblAsliste";
            this.lblAsliste.Size = new Size(51, 15);
            this.lblAsliste.TabIndex = 101;
            this.lblAsliste.Text = "AS-Liste";
            // 
            // btnRemoveAS
            // 
            this.btnRemoveAS.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAS.Location = new Point(621, 164);
            this.btnRemoveAS.Name = "btnRemoveAS";
            this.btnRemoveAS.Size = new Size(61, 24);
            this.btnRemoveAS.TabIndex = 98;
            this.btnRemoveAS.Text = ">>";
            this.btnRemoveAS.UseVisualStyleBackColor = true;
            this.btnRemoveAS.Click += new EventHandler(this.btnAddAS_Click);
            // 
            // btnAddAS
            // 
            this.btnAddAS.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnAddAS.Location = new Point(621, 194);
            this.btnAddAS.Name = "btnAddAS";
            this.btnAddAS.Size = new Size(61, 24);
            this.btnAddAS.TabIndex = 99;
            this.btnAddAS.Text = "<<";
            this.btnAddAS.UseVisualStyleBackColor = true;
            this.btnAddAS.Click += new EventHandler(this.btnRemoveAS_Click);
            // 
            // txtDatum
            // 
            this.txtDatum.EvaluationType = null;
            this.txtDatum.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtDatum.Location = new Point(1076, 20);
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.Required = false;
            this.txtDatum.SetToolTip = "";
            this.txtDatum.Size = new Size(90, 21);
            this.txtDatum.TabIndex = 91;
            this.txtDatum.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = SystemColors.Desktop;
            this.label1.Location = new Point(1023, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 15);
            this.label1.TabIndex = 90;
            this.label1.Text = "Datum:";
            // 
            // grpKosten
            // 
            this.grpKosten.Controls.Add(this.grdKundeKosten);
            this.grpKosten.Controls.Add(this.grdLANNENOKosten);
            this.grpKosten.Controls.Add(this.lblLannenoKosten);
            this.grpKosten.Controls.Add(this.lblKundenkosten);
            this.grpKosten.Controls.Add(this.cboMSBPauschale);
            this.grpKosten.Controls.Add(this.lblMSBPauschale);
            this.grpKosten.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpKosten.ForeColor = Color.Green;
            this.grpKosten.Location = new Point(12, 366);
            this.grpKosten.Name = "grpKosten";
            this.grpKosten.Size = new Size(1308, 368);
            this.grpKosten.TabIndex = 91;
            this.grpKosten.TabStop = false;
            this.grpKosten.Text = "Kosten";
            // 
            // grdKundeKosten
            // 
            this.grdKundeKosten.AutoLayout = false;
            this.grdKundeKosten.Font = new Font("Segoe UI", 8.25F);
            this.grdKundeKosten.IDColumnName = null;
            this.grdKundeKosten.Location = new Point(708, 56);
            this.grdKundeKosten.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.grdKundeKosten.MasterTemplate.AllowAddNewRow = false;
            this.grdKundeKosten.MasterTemplate.AllowDeleteRow = false;
            this.grdKundeKosten.MasterTemplate.AllowEditRow = false;
            this.grdKundeKosten.MasterTemplate.AllowRowResize = false;
            this.grdKundeKosten.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.grdKundeKosten.MasterTemplate.EnableFiltering = true;
            this.grdKundeKosten.MasterTemplate.EnableGrouping = false;
            this.grdKundeKosten.MasterTemplate.MultiSelect = true;
            this.grdKundeKosten.MasterTemplate.ViewDefinition = tableViewDefinition3;
            this.grdKundeKosten.Name = "grdKundeKosten";
            this.grdKundeKosten.ShowAssignedColumnsOnly = false;
            this.grdKundeKosten.Size = new Size(582, 293);
            this.grdKundeKosten.TabIndex = 106;
            this.grdKundeKosten.TitleText = "";
            // 
            // grdLANNENOKosten
            // 
            this.grdLANNENOKosten.AutoLayout = false;
            this.grdLANNENOKosten.Font = new Font("Segoe UI", 8.25F);
            this.grdLANNENOKosten.IDColumnName = null;
            this.grdLANNENOKosten.Location = new Point(20, 56);
            this.grdLANNENOKosten.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.grdLANNENOKosten.MasterTemplate.AllowAddNewRow = false;
            this.grdLANNENOKosten.MasterTemplate.AllowDeleteRow = false;
            this.grdLANNENOKosten.MasterTemplate.AllowEditRow = false;
            this.grdLANNENOKosten.MasterTemplate.AllowRowResize = false;
            this.grdLANNENOKosten.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.grdLANNENOKosten.MasterTemplate.EnableFiltering = true;
            this.grdLANNENOKosten.MasterTemplate.EnableGrouping = false;
            this.grdLANNENOKosten.MasterTemplate.MultiSelect = true;
            this.grdLANNENOKosten.MasterTemplate.ViewDefinition = tableViewDefinition4;
            this.grdLANNENOKosten.Name = "grdLANNENOKosten";
            this.grdLANNENOKosten.ShowAssignedColumnsOnly = false;
            this.grdLANNENOKosten.Size = new Size(573, 293);
            this.grdLANNENOKosten.TabIndex = 105;
            this.grdLANNENOKosten.TitleText = "";
            // 
            // lblLannenoKosten
            // 
            this.lblLannenoKosten.AutoSize = true;
            this.lblLannenoKosten.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblLannenoKosten.ForeColor = SystemColors.Desktop;
            this.lblLannenoKosten.Location = new Point(705, 30);
            this.lblLannenoKosten.Name = "lblLannenoKosten";
            this.lblLannenoKosten.Size = new Size(70, 15);
            this.lblLannenoKosten.TabIndex = 104;
            this.lblLannenoKosten.Text = "LANNENO Kosten";
            // 
            // lblKundenkosten
            // 
            this.lblKundenkosten.AutoSize = true;
            this.lblKundenkosten.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblKundenkosten.ForeColor = SystemColors.Desktop;
            this.lblKundenkosten.Location = new Point(17, 30);
            this.lblKundenkosten.Name = "lblKundenkosten";
            this.lblKundenkosten.Size = new Size(91, 15);
            this.lblKundenkosten.TabIndex = 103;
            this.lblKundenkosten.Text = "Kundenkosten";
            // 
            // cboMSBPauschale
            // 
            this.cboMSBPauschale.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cboMSBPauschale.FormattingEnabled = true;
            this.cboMSBPauschale.Location = new Point(1106, 22);
            this.cboMSBPauschale.Name = "cboMSBPauschale";
            this.cboMSBPauschale.Required = false;
            this.cboMSBPauschale.Size = new Size(184, 23);
            this.cboMSBPauschale.TabIndex = 4;
            this.cboMSBPauschale.SelectionChangeCommitted += new EventHandler(this.btnMSBPauschale_Click);
            // 
            // lblMSBPauschale
            // 
            this.lblMSBPauschale.AutoSize = true;
            this.lblMSBPauschale.Font = new Font("Segoe UI", 9F);
            this.lblMSBPauschale.ForeColor = Color.Black;
            this.lblMSBPauschale.Location = new Point(1059, 25);
            this.lblMSBPauschale.Name = "lblMSBPauschale";
            this.lblMSBPauschale.Size = new Size(41, 15);
            this.lblMSBPauschale.TabIndex = 5;
            this.lblMSBPauschale.Text = "Paket:";
            // 
            // cmdBeenden
            // 
            this.cmdBeenden.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.cmdBeenden.DialogResult = DialogResult.Cancel;
            this.cmdBeenden.Location = new Point(1220, 752);
            this.cmdBeenden.Name = "cmdBeenden";
            this.cmdBeenden.Size = new Size(100, 32);
            this.cmdBeenden.TabIndex = 92;
            this.cmdBeenden.Text = "Beenden";
            this.cmdBeenden.Click += new EventHandler(this.cmdBeenden_Click);
            // 
            // frmSMErsparnisseAlle
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.cmdBeenden;
            this.ClientSize = new Size(1332, 796);
            this.Controls.Add(this.cmdBeenden);
            this.Controls.Add(this.grpAuswahl);
            this.Controls.Add(this.grpKosten);
            this.Name = "frmSMErsparnisseAlle";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Smartmeter Ersparnisse";
            this.Load += new EventHandler(this.frmSMErsparnisseAlle_Load);
            this.grpAuswahl.ResumeLayout(false);
            this.grpAuswahl.PerformLayout();
            ((ISupportInitialize)(this.btnCalc)).EndInit();
            ((ISupportInitialize)(this.grdGewaehlt.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.grdGewaehlt)).EndInit();
            ((ISupportInitialize)(this.grdStromLoad.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.grdStromLoad)).EndInit();
            this.grpKosten.ResumeLayout(false);
            this.grpKosten.PerformLayout();
            ((ISupportInitialize)(this.grdKundeKosten.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.grdKundeKosten)).EndInit();
            ((ISupportInitialize)(this.grdLANNENOKosten.MasterTemplate)).EndInit();
            ((ISupportInitialize)(this.grdLANNENOKosten)).EndInit();
            ((ISupportInitialize)(this.cmdBeenden)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
