/*
 * Runs a dialog that lists records from one SQL query, shows the details of the selected row and
 * can hand the chosen VPID back to a calling form. A caller calls an InitForm overload before
 * showing the form. Load then copies the stored VPID into txtVPID and fills the grid through
 * LoadListe. Moving between rows calls LadeDetails, which runs a second query for the detail boxes
 * and then SetzeVPIDFarbe to colour txtVPID and set its tooltip. OK or a double click passes the
 * chosen VPID to the caller through UebernehmeAuswahl and closes the dialog. The isInitialized
 * flag tells LoadListe and SetzeVPIDFarbe whether the current load came from the search button.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

using lanneno.Rollen;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using lanneno.Telefon;
using lanneno.UI.Forms.Controls.Grid;


using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.Kunde;


using HiddenStrings;

namespace Verwaltung
{
    public partial class frmADMListe : Form
    {
        #region Private fields

        private readonly RollenManager _rollenManager;
        private readonly KundeTelefonNrClient _kundeTelefonNrClient;

        /// <summary>
        /// True only while btnSuchen_Click is running LoadListe, including the SetzeVPIDFarbe call
        /// at its end. It is false for the initial load from Load and for every row change.
        /// </summary>
        private bool isInitialized = false;
        /// <summary>
        /// Chooses which text box on the caller's form gets the selected VPID. UebernehmeAuswahl
        /// handles 1, 2, 3, 4, 16, 17 and 18, and writes nothing for any other value.
        /// </summary>
        private int iFeld;
        private int iUserGruppe;
        /// <summary>
        /// Initial VPID from the caller. Load puts it into txtVPID, and SetzeVPIDFarbe compares the
        /// first grid row against it when no VPID is passed.
        /// </summary>
        private string pstrVPID;
        private frmFirma frmFirma;
        private frmClearing mclsForm2;
        private string _selectedVPID;
        private string _selectedVPStatus;

        #endregion

        public frmADMListe()
        {
          InitializeComponent();
          _rollenManager = new RollenManager();
          _kundeTelefonNrClient = new KundeTelefonNrClient();
        }

        #region Public Properties

        /// <summary>
        /// Set in LadeDetails from the current grid row. It keeps its last value when the row has
        /// no bound item.
        /// </summary>
        public string SelectedVPID
        {
            get { return _selectedVPID; }
            private set { _selectedVPID = value; }
        }

        public string SelectedVPStatus
        {
            get { return _selectedVPStatus; }
            set { _selectedVPStatus = value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Must run before the form is shown, because frmADMListe_Load reads pstrVPID into txtVPID.
        /// Only this overload stores a frmFirma, and UebernehmeAuswahl needs that form to return a
        /// selection.
        /// </summary>
        public void InitForm(ref frmFirma objForm, int iFeld, int iUserGruppe, string lVPID, string pstrFirma)
        {
            frmFirma = objForm;
            this.iFeld = iFeld;
            this.iUserGruppe = iUserGruppe;
            pstrVPID = lVPID;
        }

        /// <summary>
        /// Sets only the start VPID. No frmFirma is stored, so OK and double click close the dialog
        /// without writing anything back to a caller.
        /// </summary>
        public void InitForm(string vpid)
        {
            pstrVPID = vpid;
        }

        /// <summary>
        /// The numeric VPID is stored as text, for example 4711 becomes "4711". The stored form is
        /// kept in mclsForm2, which UebernehmeAuswahl does not read.
        /// </summary>
        public void InitForm2(ref frmClearing objForm2, int iFeld, int iUserGruppe, long lVPID, string pstrFirma)
        {
            mclsForm2 = objForm2;
            this.iFeld = iFeld;
            this.iUserGruppe = iUserGruppe;
            pstrVPID = lVPID.ToString();
        }
        /// <summary>
        /// Copies the VPID cell of the current row into one text box of frmFirma, chosen by iFeld.
        /// The separate if statements compare iFeld against distinct values, so at most one box is
        /// written.
        /// </summary>
        private void UebernehmeAuswahl()
        {
            // Returns when no row is current or the row is not bound to data, such as an empty
            // result.
            if (gridListe.CurrentRow?.DataBoundItem == null)
                return;
            if (frmFirma != null)
            {
                string VPID = gridListe.CurrentRow.Cells[HiddenText.Get(1522935873 << 3 ^ -701455548)].Value.ToString();
                if (iFeld == 1)
                {
                    frmFirma.txtVPNr.Text = VPID;
                }
                if (iFeld == 2)
                {
                    frmFirma.txtUVP.Text = VPID;
                }
                if (iFeld == 16)
                    frmFirma.txtTG.Text = VPID;
                if (iFeld == 17)
                    frmFirma.txtRA.Text = VPID;
                if (iFeld == 18)
                    frmFirma.txtURA.Text = VPID;
                if (iFeld == 3)
                {
                    frmFirma.txtRD.Text = VPID;
                }
                if (iFeld == 4)
                {
                    frmFirma.txtVD.Text = VPID;
                }
            }
        }
        #endregion
        #region UI events

        private void btnTelefon1_Click(object a, EventArgs b)
        {

            Cursor.Current = Cursors.WaitCursor;

            // Whitespace-only input is not dialled, but the wait cursor has already been set at
            // this point.
            if (!string.IsNullOrWhiteSpace(txtTelefon1.Text))
            {
                TelefonieManager.NummerWaehlen(txtTelefon1.Text);
            }
        }

        private void btnTelefon2_Click(object a, EventArgs b)
        {

            Cursor.Current = Cursors.WaitCursor;

            if (!string.IsNullOrWhiteSpace(txtTelefon2.Text))
            {
                TelefonieManager.NummerWaehlen(txtTelefon2.Text);
            }
        }

        /// <summary>
        /// The designer also gives this button DialogResult.Cancel and makes it the CancelButton,
        /// so Esc leads to the same close.
        /// </summary>
        private void btnAbbrechen_Click(object a, System.EventArgs b)
        {
            this.Close();
        }

        private void btnEmail1_Click(object a, EventArgs b)
        {

            if (txtEmail1.Text.Trim() != "")
            {
                // Prefixes the address with mailto: and passes it to Process.Start, which opens
                // the system's handler for mailto links. Whitespace-only text is skipped by the
                // Trim check.
                Process.Start(@"mailto:" + txtEmail1.Text);
            }

        }

        /// <summary>
        /// Writes the selection back before closing, because closing ends the form's use by the
        /// caller.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            UebernehmeAuswahl();
            this.Close();
        }

        private void btnEmail2_Click(object a, EventArgs b)
        {

            if (txtEmail2.Text.Trim() != "")
            {
                Process.Start(@"mailto:" + txtEmail2.Text);
            }
        }

        private void btnSuchen_Click(object a, EventArgs b)
        {

            // Raising the flag makes LoadListe leave out its default fragment. It also sends
            // SetzeVPIDFarbe into its single-row search branch. The flag is cleared again once
            // LoadListe returns.
            isInitialized = true;

            LoadListe();

            isInitialized = false;
        }

        private void gridListe_CellDoubleClick(object a, Telerik.WinControls.UI.GridViewCellEventArgs b)
        {

            Cursor.Current = Cursors.WaitCursor;

            // Loads details and sets SelectedVPID and SelectedVPStatus before the selection is
            // written back and the dialog closes.
            LadeDetails(a);
            UebernehmeAuswahl();
            this.Close();
        }

        private void gridListe_CurrentRowChanged(object a, Telerik.WinControls.UI.CurrentRowChangedEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;

            LadeDetails(a);
        }

        /// <summary>
        /// Runs with isInitialized false, so the first load includes the extra fragment. The
        /// colouring afterwards then compares the first row with pstrVPID.
        /// </summary>
        private void frmADMListe_Load(object a, System.EventArgs b)
        {
            txtVPID.Text = pstrVPID;

            LoadListe();
        }

        /// <summary>
        /// Builds a SQL string from fixed pieces: a role-dependent fragment, the filter text and
        /// the txtVPID text (inserted three times). It loads the result into the grid and then
        /// recolours txtVPID.
        /// </summary>
        private void LoadListe()
        {
            string sql = "";
            string props = "";
            DataTable dt;

            SqlFunktionen t = new SqlFunktionen();

            // The session role picks a fragment containing the session VPID, or the VDID for role
            // 20. Roles 1, 9 and 13 add no fragment.
            if (SitzungsWerte.GetRolle() == 7)
            {
                props += HiddenText.Get(unchecked(-970003067 + 1705893083) ^ 735674236) + SitzungsWerte.GetVPID() + HiddenText.Get(-247382583 ^ -247166939);
            }
            else if (SitzungsWerte.GetRolle() == 20)
            {
                props += HiddenText.Get(unchecked(-(1006452533)) ^ -1006144041) + SitzungsWerte.GetVDID() + HiddenText.Get(~-122598561 ^ 122356044);
            }
            else if (SitzungsWerte.GetRolle() == 14)
            {
                props += HiddenText.Get(1292831672 >> 4 ^ 81085773) + SitzungsWerte.GetVPID() + HiddenText.Get(45055815 << 6 ^ -1411750868);
            }
            else if (SitzungsWerte.GetRolle() == 2)
            {
                props += HiddenText.Get(2135622901 ^ 2135863859) + SitzungsWerte.GetVPID() + HiddenText.Get(-971771041 ^ -971618637);
            }
            else if (SitzungsWerte.GetRolle() == 22)
            {
                props += HiddenText.Get(1658876317 << 5 ^ 1544258918) + SitzungsWerte.GetVPID() + HiddenText.Get(31808419 ^ 31518287);
            }
            else if (SitzungsWerte.GetRolle() == 17)
            {
                props += HiddenText.Get(-1986749407 ^ -1986974793) + SitzungsWerte.GetVPID() + HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968627231);
            }
            else if ((SitzungsWerte.GetRolle() != 1 && SitzungsWerte.GetRolle() != 9) && SitzungsWerte.GetRolle() != 13)
            {
                props = props + HiddenText.Get(-1316657662 ^ -1316954524) + SitzungsWerte.GetVPID() + HiddenText.Get(1792243225 ^ 1792245093);
            }

            // This fragment is added to every load except one started from btnSuchen.
            if (!isInitialized)
                props += HiddenText.Get(unchecked(-(-600921284)) ^ 601156692);

            string vpid = txtVPID.Text.Replace("'", "''");

            sql = HiddenText.Get(-2139047181 ^ -2138766755) + props + HiddenText.Get(-1849448828 ^ -1849287622) + t.ToStr(txtFilter.Text.Replace("'", "''")) +
                  HiddenText.Get(unchecked(-192580650 + 982695699) ^ 790464537) + vpid + HiddenText.Get(~103432711 ^ -103807282) +
                   vpid + HiddenText.Get(-282746935 ^ 1886413205 ^ -1622129366) + vpid + HiddenText.Get(-1714805011 ^ -1714447011);

            // Runs the finished statement through SqlAccessor, while LadeDetails uses
            // SqlFunktionen.GetDataTable instead.
            dt = SqlAccessor.GetDataTable(sql);

            // The old source is detached and the grid refreshed before the new DataTable is bound.
            gridListe.DataSource = null;
            gridListe.Refresh();
            gridListe.DataSource = dt;
            // Passes an empty VPID and a null sender. During a search SetzeVPIDFarbe then uses its
            // isInitialized branch; on the initial load it compares the first row with pstrVPID.
            SetzeVPIDFarbe(null, "", HiddenText.Get(-1557102546 ^ -1557067582));
        }
        /// <summary>
        /// Reads the current row's VPID and status into the public properties. It then queries the
        /// detail values with a formatted SQL template filled from three cells, fills the detail
        /// boxes from the first result row and recolours txtVPID.
        /// </summary>
        private void LadeDetails(object a)
        {

            SqlFunktionen t = new SqlFunktionen();



            if (gridListe.CurrentRow?.DataBoundItem == null)
                return;
            SelectedVPID = gridListe.CurrentRow.Cells[HiddenText.Get(-1901846550 ^ 901357267 ^ -1155768203)].Value.ToString();
            SelectedVPStatus = gridListe.CurrentRow.Cells[HiddenText.Get(1683024670 ^ 1683055602)].Value.ToString();

            // string.Format inserts SelectedVPID and two more cell values of the current row at
            // the template's positions 0, 1 and 2.
            string sql = string.Format(HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1994684023), SelectedVPID, gridListe.CurrentRow.Cells[HiddenText.Get(-1342469201 << 1 ^ 1609998132)].Value, gridListe.CurrentRow.Cells[HiddenText.Get(-2066497947 ^ -2066597465)].Value);

            DataTable pClsGrunddaten2 = t.GetDataTable(sql);

            // Stays -1 when the query returns nothing. In that case every detail box keeps the
            // text of the previous row, because none of them is cleared.
            int nCash = -1;
            if (pClsGrunddaten2 != null && pClsGrunddaten2.Rows.Count > 0)
            {
                // The value is read through ToLong and then cast to int.
                nCash = (int)t.ToLong(pClsGrunddaten2.Rows[0][HiddenText.Get(-2072176621 ^ -2072211201)]);

                txtInfo2.Text = t.ToStr(pClsGrunddaten2.Rows[0][HiddenText.Get(-1714805011 ^ -1714708177)]);
                txtInfo1.Text = t.ToStr(pClsGrunddaten2.Rows[0][HiddenText.Get(-2097144854 ^ -2097048704)]);
                txtEmail1.Text = t.ToStr(pClsGrunddaten2.Rows[0][HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829438379)]);
                txtEmail2.Text = t.ToStr(pClsGrunddaten2.Rows[0][HiddenText.Get(-1820329661 ^ -2096154982 ^ 275971891)]);


                // Each phone number is assembled by GetFullNumber from an integer column and a
                // text column of the same row.
                txtTelefon1.Text = _kundeTelefonNrClient.GetFullNumber(t.ToInt(pClsGrunddaten2.Rows[0][HiddenText.Get(1438275633 >> 6 ^ 22508360)]), t.ToStr(pClsGrunddaten2.Rows[0][HiddenText.Get(-1342469201 << 1 ^ 1609993590)]));
                txtTelefon2.Text = _kundeTelefonNrClient.GetFullNumber(t.ToInt(pClsGrunddaten2.Rows[0][HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2060055729)]), t.ToStr(pClsGrunddaten2.Rows[0][HiddenText.Get(-2066497947 ^ -2066585057)]));

                // Only a stored value of exactly 1 checks the box. The box is disabled in the
                // designer, so it only displays the value.
                chkCash.Checked = nCash == 1;
            }

            // Passes the grid as sender, so the TextBox-only part of SetzeVPIDFarbe is skipped on
            // this path.
            SetzeVPIDFarbe(a, SelectedVPID, SelectedVPStatus);
        }

        /// <summary>
        /// Sets the txtVPID background and tooltip from the grid contents. An empty grid always
        /// gives red with a no-access message. Otherwise colours are applied only for the
        /// UserInfoToolTipAndColored role or session role 1. In every branch two status checks come
        /// first and give yellow, then a boolean column gives magenta, and anything else gives
        /// white with no tooltip.
        /// </summary>
        private void SetzeVPIDFarbe(object a, string VPID, string VPStatus)
        {

            // The tooltip settings are applied on every call, before any branch returns.
            toolTip.IsBalloon = true;
            toolTip.ShowAlways = true;
            toolTip.InitialDelay = 10;
            toolTip.ReshowDelay = 300;

            if (gridListe.RowCount < 1)
            {
                txtVPID.BackColor = Color.Red;
                toolTip.SetToolTip(txtVPID, "Benutzer hat keinen Zugriff!!");
                return;
            }

            // Users without this role or session role 1 return here with txtVPID unchanged,
            // whatever colour it had before.
            if (_rollenManager.HatRolle(Rolle.UserInfoToolTipAndColored) || SitzungsWerte.GetRolle() == 1)
            {

                txtVPID.BackColor = Color.White;
                toolTip.SetToolTip(txtVPID, "");


                // Search branch: only an exact single-row result is examined. With two or more
                // rows the white reset above stays.
                if (isInitialized)
                {

                    if (gridListe.Rows.Count == 1)
                    {
                        if (string.Compare(gridListe.Rows[0].Cells[HiddenText.Get(-109315852 ^ -109416424)].Value.ToString(), HiddenText.Get(-1056074804 ^ -1056419082), true) == 0)
                        {
                            txtVPID.BackColor = Color.Yellow;
                            toolTip.SetToolTip(txtVPID, HiddenText.Get(-2097144854 ^ -2097004284));
                            return;
                        }

                        if (string.Compare(gridListe.Rows[0].Cells[HiddenText.Get(1952683120 ^ 1952586908)].Value.ToString(), HiddenText.Get(750068392 ^ 749790204), true) == 0)
                        {
                            txtVPID.BackColor = Color.Yellow;
                            toolTip.SetToolTip(txtVPID, HiddenText.Get(1683024670 ^ 1683140666));
                            return;
                        }

                        if (clsConvertor.ADOBool(gridListe.Rows[0].Cells[HiddenText.Get(unchecked(-1537909838 + -181464569) ^ -1719247379)].Value))
                        {
                            txtVPID.BackColor = Color.Magenta;
                            toolTip.SetToolTip(txtVPID, HiddenText.Get(unchecked(-250732141 + -1232208207) ^ -1482785872));
                            return;
                        }

                        txtVPID.BackColor = Color.White;
                        toolTip.SetToolTip(txtVPID, "");

                    }

                    return;
                }

                // A non-empty VPID comes from LadeDetails or the mouse hover. It is written into
                // txtVPID first, so the comparisons with SelectedVPID below match whenever VPID
                // equals SelectedVPID.
                if (!string.IsNullOrEmpty(VPID))
                {
                    txtVPID.Text = VPID;

                    // With exactly one selected row, that row's status and boolean column decide
                    // the colour.
                    if (gridListe.SelectedRows.Count == 1)
                    {
                        if (string.Compare(SelectedVPStatus, HiddenText.Get(1204585264 ^ 1204371978), true) == 0 && string.Compare(txtVPID.Text, SelectedVPID, true) == 0)
                        {
                            txtVPID.BackColor = Color.Yellow;
                            toolTip.SetToolTip(txtVPID, HiddenText.Get(-138002917 >> 6 ^ -2276842));
                            return;
                        }

                        if (string.Compare(SelectedVPStatus, HiddenText.Get(1683024670 ^ 1683302986), true) == 0 && string.Compare(txtVPID.Text, SelectedVPID, true) == 0)
                        {
                            txtVPID.BackColor = Color.Yellow;
                            toolTip.SetToolTip(txtVPID, HiddenText.Get(-607679885 ^ -607792809));
                            return;
                        }

                        if (clsConvertor.ADOBool(gridListe.SelectedRows[0].Cells[HiddenText.Get(999572213 ^ 999715489)].Value))
                        {
                            txtVPID.BackColor = Color.Magenta;
                            toolTip.SetToolTip(txtVPID, HiddenText.Get(~905709725 ^ -905859946));
                            return;
                        }

                        txtVPID.BackColor = Color.White;
                        toolTip.SetToolTip(txtVPID, "");
                        return;
                    }

                    // With zero or several selected rows, only the mouse-hover path, whose sender
                    // is a TextBox, goes on to check VPStatus against the status values.
                    if ((a is TextBox) == false)
                        return;

                    if (string.Compare(VPStatus, HiddenText.Get(14434470 ^ 14254492), true) == 0)
                    {
                        txtVPID.BackColor = Color.Yellow;
                        toolTip.SetToolTip(txtVPID, HiddenText.Get(unchecked(-(-105211983)) ^ 105329313));
                        return;
                    }

                    if (string.Compare(VPStatus, HiddenText.Get(unchecked(-(-71005075)) ^ 71217863), true) == 0)
                    {
                        txtVPID.BackColor = Color.Yellow;
                        toolTip.SetToolTip(txtVPID, HiddenText.Get(-1243378169 ^ -1243491037));
                        return;
                    }

                    // On this path the magenta check reads the first grid row, not a selected row.
                    if (clsConvertor.ADOBool(gridListe.Rows[0].Cells[HiddenText.Get(-1228253398 ^ -1228380290)].Value))
                    {
                        txtVPID.BackColor = Color.Magenta;
                        toolTip.SetToolTip(txtVPID, HiddenText.Get(336098835 ^ 336211431));
                        return;
                    }

                    txtVPID.BackColor = Color.White;
                    toolTip.SetToolTip(txtVPID, "");
                    return;
                }

                // Reached only with an empty VPID outside a search, that is after the initial
                // load. Yellow needs both conditions: the first row's VPID equals pstrVPID,
                // compared without regard to case, and its status matches.
                if (string.Compare(gridListe.Rows[0].Cells[HiddenText.Get(-891596611 ^ -891637263)].Value.ToString(), pstrVPID, true) == 0 && string.Compare(gridListe.Rows[0].Cells[HiddenText.Get(-2072176621 ^ -2072211201)].Value.ToString(), HiddenText.Get(-891596611 ^ -891383417), true) == 0)
                {
                    txtVPID.BackColor = Color.Yellow;
                    toolTip.SetToolTip(txtVPID, HiddenText.Get(~905709725 ^ -905859700));
                    return;
                }

                if (string.Compare(gridListe.Rows[0].Cells[HiddenText.Get(-1714805011 ^ -1714698335)].Value.ToString(), pstrVPID, true) == 0 && string.Compare(gridListe.Rows[0].Cells[HiddenText.Get(721580012 >> 2 ^ 180425495)].Value.ToString(), HiddenText.Get(unchecked(-(-512803964)) ^ 513082664), true) == 0)
                {
                    txtVPID.BackColor = Color.Yellow;
                    toolTip.SetToolTip(txtVPID, HiddenText.Get(-1849448828 ^ -1849557600));
                    return;
                }


                if (clsConvertor.ADOBool(gridListe.Rows[0].Cells[HiddenText.Get(1194199758 ^ 1194080922)].Value))
                {
                    txtVPID.BackColor = Color.Magenta;
                    toolTip.SetToolTip(txtVPID, HiddenText.Get(2088647615 ^ 2088525899));
                    return;
                }

                txtVPID.BackColor = Color.White;
                toolTip.SetToolTip(txtVPID, "");
            }
        }

        /// <summary>
        /// Recolours txtVPID when the pointer rests on it. It does nothing when the sender is not a
        /// TextBox.
        /// </summary>
        private void txtVPID_MouseHover(object a, EventArgs b)
        {
            TextBox textBox = a as TextBox;
            if (textBox == null)
                return;

            // When the grid holds exactly one row and the typed text matches any of three of its
            // columns, without regard to case, that row's VPID and status are used.
            if (gridListe.Rows.Count == 1)
            {

                if (string.Compare(textBox.Text, gridListe.Rows[0].Cells[HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1408236238)].Value.ToString(), true) == 0 ||
                    string.Compare(textBox.Text, gridListe.Rows[0].Cells[HiddenText.Get(1944968659 ^ 1944868281)].Value.ToString(), true) == 0 ||
                    string.Compare(textBox.Text, gridListe.Rows[0].Cells[HiddenText.Get(-891596611 ^ -891637263)].Value.ToString(), true) == 0)
                {
                    SetzeVPIDFarbe(a, gridListe.Rows[0].Cells[HiddenText.Get(-1684691351 ^ -1684781275)].Value.ToString(), gridListe.Rows[0].Cells[HiddenText.Get(~-605820740 ^ 605921199)].Value.ToString());
                    return;
                }
            }

            // Otherwise the typed text is passed with a fixed status string. Because the sender is
            // a TextBox, the status checks in SetzeVPIDFarbe still run when zero or several rows
            // are selected.
            SetzeVPIDFarbe(a, txtVPID.Text, HiddenText.Get(-891596611 ^ -891383345));
        }
        #endregion
    }
}
