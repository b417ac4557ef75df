/*
 * Records a new annual consumption for one metering point: HT and NT parts for product type 1, and
 * a single value otherwise. InitForm stores the point id and the product type. It must run before
 * the form loads, because the Load handler uses both to fill a journal grid from tblprodukt and a
 * history grid from tblproduktenergie. Adding first resets and inserts tblProdukt rows through
 * clsOraDbAccess. It then updates the point through the Strom or Gas API client and, on success,
 * runs the matching sync.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Extensions;
using lanneno.UI.Forms.Controls.Grid;
using Lanneno.Api.Model.Models.Abnahmestelle;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Clients.Abnahmestellen;
using ErrorOr;

namespace Verwaltung
{
    public class frmStromVerbrauch : System.Windows.Forms.Form
    {
        /// <summary>
        /// Called with the point id after a successful API update: this one for the gas branch,
        /// SyncTblNiederlassung for product type 1.
        /// </summary>
        public Classes.clsSyncTblGasAs SyncTblGasAs = new Classes.clsSyncTblGasAs();
        public Classes.clsSyncTblNiederlassung SyncTblNiederlassung = new Classes.clsSyncTblNiederlassung();
        /// <summary>
        /// Product type: 1 selects the Strom client, 2 hides the NT inputs in LoadListe, and any
        /// value other than 1 takes the Gas branch on add.
        /// </summary>
        private int _ProduktID;
        private string _ASID;
        private readonly StromAbnahmestelleClient _stromAbnahmestelleClient;
        private readonly GasAbnahmestelleClient _gasAbnahmestelleClient;

        private System.ComponentModel.IContainer components;
        private GroupBox grpJournal;
        public Label lblNeue_Ver_NT2;
        private Label lblNeuer_Ver_NT;
        public Label lblNeue_Ver_HT2;
        private Label lblNeuer_Ver_HT;
        public Label label1;
        public Label label2;
        private GroupBox grpHistorie;
        private LannenoRadGridView Grp_Historie_Verbr;
        private LannenoRadGridView Grp_Journal;
        private RadButton cmdEnde;
        private RadButton cmdHinzufuegen;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtVerwendbarAb;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtTarifende;
        private RadSpinEditor spinNeuer_Ver_HT;
        private RadSpinEditor spinNeuer_Ver_NT;

        public frmStromVerbrauch()
        {
            InitializeComponent();
            _stromAbnahmestelleClient = new StromAbnahmestelleClient();
            _gasAbnahmestelleClient = new GasAbnahmestelleClient();
        }

        /// <summary>
        /// Only stores the values; nothing is queried until the Load event, so call this before
        /// showing the form.
        /// </summary>
        public void InitForm(string pstrASID, int piProduktID)
        {
            _ASID = pstrASID;
            _ProduktID = piProduktID;
        }

        /// <summary>
        /// Turns the id into a SQL literal: "4711" gives "4711", while text that is not a whole
        /// number, such as "A1", gives "null", so a comparison like produktid = null matches no
        /// rows.
        /// </summary>
        private static string ToSqlId(string value)
        {
            long id;
            return long.TryParse(value, out id) ? id.ToString() : "null";
        }

        private void cmdEnde_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmdHinzufuegen_Click(object sender, EventArgs e)
        {
            // HT must be positive while NT may stay empty; the message uses the HT label's current
            // text, which LoadListe changes for product type 2.
            if (spinNeuer_Ver_HT.Value <= 0)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(lanneno.StringResources.Instance.UngueltigerWert + lblNeuer_Ver_HT.Text + lanneno.StringResources.Instance.KannNichtHinzugefuegtWerden);
                return;
            }

            if (!dtVerwendbarAb.NullableValue.HasValue)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(lanneno.StringResources.Instance.GueltigAbDatumFehlt);
                return;
            }

            // A missing end date falls back to the same maximum date that LoadListe puts in the
            // picker.
            if (!dtTarifende.NullableValue.HasValue)
                dtTarifende.Value = lanneno.Konstanten.FirstSaleKonstanten.FirstSaleMaxDate;

            // Confirmation comes before any change, since the next statement clears the comparable
            // consumption and its period on the matching product rows.
            if (lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(lanneno.StringResources.Instance.Vergleisbarenverbrauchwirdzurueckgesetzt) == DialogResult.No)
                return;

            Classes.clsOraDbAccess LcDBConn = new Classes.clsOraDbAccess();

            string LcSql = "update tblProdukt set vergleichbarer_verbrauch = null, vergleichb_vgh_ab = null, " +
                           "vergleichb_vgh_bis = null where produktid = " + ToSqlId(_ASID) + " and produkttypid = " + _ProduktID.ToString();
            LcDBConn.ExecuteSQL(LcSql);

            // With HT 3000 and NT 1000 this writes 4000 as comparable consumption, 3000 as
            // neu_jahresverbrauch and 1000 as neu_vgh_nt, plus the chosen period, sysdate, the
            // product type and the database USER.
            LcSql = "insert into tblProdukt (produktID, vergleichb_vgh_ab, vergleichb_vgh_bis, vergleichbarer_verbrauch, " +
                    "neu_jahresverbrauch, neu_vgh_nt ,updateDatum, " +
                    "produkttypid, updateduser, zielversion ) values (" + ToSqlId(_ASID) + ", " +
                    LcDBConn.MakeDate(dtVerwendbarAb.Value) + ", " +
                    LcDBConn.MakeDateFromObject(dtTarifende.Value) + ", " +
                    LcDBConn.MakeNumber(spinNeuer_Ver_HT.Value + spinNeuer_Ver_NT.Value).ToString() + ", " +
                    LcDBConn.MakeNumber(spinNeuer_Ver_HT.Value).ToString() + ", " +
                    LcDBConn.MakeNumber(spinNeuer_Ver_NT.NullableValue).ToString() + ", sysdate, " +
                    _ProduktID.ToString() + ", USER, 0" + ")";
            LcDBConn.ExecuteSQL(LcSql);

            // Stays false if loading or updating the point through the API fails; the SQL changes
            // above have already run by then and are not undone here.
            bool success = false;

            if (_ProduktID == 1)
            {
                // HT and NT go into their own fields, their sum into the total, and the current
                // time into the change date.
                var stromAS = _stromAbnahmestelleClient.GetStromAS(_ASID.ToLong());
                if (!stromAS.IsError)
                {
                    stromAS.Value.NeuJahresverbrauchInKwhHT = spinNeuer_Ver_HT.Value.ToLong();
                    stromAS.Value.NeuJahresverbrauchInKwhNT = spinNeuer_Ver_NT.NullableValue.ToLongNullableAware();
                    var gesamt = spinNeuer_Ver_HT.Value + spinNeuer_Ver_NT.Value;
                    stromAS.Value.NeuJahresverbrauchInKwh = gesamt.ToLong();
                    stromAS.Value.NeuJahresverbrauchDatum = DateTime.Now;

                    var result2 = _stromAbnahmestelleClient.UpdateStromAS(stromAS.Value);
                    if (!result2.IsError)
                    {
                        success = true;
                        SyncTblNiederlassung.DoSync(_ASID);
                    }
                }
            }
            else
            {
                // Only the HT value is stored, as the single annual consumption, matching the one
                // input left visible for type 2.
                var gasAS = _gasAbnahmestelleClient.GetGasAS(_ASID.ToLong());
                if (!gasAS.IsError)
                {
                    gasAS.Value.NeuJahresverbrauch = spinNeuer_Ver_HT.Value.ToLong();
                    gasAS.Value.NeuJahresverbrauchDatum = DateTime.Now;

                    var result2 = _gasAbnahmestelleClient.UpdateGasAS(gasAS.Value);
                    if (!result2.IsError)
                    {
                        success = true;
                        SyncTblGasAs.DoSync(_ASID);
                    }
                }
            }

            if (!success)
            {
                lanneno.Manager.MessageBoxLanneno.ShowErrorMessage(lanneno.StringResources.Instance.GrosserFehlerVerbrauchwurdenichtgeaendert);
            }

            // Runs whether or not the update succeeded, clearing the inputs and refreshing the
            // journal; the history grid is filled only on load.
            LoadListe();
        }

        private void frmStromVerbrauch_Load(object sender, EventArgs e)
        {
            // Caps both inputs at the long range, in line with the ToLong conversions in
            // cmdHinzufuegen_Click.
            spinNeuer_Ver_HT.Maximum = new decimal(long.MaxValue);
            spinNeuer_Ver_NT.Maximum = new decimal(long.MaxValue);

            LoadListe();
            RefreshVerbrauchshistorie();
        }

        /// <summary>
        /// Lists the point's energy periods ordered by start date, with dates as day.month.year
        /// text; a missing comparable consumption shows as 0 after rounding.
        /// </summary>
        private void RefreshVerbrauchshistorie()
        {
            Classes.clsOraDbAccess LcDBConn = new Classes.clsOraDbAccess();
            string LcSql = "select to_char(verwendbarab,'DD.MM.YYYY') As Gültig_ab, to_char(tarifende,'DD.MM.YYYY') As Gültig_bis, " +
                "ROUND(nvl(vergleichbarer_verbrauch,0)) As Verbrauch, huell_verbrauch As Huell_Verbrauch, neu_jahresverbrauch As Neu_Verbrauch_HT, " +
                "neu_vgh_nt As Neu_Verbrauch_NT, neu_jahresverbrauchHausw As Neu_Verbrauch_HHW, to_char(neu_von,'DD.MM.YYYY') As Gültig_ab, to_char(neu_bis,'DD.MM.YYYY') As Gültig_bis " +
                "from tblproduktenergie where produktID = " + ToSqlId(this._ASID) + " order by verwendbarab";
            DataTable data = LcDBConn.GetOraDataTable(LcSql, false);
            this.Grp_Historie_Verbr.DataSource = data;
        }

        /// <summary>
        /// Adapts the inputs to the product type, clears them for the next entry and fills the
        /// journal with the product row joined to its address and to non-deleted Niederlassung
        /// rows.
        /// </summary>
        private void LoadListe()
        {
            // Nothing in this form shows these controls again, so the layout follows the type set
            // by InitForm.
            if (_ProduktID == 2)
            {
                lblNeuer_Ver_HT.Text = lanneno.StringResources.Instance.Verbrauch;
                lblNeuer_Ver_NT.Visible = false;
                lblNeue_Ver_NT2.Visible = false;
                spinNeuer_Ver_NT.Visible = false;
            }

            spinNeuer_Ver_HT.Value = 0;
            spinNeuer_Ver_NT.NullableValue = null;
            dtVerwendbarAb.NullableValue = null;
            dtTarifende.Value = lanneno.Konstanten.FirstSaleKonstanten.FirstSaleMaxDate;
            
            var sql = "select Abnahmestelle.produktID, " +
                "ROUND(nvl(vergleichbarer_verbrauch,0)) As Ges_Ver, neu_jahresverbrauch, " +
                "neu_vgh_nt, registernummer, tblNiederlassung.name1 "+
                "from tblprodukt Abnahmestelle inner join tblAdresse Adresse " +
                "on (Abnahmestelle.AdressgeberID = Adresse.AdressgeberID) inner join tblNiederlassung " +
                "on (Abnahmestelle.AdressGeberID = tblNiederlassung.AdressGeberID) " +
                "where Abnahmestelle.produktID = " + ToSqlId(_ASID) + " and Abnahmestelle.produkttypid = " + _ProduktID.ToString() + " and tblNiederlassung.deleted = 0";
            Classes.clsOraDbAccess LcDBConn = new Classes.clsOraDbAccess();
            DataTable data = LcDBConn.GetDataTable(sql);
            Grp_Journal.DataSource = data;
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
        /// History grid on top, journal grid below, inputs and buttons along the bottom edge; both
        /// grids are read-only, and the button handlers and the Load event are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
            this.grpJournal = new GroupBox();
            this.Grp_Journal = new LannenoRadGridView(this.components);
            this.lblNeue_Ver_NT2 = new Label();
            this.lblNeuer_Ver_NT = new Label();
            this.lblNeue_Ver_HT2 = new Label();
            this.lblNeuer_Ver_HT = new Label();
            this.label1 = new Label();
            this.label2 = new Label();
            this.grpHistorie = new GroupBox();
            this.Grp_Historie_Verbr = new LannenoRadGridView(this.components);
            this.cmdEnde = new RadButton();
            this.cmdHinzufuegen = new RadButton();
            this.dtVerwendbarAb = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtTarifende = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.spinNeuer_Ver_HT = new RadSpinEditor();
            this.spinNeuer_Ver_NT = new RadSpinEditor();
            this.grpJournal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grp_Journal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grp_Journal.MasterTemplate)).BeginInit();
            this.grpHistorie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grp_Historie_Verbr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grp_Historie_Verbr.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEnde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdHinzufuegen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVerwendbarAb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarifende)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNeuer_Ver_HT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNeuer_Ver_NT)).BeginInit();
            this.SuspendLayout();
            // 
            // grpJournal
            // 
            this.grpJournal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grpJournal.Controls.Add(this.Grp_Journal);
            this.grpJournal.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpJournal.Location = new Point(12, 309);
            this.grpJournal.Name = "grpJournal";
            this.grpJournal.Size = new Size(792, 348);
            this.grpJournal.TabIndex = 1;
            this.grpJournal.TabStop = false;
            this.grpJournal.Text = "Journal";
            // 
            // Grp_Journal
            // 
            this.Grp_Journal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Grp_Journal.AutoLayout = false;
            this.Grp_Journal.HierachyLevel = 0;
            this.Grp_Journal.IDColumnName = null;
            this.Grp_Journal.Location = new Point(6, 19);
            this.Grp_Journal.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.Grp_Journal.MasterTemplate.AllowAddNewRow = false;
            this.Grp_Journal.MasterTemplate.AllowDeleteRow = false;
            this.Grp_Journal.MasterTemplate.AllowEditRow = false;
            this.Grp_Journal.MasterTemplate.AllowRowResize = false;
            this.Grp_Journal.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.Grp_Journal.MasterTemplate.EnableFiltering = true;
            this.Grp_Journal.MasterTemplate.EnableGrouping = false;
            this.Grp_Journal.MasterTemplate.MultiSelect = true;
            this.Grp_Journal.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.Grp_Journal.Name = "Grp_Journal";
            this.Grp_Journal.ReadOnly = true;
            this.Grp_Journal.SelectedTemplate = null;
            this.Grp_Journal.ShowAssignedColumnsOnly = false;
            this.Grp_Journal.Size = new Size(780, 323);
            this.Grp_Journal.TabIndex = 0;
            this.Grp_Journal.TitleText = "";
            // 
            // lblNeue_Ver_NT2
            // 
            this.lblNeue_Ver_NT2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblNeue_Ver_NT2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNeue_Ver_NT2.Location = new Point(458, 688);
            this.lblNeue_Ver_NT2.Name = "lblNeue_Ver_NT2";
            this.lblNeue_Ver_NT2.Size = new Size(32, 17);
            this.lblNeue_Ver_NT2.TabIndex = 11;
            this.lblNeue_Ver_NT2.Text = "kWh";
            // 
            // lblNeuer_Ver_NT
            // 
            this.lblNeuer_Ver_NT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblNeuer_Ver_NT.AutoSize = true;
            this.lblNeuer_Ver_NT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNeuer_Ver_NT.ImeMode = ImeMode.NoControl;
            this.lblNeuer_Ver_NT.Location = new Point(379, 667);
            this.lblNeuer_Ver_NT.Margin = new Padding(3, 4, 3, 3);
            this.lblNeuer_Ver_NT.Name = "lblNeuer_Ver_NT";
            this.lblNeuer_Ver_NT.Size = new Size(89, 14);
            this.lblNeuer_Ver_NT.TabIndex = 9;
            this.lblNeuer_Ver_NT.Text = "Verbrauch NT";
            // 
            // lblNeue_Ver_HT2
            // 
            this.lblNeue_Ver_HT2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblNeue_Ver_HT2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNeue_Ver_HT2.Location = new Point(329, 688);
            this.lblNeue_Ver_HT2.Name = "lblNeue_Ver_HT2";
            this.lblNeue_Ver_HT2.Size = new Size(32, 17);
            this.lblNeue_Ver_HT2.TabIndex = 8;
            this.lblNeue_Ver_HT2.Text = "kWh";
            // 
            // lblNeuer_Ver_HT
            // 
            this.lblNeuer_Ver_HT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblNeuer_Ver_HT.AutoSize = true;
            this.lblNeuer_Ver_HT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblNeuer_Ver_HT.ImeMode = ImeMode.NoControl;
            this.lblNeuer_Ver_HT.Location = new Point(254, 667);
            this.lblNeuer_Ver_HT.Margin = new Padding(3, 4, 3, 3);
            this.lblNeuer_Ver_HT.Name = "lblNeuer_Ver_HT";
            this.lblNeuer_Ver_HT.Size = new Size(92, 14);
            this.lblNeuer_Ver_HT.TabIndex = 6;
            this.lblNeuer_Ver_HT.Text = "Verbrauch HT";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(9, 667);
            this.label1.Name = "label1";
            this.label1.Size = new Size(37, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Ab";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(131, 667);
            this.label2.Name = "label2";
            this.label2.Size = new Size(28, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "Bis";
            // 
            // grpHistorie
            // 
            this.grpHistorie.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpHistorie.BackColor = Color.FromArgb(192, 255, 192);
            this.grpHistorie.Controls.Add(this.Grp_Historie_Verbr);
            this.grpHistorie.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpHistorie.Location = new Point(12, 12);
            this.grpHistorie.Name = "grpHistorie";
            this.grpHistorie.Size = new Size(792, 291);
            this.grpHistorie.TabIndex = 0;
            this.grpHistorie.TabStop = false;
            this.grpHistorie.Text = "Verbrauchshistorie";
            // 
            // Grp_Historie_Verbr
            // 
            this.Grp_Historie_Verbr.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Grp_Historie_Verbr.AutoLayout = false;
            this.Grp_Historie_Verbr.HierachyLevel = 0;
            this.Grp_Historie_Verbr.IDColumnName = null;
            this.Grp_Historie_Verbr.Location = new Point(7, 19);
            this.Grp_Historie_Verbr.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            this.Grp_Historie_Verbr.MasterTemplate.AllowAddNewRow = false;
            this.Grp_Historie_Verbr.MasterTemplate.AllowDeleteRow = false;
            this.Grp_Historie_Verbr.MasterTemplate.AllowEditRow = false;
            this.Grp_Historie_Verbr.MasterTemplate.AllowRowResize = false;
            this.Grp_Historie_Verbr.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            this.Grp_Historie_Verbr.MasterTemplate.EnableFiltering = true;
            this.Grp_Historie_Verbr.MasterTemplate.EnableGrouping = false;
            this.Grp_Historie_Verbr.MasterTemplate.MultiSelect = true;
            this.Grp_Historie_Verbr.MasterTemplate.ViewDefinition = tableViewDefinition2;
            this.Grp_Historie_Verbr.Name = "Grp_Historie_Verbr";
            this.Grp_Historie_Verbr.ReadOnly = true;
            this.Grp_Historie_Verbr.SelectedTemplate = null;
            this.Grp_Historie_Verbr.ShowAssignedColumnsOnly = false;
            this.Grp_Historie_Verbr.Size = new Size(779, 266);
            this.Grp_Historie_Verbr.TabIndex = 0;
            this.Grp_Historie_Verbr.TitleText = "";
            // 
            // cmdEnde
            // 
            this.cmdEnde.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdEnde.Location = new Point(694, 677);
            this.cmdEnde.Name = "cmdEnde";
            this.cmdEnde.Size = new Size(110, 32);
            this.cmdEnde.TabIndex = 12;
            this.cmdEnde.Text = "Schließen";
            this.cmdEnde.Click += new EventHandler(this.cmdEnde_Click);
            // 
            // cmdHinzufuegen
            // 
            this.cmdHinzufuegen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.cmdHinzufuegen.Location = new Point(578, 677);
            this.cmdHinzufuegen.Name = "cmdHinzufuegen";
            this.cmdHinzufuegen.Size = new Size(110, 32);
            this.cmdHinzufuegen.TabIndex = 13;
            this.cmdHinzufuegen.Text = "Hinzufügen";
            this.cmdHinzufuegen.Click += new EventHandler(this.cmdHinzufuegen_Click);
            // 
            // dtVerwendbarAb
            // 
            this.dtVerwendbarAb.Format = DateTimePickerFormat.Short;
            this.dtVerwendbarAb.Location = new Point(12, 684);
            this.dtVerwendbarAb.Name = "dtVerwendbarAb";
            this.dtVerwendbarAb.Size = new Size(89, 18);
            this.dtVerwendbarAb.TabIndex = 3;
            this.dtVerwendbarAb.TabStop = false;
            this.dtVerwendbarAb.Value = new DateTime(0L);
            // 
            // dtTarifende
            // 
            this.dtTarifende.Format = DateTimePickerFormat.Short;
            this.dtTarifende.Location = new Point(134, 684);
            this.dtTarifende.Name = "dtTarifende";
            this.dtTarifende.Size = new Size(89, 18);
            this.dtTarifende.TabIndex = 5;
            this.dtTarifende.TabStop = false;
            this.dtTarifende.Text = "31.12.4999";
            this.dtTarifende.Value = new DateTime(4999, 12, 31, 0, 0, 0, 0);
            // 
            // spinNeuer_Ver_HT
            // 
            this.spinNeuer_Ver_HT.Location = new Point(257, 684);
            this.spinNeuer_Ver_HT.Name = "spinNeuer_Ver_HT";
            this.spinNeuer_Ver_HT.ShowUpDownButtons = false;
            this.spinNeuer_Ver_HT.Size = new Size(70, 20);
            this.spinNeuer_Ver_HT.TabIndex = 7;
            this.spinNeuer_Ver_HT.ThousandsSeparator = true;
            // 
            // spinNeuer_Ver_NT
            // 
            this.spinNeuer_Ver_NT.EnableNullValueInput = true;
            this.spinNeuer_Ver_NT.Location = new Point(382, 684);
            this.spinNeuer_Ver_NT.Name = "spinNeuer_Ver_NT";
            this.spinNeuer_Ver_NT.NullableValue = null;
            this.spinNeuer_Ver_NT.ShowUpDownButtons = false;
            this.spinNeuer_Ver_NT.Size = new Size(70, 20);
            this.spinNeuer_Ver_NT.TabIndex = 10;
            this.spinNeuer_Ver_NT.ThousandsSeparator = true;
            // 
            // frmStromVerbrauch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(816, 721);
            this.ControlBox = false;
            this.Controls.Add(this.spinNeuer_Ver_NT);
            this.Controls.Add(this.spinNeuer_Ver_HT);
            this.Controls.Add(this.dtTarifende);
            this.Controls.Add(this.cmdEnde);
            this.Controls.Add(this.dtVerwendbarAb);
            this.Controls.Add(this.cmdHinzufuegen);
            this.Controls.Add(this.grpHistorie);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblNeue_Ver_NT2);
            this.Controls.Add(this.lblNeuer_Ver_NT);
            this.Controls.Add(this.lblNeue_Ver_HT2);
            this.Controls.Add(this.lblNeuer_Ver_HT);
            this.Controls.Add(this.grpJournal);
            this.Name = "frmStromVerbrauch";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Verbrauch";
            this.Load += new EventHandler(this.frmStromVerbrauch_Load);
            this.grpJournal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grp_Journal.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grp_Journal)).EndInit();
            this.grpHistorie.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grp_Historie_Verbr.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grp_Historie_Verbr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdEnde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdHinzufuegen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVerwendbarAb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTarifende)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNeuer_Ver_HT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinNeuer_Ver_NT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
