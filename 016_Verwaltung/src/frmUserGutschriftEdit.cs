/*
 * Windows Forms editor for one record keyed by _gutschriftId, which InitForm sets along with _vpId
 * and _user before the form loads. The Load handler queries that record and fills the combo boxes,
 * text fields and tax spinners from it, or fills defaults when no row comes back.
 * btnSpeichern_Click updates the row or inserts a new one, derives its number from the returned id
 * and raises Saved. The document and status buttons stay disabled until a record exists; they
 * insert rows tied to _gutschriftId and then reload the document list or the status grid. Each
 * amount field and its tax dropdown recompute a read-only tax spinner through
 * MehrwertsteuerBerechnen.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using lanneno.Exceptions;
using URepositories = lanneno.Data.Repositories.User;
using System.Diagnostics;
using lanneno.Manager;
using lanneno.Extensions;
using Telerik.WinControls.UI;
using lanneno.enums;
using Provision = lanneno.enums.Provision;
using Verwaltung.Classes;
using LannenoControls = Verwaltung.Classes.LannenoControls;
using lanneno.UI.Forms.Controls.Grid;
using HiddenStrings;

#pragma warning disable 612, 618
namespace Verwaltung
{
    public class frmUserGutschriftEdit : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Backing delegate for the Saved event; the accessors below swap it atomically and
        /// btnSpeichern_Click invokes it after every save.
        /// </summary>
        private EventHandler<EventArgs> _saved;
        /// <summary>
        /// Takes the grid's current row each time StatusVerlaufLaden rebinds the status grid.
        /// </summary>
        private GridViewRowInfo _currentRow;
        /// <summary>
        /// Starts with a default from the constructor, is overwritten by InitForm, and is passed
        /// into the insert statement when a new record is created.
        /// </summary>
        private string _vpId;
        /// <summary>
        /// User key that is concatenated into every lookup, insert and delete query of this form.
        /// </summary>
        private string _user;
        /// <summary>
        /// Key of the edited record; btnSpeichern_Click compares it with a fixed value to choose
        /// between update and insert, and replaces it with the new id after an insert.
        /// </summary>
        private string _gutschriftId;
        private IContainer components;
        private GroupBox grbGutschrift;
        private Label lblMwSt;
        private LannenoControls.LannenoTextBox txtBetrag;
        private Label lblBetrag;
        private LannenoControls.LannenoTextBox txtNummer;
        private Label lblNummer;
        private Button btnSpeichern;
        private LannenoControls.LannenoTextBox txtReferenz;
        private Label lblReferenz;
        private LannenoControls.LannenoComboBox cboStatus;
        private Label lblStatus;
        private LannenoControls.LannenoComboBox cboKategorie;
        private Label lblKategorie;
        private LannenoControls.LannenoComboBox cboTyp;
        private Label lblTyp;
        private LannenoControls.LannenoTextBox txtDatum;
        private Label lblDatum;
        private ListBox lstDokumente;
        private Button btnDokumentHinzufuegen;
        private GroupBox grbStatus;
        private Button btnStatusHinzufuegen;
        private LannenoControls.LannenoTextBox txtStatusBemerkung;
        private Label lblStatusBemerkung;
        private Button btnDokumentLoeschen;
        private Label lblMwSt2;
        private LannenoControls.LannenoTextBox txtBetrag2;
        private Label lblBetrag2;
        private LannenoRadGridView grdStatusVerlauf;
        private RadDropDownList cboMwSt;
        private RadDropDownList cboMwSt2;
        private RadSpinEditor spnMwSt;
        private RadSpinEditor spnMwSt2;

        public frmUserGutschriftEdit()
        {
            ObfuscatorRuntime.Initialize();
            {
                // This default applies only until InitForm assigns the caller's value.
                _vpId = HiddenText.Get(-1762705775 ^ -1762676441);
                InitializeComponent();
            }
        }
        /// <summary>
        /// Requires InitForm to have run, because the query below is built from _gutschriftId. On a
        /// found row the method returns early, so the ReadOnly line at its end runs only for a new
        /// record.
        /// </summary>
        private void frmUserGutschriftEdit_Load(object sender, EventArgs e)
        {
            Berechtigungen();
            // Gives both tax spinners the full decimal range, decimal.MaxValue and
            // decimal.MinValue, so any computed tax value can be assigned without the spinner
            // rejecting it.
            spnMwSt.Maximum = new decimal(-1, -1, -1, false, 0);
            spnMwSt.Minimum = new decimal(-1, -1, -1, true, 0);
            spnMwSt2.Maximum = new decimal(-1, -1, -1, false, 0);
            spnMwSt2.Minimum = new decimal(-1, -1, -1, true, 0);
            {
                SqlFunktionen objC = new SqlFunktionen();
                string sqlCmd = "";
                {
                    sqlCmd = HiddenText.Get(~103432711 ^ -103656758) + _gutschriftId + HiddenText.Get(unchecked(-250732141 + -1232208207) ^ -1482937544);
                    DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable(sqlCmd);
                    // A returned row means the record exists: the document and status actions are
                    // enabled, and each combo box is filled with the stored value preselected.
                    if (dt.Rows.Count > 0)
                    {
                        btnDokumentHinzufuegen.Enabled = true;
                        btnStatusHinzufuegen.Enabled = true;
                        objC.FillComboBox(objC.ToStr(dt.Rows[0][HiddenText.Get(1566264572 ^ 1566229520)]), HiddenText.Get(-384709833 ^ -384599135), HiddenText.Get(-1316657662 ^ -1316622476), HiddenText.Get(1341592662 >> 2 ^ 335162003), "", ref cboKategorie, HiddenText.Get(-1684691351 ^ -1684596993), "", "");
                        objC.FillComboBox(objC.ToStr(dt.Rows[0][HiddenText.Get(-1986749407 ^ -1986969431)]), HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2059980889), HiddenText.Get(1617237723 ^ 1617272749), HiddenText.Get(-1986749407 ^ -1986785801), "", ref cboStatus, HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073298660), "", "");
                        objC.FillComboBox(objC.ToStr(dt.Rows[0][HiddenText.Get(1125730375 ^ 1125946585)]), HiddenText.Get(147669182 ^ -1829253067 ^ -1707597795), HiddenText.Get(-1986749407 ^ -1986783913), HiddenText.Get(750068392 ^ 749915420), "", ref cboTyp, HiddenText.Get(-2072176621 ^ -2072008571), "", "");
                        // The tax dropdowns take a long id from the row, while the other combo
                        // boxes take a string value.
                        objC.FillDropDownList(objC.ToLong(dt.Rows[0][HiddenText.Get(~-605820740 ^ 605812895)]), HiddenText.Get(-1924676807 ^ -1924707795), HiddenText.Get(unchecked(-(-653186460)) ^ 652819008), HiddenText.Get(-1293483445 ^ -1293881945), "", HiddenText.Get(-180419838 >> 3 ^ -23064644), cboMwSt, "", "");
                        objC.FillDropDownList(objC.ToLong(dt.Rows[0][HiddenText.Get(2136728135 >> 6 ^ 33194103)]), HiddenText.Get(-1762705775 ^ -1762674811), HiddenText.Get(~1759945822 ^ -1759595395), HiddenText.Get(2063573671 ^ 2063093067), "", HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1407816404), cboMwSt2, "", "");
                        txtNummer.Text = objC.ToStr(dt.Rows[0][HiddenText.Get(~-605820740 ^ 605670091)]);
                        txtDatum.Text = objC.ToStr(dt.Rows[0][HiddenText.Get(2088647615 ^ 2088753389)]);
                        txtReferenz.Text = objC.ToStr(dt.Rows[0][HiddenText.Get(-607679885 ^ -608020787)]);
                        txtBetrag.Text = objC.ToStr(dt.Rows[0][HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -968653963)]);
                        // Setting the spinners after the dropdowns matters. Filling cboMwSt can
                        // raise SelectedValueChanged, which recomputes spnMwSt, so this line puts
                        // the stored value back afterwards.
                        spnMwSt.Value = lanneno.Extensions.StringExtensions.ToDecimal(dt.Rows[0][HiddenText.Get(-1316657662 ^ -1316841966)]);
                        txtBetrag2.Text = objC.ToStr(dt.Rows[0][HiddenText.Get(-1342469201 << 1 ^ 1609623362)]);
                        spnMwSt2.Value = lanneno.Extensions.StringExtensions.ToDecimal(dt.Rows[0][HiddenText.Get(-837716897 << 3 ^ 1888244438)]);
                        DokumenteLaden();
                        StatusVerlaufLaden();
                        return;
                    }
                    else
                    {
                        // No row means a new record: the combo boxes get fixed default values and
                        // both tax dropdowns preselect id 1.
                        objC.FillComboBox(HiddenText.Get(-941472520 ^ -941438130), HiddenText.Get(-607679885 ^ -607831323), HiddenText.Get(unchecked(-1147584280 - -72898055) ^ -1074716775), HiddenText.Get(unchecked(797991590 + -1682315139) ^ -884104027), "", ref cboKategorie, HiddenText.Get(-1830444317 ^ -1830350219), "", "");
                        objC.FillComboBox(HiddenText.Get(~-434665299 ^ 434698468), HiddenText.Get(-1762705775 ^ -1762816505), HiddenText.Get(~103432711 ^ -103467890), HiddenText.Get(-247382583 ^ -247354337), "", ref cboStatus, HiddenText.Get(unchecked(1909846069 - -1751619875) ^ -633390642), "", "");
                        objC.FillComboBox(HiddenText.Get(336098835 ^ 336132517), HiddenText.Get(798900912 ^ 798814758), HiddenText.Get(14722079 ^ 283824933 ^ 269155916), HiddenText.Get(-1901846550 ^ 901357267 ^ -1155895667), "", ref cboTyp, HiddenText.Get(14434470 ^ 14610480), "", "");
                        objC.FillDropDownList(1, HiddenText.Get(2135622901 ^ 2135657953), HiddenText.Get(2070718311 ^ 2070628539), HiddenText.Get(2063573671 ^ 2063093067), "", HiddenText.Get(1968994023 << 4 ^ 1438679468), cboMwSt, "", "");
                        objC.FillDropDownList(1, HiddenText.Get(2042886799 ^ 2042852251), HiddenText.Get(2064226405 ^ 2064545721), HiddenText.Get(unchecked(797991590 + -1682315139) ^ -884103985), "", HiddenText.Get(-1342469201 << 1 ^ 1609627778), cboMwSt2, "", "");
                    }
                }
                // A new record's number is generated on save, so the field is locked until then.
                txtNummer.ReadOnly = true;
            }
        }
		/// <summary>
		/// Custom accessors combine or remove handlers in a compare-and-swap loop. If another
		/// thread changes _saved between the read and the swap, CompareExchange returns the newer
		/// delegate, and the loop retries with it so no handler is lost.
		/// </summary>
		public event EventHandler<EventArgs> Saved
		{
			add
			{
                EventHandler<EventArgs> handler = _saved;
				EventHandler<EventArgs> handlerBefore;

                do
                {
					handlerBefore = handler;
                    EventHandler<EventArgs> handlerAfter = (EventHandler<EventArgs>) global::System.Delegate.Combine(handlerBefore, value);
                    handler = global::System.Threading.Interlocked.CompareExchange(ref _saved, handlerAfter, handlerBefore);
                }
                while (handler != handlerBefore);
			}
			remove
			{
                EventHandler<EventArgs> handler = _saved;
				EventHandler<EventArgs> handlerBefore;

                do
                {
					handlerBefore = handler;
                    EventHandler<EventArgs> handlerAfter = (EventHandler<EventArgs>) global::System.Delegate.Remove(handlerBefore, value);
                    handler = global::System.Threading.Interlocked.CompareExchange(ref _saved, handlerAfter, handlerBefore);
                }
                while (handler != handlerBefore);
			}
		}

        /// <summary>
        /// Does nothing without a selection. Otherwise it deletes the selected name from the
        /// database and rebuilds the list from the query.
        /// </summary>
        private void btnDokumentLoeschen_Click(object sender, EventArgs e)
        {
            if (lstDokumente.SelectedItem == null)
            {
                return;
            }
            DokumentLoeschen(lstDokumente.SelectedItem.ToString());
            DokumenteLaden();
        }
        /// <summary>
        /// Saves the form. A _gutschriftId different from the fixed value means an existing record
        /// and an UPDATE; otherwise a new row is inserted and numbered. In both paths a per-user
        /// lookup must return a row, because its column supplies iMwSt.
        /// </summary>
        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            string strSql = "";
            SqlFunktionen objC = new SqlFunktionen();
            long iMwSt;
            if (_gutschriftId != HiddenText.Get(-749648984 >> 3 ^ -93673533))
            {
                strSql = HiddenText.Get(~1759945822 ^ -1759597667) + _user + HiddenText.Get(-405444154 ^ 327199559 ^ -195704323);
                DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable(strSql);
                if (dt.Rows.Count > 0)
                {
                    iMwSt = objC.ToLong(dt.Rows[0][HiddenText.Get(~-605820740 ^ 605600175)]);
                    // A tax dropdown without a selection leaves its fragment empty, so the update
                    // statement writes no tax id for it.
                    string mwStTeil = cboMwSt.SelectedValue == null ? "" : string.Format(HiddenText.Get(unchecked(-(-568817187)) ^ 568362635), lanneno.Extensions.StringExtensions.ToInt(cboMwSt.SelectedValue));
                    string mwSt2Teil = cboMwSt2.SelectedValue == null ? "" : string.Format(HiddenText.Get(-891596611 ^ -891510661), lanneno.Extensions.StringExtensions.ToInt(cboMwSt2.SelectedValue));
                    // Text and combo values go through EscapeSqlText, amounts through ToSqlDecimal
                    // and the date through DateToSQL before they are formatted into the statement.
                    strSql = string.Format(HiddenText.Get(unchecked(-(-568817187)) ^ 568362693), objC.ToSqlDecimal(txtBetrag.Text), objC.ToSqlDecimal(spnMwSt.Value), mwStTeil, objC.ToSqlDecimal(txtBetrag2.Text), objC.ToSqlDecimal(spnMwSt2.Value), mwSt2Teil, _user, objC.EscapeSqlText(cboTyp.SelectedValue), objC.EscapeSqlText(cboKategorie.SelectedValue), objC.DateToSQL(txtDatum.Text), objC.EscapeSqlText(txtReferenz.Text), iMwSt, objC.EscapeSqlText(cboStatus.SelectedValue), objC.EscapeSqlText(txtNummer.Text), objC.EscapeSqlText(_gutschriftId));
                    objC.ExecuteSQL(strSql);
                }
            }
            else
            {
                strSql = HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829590867) + _user + HiddenText.Get(967810959 << 4 ^ -1694895220);
                DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable(strSql);
                if (dt.Rows.Count > 0)
                {
                    iMwSt = objC.ToLong(dt.Rows[0][HiddenText.Get(-282746935 ^ 1886413205 ^ -1622060880)]);
                    // The insert statement must return the new id in the first cell of its first
                    // row; ToIntNullableAware is used here so an unselected tax dropdown still
                    // yields a value for the insert.
                    strSql = string.Format(HiddenText.Get(~-434665299 ^ 435126278), objC.ToSqlDecimal(txtBetrag.Text), objC.ToSqlDecimal(spnMwSt.Value), lanneno.Extensions.ObjectExtensions.ToIntNullableAware(cboMwSt.SelectedValue), objC.ToSqlDecimal(txtBetrag2.Text), objC.ToSqlDecimal(spnMwSt2.Value), lanneno.Extensions.ObjectExtensions.ToIntNullableAware(cboMwSt2.SelectedValue), _user, _vpId, objC.EscapeSqlText(cboTyp.SelectedValue), objC.EscapeSqlText(cboKategorie.SelectedValue), objC.DateToSQL(txtDatum.Text), objC.EscapeSqlText(txtReferenz.Text), iMwSt, objC.EscapeSqlText(cboStatus.SelectedValue), 0);
                    DataTable dt2 = lanneno.SQL.SqlAccessor.GetDataTable(strSql);
                    _gutschriftId = objC.ToStr(dt2.Rows[0][0]);
                    string text = "";
                    // The record number is built from GetKreisLaufTime, an infix chosen by the
                    // selected type, and the new id left-padded to nine digits. An id of 42
                    // becomes 000000042 at the end of the number.
                    if (cboTyp.SelectedValue.ToString() == HiddenText.Get(739459044 ^ 739315626))
                    {
                        text = Verwaltung.Classes.modFunctions.GetKreisLaufTime() + HiddenText.Get(837374775 ^ 837725843) + _gutschriftId.PadLeft(9, '0');
                    }
                    else if (cboTyp.SelectedValue.ToString() == HiddenText.Get(-1423649541 ^ -1423759023))
                    {
                        text = Verwaltung.Classes.modFunctions.GetKreisLaufTime() + HiddenText.Get(~-122598561 ^ 122243346) + _gutschriftId.PadLeft(9, '0');
                    }
                    else
                    {
                        text = Verwaltung.Classes.modFunctions.GetKreisLaufTime() + HiddenText.Get(-225773698 ^ -148099336 ^ 94446654) + _gutschriftId.PadLeft(9, '0');
                    }
                    strSql = HiddenText.Get(unchecked(246189880 + -1637383713) ^ -1391203159) + text + HiddenText.Get(1658876317 << 5 ^ 1544146348) + _gutschriftId;
                    objC.ExecuteSQL(strSql);
                    txtNummer.Text = text;
                    // After the insert the generated number is shown and the field becomes
                    // editable.
                    txtNummer.ReadOnly = false;
                }
            }
            // Once a save has run, documents and status entries can be attached to _gutschriftId.
            // Subscribers to Saved are notified last.
            btnDokumentHinzufuegen.Enabled = true;
            btnStatusHinzufuegen.Enabled = true;
            _saved?.Invoke(this, new EventArgs());
        }
        /// <summary>
        /// A status value that converts to 0 counts as no selection and stops with a warning.
        /// Otherwise the remark has single quotes doubled, the entry is inserted for _gutschriftId,
        /// the grid is reloaded and the remark box is cleared.
        /// </summary>
        private void btnStatusHinzufuegen_Click(object sender, EventArgs e)
        {
            string strSql;
            SqlFunktionen objC = new SqlFunktionen();
            {
                strSql = "";
                if (objC.ToLong(cboStatus.SelectedValue) == 0)
                {
                    MessageBoxLanneno.ShowExclamationMessage(HiddenText.Get(unchecked(-819934822 - 1201321893) ^ -2021527587));
                    return;
                }
                strSql = HiddenText.Get(2070718311 ^ 2070632709) + _gutschriftId + HiddenText.Get(unchecked(-649743040 + -1393376220) ^ -2042792622) + txtStatusBemerkung.Text.Replace("'", "''") + HiddenText.Get(801937942 ^ 801740374) + objC.EscapeSqlText(cboStatus.SelectedValue) + HiddenText.Get(-911223397 ^ -911253679);
                objC.ExecuteSQL(strSql);
                StatusVerlaufLaden();
                txtStatusBemerkung.Text = "";
            }
        }
        /// <summary>
        /// Lets the user pick several files and asks GetFileTransferInfo for each one. The first
        /// failure shows a warning and returns before DBSpeichern, so none of the picked files are
        /// recorded.
        /// </summary>
        private void btnDokumentHinzufuegen_Click(object sender, EventArgs e)
        {
            int i = 0;
            new Verwaltung.Properties.Settings();
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = HiddenText.Get(-646614715 ^ -646803527);
            ofd.DefaultExt = HiddenText.Get(1176897525 ^ 1176731751);
            ofd.FileName = "";
            ofd.CheckFileExists = true;
            ofd.ShowReadOnly = false;
            ofd.Title = HiddenText.Get(-1423649541 ^ -1423879323);
            ofd.Multiselect = true;
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                ImportFehlerHandler objI = new ImportFehlerHandler();
                objI.SetErrorMessageHandler(OnErrorMessage);
                btnDokumentHinzufuegen.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;
                DokumentErsteller cGMime = new DokumentErsteller();
                DokumentDateien objFi = new DokumentDateien();
                // The array is sized to all picked files and i counts successes, so it is fully
                // filled only when every transfer succeeds.
                string[] arsNewFileName = new string[ofd.FileNames.Length];
                foreach (string strDateiname in ofd.FileNames)
                {
                    lanneno.Files.FileTransferInfo objF = objFi.GetFileTransferInfo(HiddenText.Get(-1056074804 ^ -1056359680), strDateiname);
                    if (objF.Success)
                    {
                        arsNewFileName[i] = objF.NewFileName;
                        i++;
                    }
                    else
                    {
                        MessageBoxLanneno.ShowExclamationMessage(HiddenText.Get(1522935873 << 3 ^ -701183220));
                        return;
                    }
                }
                // New names are stored and the list is reloaded before the info message is shown
                // and the button is enabled again.
                DBSpeichern(arsNewFileName);
                DokumenteLaden();
                MessageBoxLanneno.ShowInfoMessage(HiddenText.Get(1292831672 >> 4 ^ 81203173));
                btnDokumentHinzufuegen.Enabled = true;
            }

        }
        private void lstDokumente_DoubleClick(object sender, EventArgs e)
        {
            DokumentOeffnen();
        }

        /// <summary>
        /// Wired to txtBetrag.Leave and cboMwSt.SelectedValueChanged, so leaving the amount field
        /// or changing the rate recomputes spnMwSt. MwSt2Aktualisieren does the same for the second
        /// pair.
        /// </summary>
        private void MwStAktualisieren(object sender, EventArgs e)
        {
            spnMwSt.Value = MehrwertsteuerBerechnen((Provision.Mehrwertsteuer)lanneno.Extensions.StringExtensions.ToInt(cboMwSt.SelectedValue), lanneno.Extensions.StringExtensions.ToDecimal(txtBetrag.Text), cboMwSt);
        }

        private void MwSt2Aktualisieren(object sender, EventArgs e)
        {
            spnMwSt2.Value = MehrwertsteuerBerechnen((Provision.Mehrwertsteuer)lanneno.Extensions.StringExtensions.ToInt(cboMwSt2.SelectedValue), lanneno.Extensions.StringExtensions.ToDecimal(txtBetrag2.Text), cboMwSt2);
        }
        private void Berechtigungen()
        {

        }

        /// <summary>
        /// Runs one insert per stored file name, each linked to _user and _gutschriftId. The
        /// escaped name is used twice in every statement. An empty array inserts nothing.
        /// </summary>
        public void DBSpeichern(string[] strDateiname)
        {
            string strSql;
            SqlFunktionen objC = new SqlFunktionen();
            {
                strSql = "";
                for (int i = 0; i < strDateiname.Length; i++)
                {
                    strSql = HiddenText.Get(unchecked(-1773337807 + 187918662) ^ -1584950329) + _user + HiddenText.Get(-749648984 >> 3 ^ -93379531) + objC.EscapeSqlText(strDateiname[i]) + HiddenText.Get(31808419 ^ 31732355) + objC.EscapeSqlText(strDateiname[i]) + HiddenText.Get(14434470 ^ 13910220) + _gutschriftId + HiddenText.Get(844746022 << 4 ^ 631176924);
                    objC.ExecuteSQL(strSql);
                }
            }
        }
        /// <summary>
        /// Deletes the rows matching the escaped file name for _user and _gutschriftId; the caller
        /// refreshes the list afterwards.
        /// </summary>
        private void DokumentLoeschen(string dateiname)
        {
            string strSql;
            SqlFunktionen objC = new SqlFunktionen();
            {
                strSql = "";
                strSql = HiddenText.Get(-405444154 ^ 327199559 ^ -195182069) + _user + HiddenText.Get(unchecked(-27016850 - 1381121662) ^ -1407614418) + objC.EscapeSqlText(dateiname) + HiddenText.Get(336098835 ^ 335574801) + _gutschriftId + HiddenText.Get(-1342469201 << 1 ^ 1609713748);
                objC.ExecuteSQL(strSql);
            }
        }

        /// <summary>
        /// Must be called before the form is shown, since the Load handler and every query read
        /// these three fields.
        /// </summary>
        public void InitForm(string pstrVPID, string pstrUser, string pstrGutID)
        {
            _vpId = pstrVPID;
            _user = pstrUser;
            _gutschriftId = pstrGutID;
        }

        /// <summary>
        /// Rebuilds lstDokumente from the query result, one item per row. Any row makes the delete
        /// button visible; nothing here hides it again.
        /// </summary>
        private void DokumenteLaden()
        {
            string strSql = "";

            new SqlFunktionen();
            {
                lstDokumente.Items.Clear();
                strSql = HiddenText.Get(-1830444317 ^ -1829919807) + _user + HiddenText.Get(1968994023 << 4 ^ 1439657940) + _gutschriftId + HiddenText.Get(-822087818 ^ -822612304);
                DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable(strSql);
                int anzGut = dt.Rows.Count;
                if (anzGut > 0)
                {
                    btnDokumentLoeschen.Visible = true;
                }
                for (int i = 0; i < anzGut; i++)
                {
                    lstDokumente.Items.Add(Convert.ToString(dt.Rows[i][HiddenText.Get(1109902479 ^ 1109525337)]));
                }
            }

        }
        /// <summary>
        /// Remembers the grid's current row, then replaces the grid's data source with a fresh
        /// status-history query for _gutschriftId.
        /// </summary>
        private void StatusVerlaufLaden()
        {
            string strSql = "";

            new SqlFunktionen();
            {
                _currentRow = grdStatusVerlauf.CurrentRow;
                strSql = HiddenText.Get(unchecked(246189880 + -1637383713) ^ -1390669589) + _gutschriftId;
                DataTable dt = lanneno.SQL.SqlAccessor.GetDataTable(strSql);
                grdStatusVerlauf.DataSource = dt;
            }
        }
        /// <summary>
        /// Opens the selected document only if the last three characters of its name, in lower
        /// case, match a fixed extension. The repository resolves the stored path, the file is
        /// downloaded into the application startup folder, and the returned path is started as a
        /// process. Substring needs a name of at least three characters.
        /// </summary>
        private void DokumentOeffnen()
        {
            {
                Exception err = null;
                DokumentErsteller cGMime = new DokumentErsteller();
                DokumentDateien objFi = new DokumentDateien();
                if (lstDokumente.SelectedItem != null)
                {
                    string m_strDateiname = lstDokumente.SelectedItem.ToString();
                    if (m_strDateiname.Substring(m_strDateiname.Length - 3).ToLower() == HiddenText.Get(-100767714 ^ -100945932))
                    {
                        string m_strPath = URepositories.UserDokumentRepository.Current.GetUserGutschriftPfad(m_strDateiname);
                        Process.Start(objFi.DownloadDokument(m_strPath, m_strDateiname, System.Windows.Forms.Application.StartupPath, ref err));
                    }

                }
            }
        }

        /// <summary>
        /// Passed to ImportFehlerHandler so that its error messages show as error boxes.
        /// </summary>
        private static void OnErrorMessage(object sender, ErrorMessage e)
        {
            MessageBoxLanneno.ShowErrorMessage(e.Message);
        }
        /// <summary>
        /// Returns the tax for betrag at the rate chosen by mehrwertsteuer, or 0 when
        /// radDropDownList has no selection. For betrag 100 the results are 19, 16, 7 or 0 for the
        /// four handled cases; any other enum value throws UnhandledEnumValueException.
        /// </summary>
        public decimal MehrwertsteuerBerechnen(Provision.Mehrwertsteuer mehrwertsteuer, decimal betrag, RadDropDownList radDropDownList)
        {
            {
                var withBlock = radDropDownList;
                decimal mwertsteuer;
                mwertsteuer = 0;
                if (withBlock.SelectedValue != null)
                {
                    switch (mehrwertsteuer)
                    {
                        case Provision.Mehrwertsteuer.Volle_Mehrwertsteuer:
                            {
                                mwertsteuer = betrag * 19m / 100m;
                                break;
                            }

                        case Provision.Mehrwertsteuer.Mehrwersteuer_Sonderregelung:
                            {
                                mwertsteuer = betrag * 16m / 100m;
                                break;
                            }

                        case Provision.Mehrwertsteuer.Verminderter_Mehrwertsteuersatz:
                            {
                                mwertsteuer = betrag * 7m / 100m;
                                break;
                            }

                        case Provision.Mehrwertsteuer.Steurferei:
                            {
                                mwertsteuer = 0;
                                break;
                            }

                        default:
                            {
                                throw new UnhandledEnumValueException(mehrwertsteuer);
                            }
                    }
                }

                return mwertsteuer;
            }

        }
        /// <summary>
        /// Disposes the designer container and the components it owns before the base form cleans
        /// up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates and lays out the two group boxes and their controls. It wires the Leave and
        /// SelectedValueChanged events that recompute tax, and it starts the document and status
        /// buttons disabled and the delete button hidden. The status grid is read-only and the tax
        /// spinners are read-only with two decimal places.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition = new TableViewDefinition();
            grbGutschrift = new System.Windows.Forms.GroupBox();
            cboMwSt2 = new Telerik.WinControls.UI.RadDropDownList();
            cboMwSt = new Telerik.WinControls.UI.RadDropDownList();
            lblMwSt2 = new System.Windows.Forms.Label();
            txtBetrag2 = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            lblBetrag2 = new System.Windows.Forms.Label();
            btnDokumentLoeschen = new System.Windows.Forms.Button();
            btnDokumentHinzufuegen = new System.Windows.Forms.Button();
            lstDokumente = new System.Windows.Forms.ListBox();
            btnSpeichern = new System.Windows.Forms.Button();
            txtDatum = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            lblDatum = new System.Windows.Forms.Label();
            cboTyp = new LannenoControls.LannenoComboBox();
            lblTyp = new System.Windows.Forms.Label();
            cboStatus = new LannenoControls.LannenoComboBox();
            lblStatus = new System.Windows.Forms.Label();
            cboKategorie = new LannenoControls.LannenoComboBox();
            lblKategorie = new System.Windows.Forms.Label();
            txtReferenz = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            lblReferenz = new System.Windows.Forms.Label();
            lblMwSt = new System.Windows.Forms.Label();
            txtBetrag = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            lblBetrag = new System.Windows.Forms.Label();
            txtNummer = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            lblNummer = new System.Windows.Forms.Label();
            grbStatus = new System.Windows.Forms.GroupBox();
            grdStatusVerlauf = new LannenoRadGridView(this.components);
            btnStatusHinzufuegen = new System.Windows.Forms.Button();
            txtStatusBemerkung = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            lblStatusBemerkung = new System.Windows.Forms.Label();
            spnMwSt = new RadSpinEditor();
            spnMwSt2 = new RadSpinEditor();
            grbGutschrift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cboMwSt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboMwSt)).BeginInit();
            grbStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdStatusVerlauf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdStatusVerlauf.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMwSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMwSt2)).BeginInit();
            this.SuspendLayout();
            // 
            // grbGutschrift
            // 
            grbGutschrift.Anchor = ((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right);
            grbGutschrift.Controls.Add(this.spnMwSt2);
            grbGutschrift.Controls.Add(this.spnMwSt);
            grbGutschrift.Controls.Add(this.cboMwSt2);
            grbGutschrift.Controls.Add(this.cboMwSt);
            grbGutschrift.Controls.Add(this.lblMwSt2);
            grbGutschrift.Controls.Add(this.txtBetrag2);
            grbGutschrift.Controls.Add(this.lblBetrag2);
            grbGutschrift.Controls.Add(this.btnDokumentLoeschen);
            grbGutschrift.Controls.Add(this.btnDokumentHinzufuegen);
            grbGutschrift.Controls.Add(this.lstDokumente);
            grbGutschrift.Controls.Add(this.btnSpeichern);
            grbGutschrift.Controls.Add(this.txtDatum);
            grbGutschrift.Controls.Add(this.lblDatum);
            grbGutschrift.Controls.Add(this.cboTyp);
            grbGutschrift.Controls.Add(this.lblTyp);
            grbGutschrift.Controls.Add(this.cboStatus);
            grbGutschrift.Controls.Add(this.lblStatus);
            grbGutschrift.Controls.Add(this.cboKategorie);
            grbGutschrift.Controls.Add(this.lblKategorie);
            grbGutschrift.Controls.Add(this.txtReferenz);
            grbGutschrift.Controls.Add(this.lblReferenz);
            grbGutschrift.Controls.Add(this.lblMwSt);
            grbGutschrift.Controls.Add(this.txtBetrag);
            grbGutschrift.Controls.Add(this.lblBetrag);
            grbGutschrift.Controls.Add(this.txtNummer);
            grbGutschrift.Controls.Add(this.lblNummer);
            grbGutschrift.Location = new global::System.Drawing.Point(12, 10);
            grbGutschrift.Name = HiddenText.Get(unchecked(-1147584280 - -72898055) ^ -1074590969);
            grbGutschrift.Size = new global::System.Drawing.Size(483, 276);
            grbGutschrift.TabIndex = 203;
            grbGutschrift.TabStop = false;
            // 
            // cboMwSt2
            // 
            cboMwSt2.DropDownAnimationEnabled = true;
            this.cboMwSt2.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboMwSt2.Location = new global::System.Drawing.Point(121, 123);
            this.cboMwSt2.Name = HiddenText.Get(-138002917 >> 6 ^ -2680186);
            this.cboMwSt2.Size = new global::System.Drawing.Size(54, 20);
            this.cboMwSt2.TabIndex = 327;
            cboMwSt2.SelectedValueChanged += MwSt2Aktualisieren;
            // 
            // cboMwSt
            // 
            cboMwSt.DropDownAnimationEnabled = true;
            this.cboMwSt.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cboMwSt.Location = new global::System.Drawing.Point(122, 69);
            this.cboMwSt.Name = HiddenText.Get(-822087818 ^ -822612542);
            this.cboMwSt.Size = new global::System.Drawing.Size(54, 20);
            this.cboMwSt.TabIndex = 326;
            cboMwSt.SelectedValueChanged += MwStAktualisieren;
            // 
            // lblMwSt2
            // 
            lblMwSt2.AutoSize = true;
            lblMwSt2.Font = new global::System.Drawing.Font(HiddenText.Get(unchecked(-422431661 - 113715548) ^ -536113195), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblMwSt2.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblMwSt2.Location = new global::System.Drawing.Point(6, 126);
            lblMwSt2.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            lblMwSt2.Name = HiddenText.Get(2042886799 ^ 2042789333);
            lblMwSt2.Size = new global::System.Drawing.Size(98, 14);
            lblMwSt2.TabIndex = 325;
            lblMwSt2.Text = HiddenText.Get(1204585264 ^ 1204060636);
            // 
            // txtBetrag2
            // 
            txtBetrag2.EvaluationType = null;
            txtBetrag2.Font = new global::System.Drawing.Font(HiddenText.Get(-749648984 >> 3 ^ -93672105), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            txtBetrag2.Location = new global::System.Drawing.Point(122, 96);
            txtBetrag2.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            txtBetrag2.MaxLength = 30;
            txtBetrag2.Name = HiddenText.Get(1992399969 ^ 1992925039);
            txtBetrag2.Required = false;
            txtBetrag2.SetToolTip = "";
            txtBetrag2.Size = new global::System.Drawing.Size(115, 20);
            txtBetrag2.TabIndex = 322;
            txtBetrag2.Leave += MwSt2Aktualisieren;
            // 
            // lblBetrag2
            // 
            lblBetrag2.AutoSize = true;
            lblBetrag2.Font = new global::System.Drawing.Font(HiddenText.Get(~-434665299 ^ 434696816), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblBetrag2.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblBetrag2.Location = new global::System.Drawing.Point(6, 99);
            lblBetrag2.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            lblBetrag2.Name = HiddenText.Get(-225773698 ^ -148099336 ^ 95345328);
            lblBetrag2.Size = new global::System.Drawing.Size(104, 14);
            lblBetrag2.TabIndex = 323;
            lblBetrag2.Text = HiddenText.Get(unchecked(867844371 - 941115020) ^ -72746543);
            // 
            // btnDokumentLoeschen
            // 
            btnDokumentLoeschen.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            btnDokumentLoeschen.Font = new global::System.Drawing.Font(HiddenText.Get(2136728135 >> 6 ^ 33417899), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            btnDokumentLoeschen.Location = new global::System.Drawing.Point(100, 245);
            btnDokumentLoeschen.Name = HiddenText.Get(798900912 ^ 798660716);
            btnDokumentLoeschen.Size = new global::System.Drawing.Size(90, 24);
            btnDokumentLoeschen.TabIndex = 321;
            btnDokumentLoeschen.Text = HiddenText.Get(~-1309064381 ^ 1309061176);
            btnDokumentLoeschen.UseVisualStyleBackColor = true;
            btnDokumentLoeschen.Visible = false;
            btnDokumentLoeschen.Click += btnDokumentLoeschen_Click;
            // 
            // btnDokumentHinzufuegen
            // 
            btnDokumentHinzufuegen.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            btnDokumentHinzufuegen.Enabled = false;
            btnDokumentHinzufuegen.Font = new global::System.Drawing.Font(HiddenText.Get(unchecked(243779243 - -1557094154) ^ 1800904855), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            btnDokumentHinzufuegen.Location = new global::System.Drawing.Point(6, 245);
            btnDokumentHinzufuegen.Name = HiddenText.Get(-607679885 ^ -607155955);
            btnDokumentHinzufuegen.Size = new global::System.Drawing.Size(90, 24);
            btnDokumentHinzufuegen.TabIndex = 319;
            btnDokumentHinzufuegen.Text = HiddenText.Get(unchecked(1763631792 - -536826639) ^ -1995033045);
            btnDokumentHinzufuegen.UseVisualStyleBackColor = true;
            btnDokumentHinzufuegen.Click += btnDokumentHinzufuegen_Click;
            // 
            // lstDokumente
            // 
            lstDokumente.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            lstDokumente.FormattingEnabled = true;
            lstDokumente.Location = new global::System.Drawing.Point(9, 157);
            lstDokumente.Name = HiddenText.Get(unchecked(-1702924473 - -155375533) ^ -1547025058);
            lstDokumente.ScrollAlwaysVisible = true;
            lstDokumente.Size = new global::System.Drawing.Size(462, 82);
            lstDokumente.TabIndex = 318;
            lstDokumente.DoubleClick += lstDokumente_DoubleClick;
            // 
            // btnSpeichern
            // 
            btnSpeichern.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            btnSpeichern.Font = new global::System.Drawing.Font(HiddenText.Get(-971771041 ^ -971803011), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            btnSpeichern.Location = new global::System.Drawing.Point(195, 245);
            btnSpeichern.Name = HiddenText.Get(1109765375 << 6 ^ -1989174514);
            btnSpeichern.Size = new global::System.Drawing.Size(90, 24);
            btnSpeichern.TabIndex = 300;
            btnSpeichern.Text = HiddenText.Get(-1924676807 ^ -1924786815);
            btnSpeichern.UseVisualStyleBackColor = true;
            btnSpeichern.Click += btnSpeichern_Click;
            // 
            // txtDatum
            // 
            txtDatum.EvaluationType = null;
            txtDatum.Font = new global::System.Drawing.Font(HiddenText.Get(1992399969 ^ 1992366403), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            txtDatum.Location = new global::System.Drawing.Point(346, 43);
            txtDatum.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            txtDatum.MaxLength = 30;
            txtDatum.Name = HiddenText.Get(-1243378169 ^ -1242853947);
            txtDatum.Required = false;
            txtDatum.SetToolTip = "";
            txtDatum.Size = new global::System.Drawing.Size(125, 20);
            txtDatum.TabIndex = 316;
            // 
            // lblDatum
            // 
            lblDatum.AutoSize = true;
            lblDatum.Font = new global::System.Drawing.Font(HiddenText.Get(~103432711 ^ -103466790), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblDatum.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblDatum.Location = new global::System.Drawing.Point(248, 46);
            lblDatum.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            lblDatum.Name = HiddenText.Get(unchecked(-192580650 + 982695699) ^ 790215487);
            lblDatum.Size = new global::System.Drawing.Size(67, 14);
            lblDatum.TabIndex = 317;
            lblDatum.Text = HiddenText.Get(unchecked(-1147584280 - -72898055) ^ -1074162375);
            // 
            // cboTyp
            // 
            cboTyp.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTyp.Font = new global::System.Drawing.Font(HiddenText.Get(798900912 ^ 798934930), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            cboTyp.FormattingEnabled = true;
            cboTyp.Location = new global::System.Drawing.Point(346, 122);
            cboTyp.Name = HiddenText.Get(-1909248522 ^ -1908724200);
            cboTyp.Required = false;
            cboTyp.Size = new global::System.Drawing.Size(125, 22);
            cboTyp.TabIndex = 314;
            // 
            // lblTyp
            // 
            lblTyp.AutoSize = true;
            lblTyp.Font = new global::System.Drawing.Font(HiddenText.Get(~1759457439 ^ -1759491518), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblTyp.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblTyp.Location = new global::System.Drawing.Point(248, 126);
            lblTyp.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            lblTyp.Name = HiddenText.Get(801937942 ^ 801969070);
            lblTyp.Size = new global::System.Drawing.Size(87, 14);
            lblTyp.TabIndex = 315;
            lblTyp.Text = HiddenText.Get(1658876317 << 5 ^ 1543911348);
            // 
            // cboStatus
            // 
            cboStatus.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboStatus.Font = new global::System.Drawing.Font(HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2060117485), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            cboStatus.FormattingEnabled = true;
            cboStatus.Location = new global::System.Drawing.Point(346, 68);
            cboStatus.Name = HiddenText.Get(-1293483445 ^ -1293513073);
            cboStatus.Required = false;
            cboStatus.Size = new global::System.Drawing.Size(125, 22);
            cboStatus.TabIndex = 312;
            // 
            // lblStatus
            // 
            lblStatus.AutoSize = true;
            lblStatus.Font = new global::System.Drawing.Font(HiddenText.Get(837374775 ^ 837408277), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblStatus.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblStatus.Location = new global::System.Drawing.Point(248, 72);
            lblStatus.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            lblStatus.Name = HiddenText.Get(-1924676807 ^ -1924773257);
            lblStatus.Size = new global::System.Drawing.Size(64, 14);
            lblStatus.TabIndex = 313;
            lblStatus.Text = HiddenText.Get(-62938002 ^ -63463336);
            // 
            // cboKategorie
            // 
            cboKategorie.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboKategorie.Font = new global::System.Drawing.Font(HiddenText.Get(1204585264 ^ 1204553234), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            cboKategorie.FormattingEnabled = true;
            cboKategorie.Location = new global::System.Drawing.Point(346, 95);
            cboKategorie.Name = HiddenText.Get(1894340142 ^ 1894309608);
            cboKategorie.Required = false;
            cboKategorie.Size = new global::System.Drawing.Size(125, 22);
            cboKategorie.TabIndex = 310;
            // 
            // lblKategorie
            // 
            lblKategorie.AutoSize = true;
            lblKategorie.Font = new global::System.Drawing.Font(HiddenText.Get(~-1309064381 ^ 1309030814), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblKategorie.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblKategorie.Location = new global::System.Drawing.Point(248, 99);
            lblKategorie.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            lblKategorie.Name = HiddenText.Get(1944168357 ^ 1944270907);
            lblKategorie.Size = new global::System.Drawing.Size(74, 14);
            lblKategorie.TabIndex = 311;
            lblKategorie.Text = HiddenText.Get(-1627857668 ^ -1628383054);
            // 
            // txtReferenz
            // 
            txtReferenz.EvaluationType = null;
            txtReferenz.Font = new global::System.Drawing.Font(HiddenText.Get(unchecked(1455473089 + 1010079440) ^ -1829380685), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            txtReferenz.Location = new global::System.Drawing.Point(346, 17);
            txtReferenz.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            txtReferenz.MaxLength = 30;
            txtReferenz.Name = HiddenText.Get(750068392 ^ 750593730);
            txtReferenz.Required = false;
            txtReferenz.SetToolTip = "";
            txtReferenz.Size = new global::System.Drawing.Size(125, 20);
            txtReferenz.TabIndex = 308;
            // 
            // lblReferenz
            // 
            lblReferenz.AutoSize = true;
            lblReferenz.Font = new global::System.Drawing.Font(HiddenText.Get(844746022 << 4 ^ 631002946), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblReferenz.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblReferenz.Location = new global::System.Drawing.Point(248, 20);
            lblReferenz.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            lblReferenz.Name = HiddenText.Get(-1342469201 << 1 ^ 1609998040);
            lblReferenz.Size = new global::System.Drawing.Size(55, 14);
            lblReferenz.TabIndex = 309;
            lblReferenz.Text = HiddenText.Get(unchecked(689478744 - -1370604663) ^ 2059560011);
            // 
            // lblMwSt
            // 
            lblMwSt.AutoSize = true;
            lblMwSt.Font = new global::System.Drawing.Font(HiddenText.Get(unchecked(-53737618 - 572014427) ^ -625783503), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblMwSt.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblMwSt.Location = new global::System.Drawing.Point(6, 72);
            lblMwSt.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            lblMwSt.Name = HiddenText.Get(~-605820740 ^ 605921145);
            lblMwSt.Size = new global::System.Drawing.Size(99, 14);
            lblMwSt.TabIndex = 303;
            lblMwSt.Text = HiddenText.Get(147669182 ^ -1829253067 ^ -1707961327);
            // 
            // txtBetrag
            // 
            txtBetrag.EvaluationType = null;
            txtBetrag.Font = new global::System.Drawing.Font(HiddenText.Get(-1087720601 ^ 2133770477 ^ -1073416536), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            txtBetrag.Location = new global::System.Drawing.Point(121, 43);
            txtBetrag.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            txtBetrag.MaxLength = 30;
            txtBetrag.Name = HiddenText.Get(31808419 ^ 32333597);
            txtBetrag.Required = false;
            txtBetrag.SetToolTip = "";
            txtBetrag.Size = new global::System.Drawing.Size(116, 20);
            txtBetrag.TabIndex = 300;
            txtBetrag.Leave += MwStAktualisieren;
            // 
            // lblBetrag
            // 
            lblBetrag.AutoSize = true;
            lblBetrag.Font = new global::System.Drawing.Font(HiddenText.Get(unchecked(-1702924473 - -155375533) ^ -1547516970), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblBetrag.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblBetrag.Location = new global::System.Drawing.Point(6, 46);
            lblBetrag.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            lblBetrag.Name = HiddenText.Get(-110112592 ^ -382116640 ^ 274630840);
            lblBetrag.Size = new global::System.Drawing.Size(105, 14);
            lblBetrag.TabIndex = 301;
            lblBetrag.Text = HiddenText.Get(-1704267490 ^ -1704791020);
            // 
            // txtNummer
            // 
            txtNummer.EvaluationType = null;
            txtNummer.Font = new global::System.Drawing.Font(HiddenText.Get(unchecked(-1537909838 + -181464569) ^ -1719342949), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            txtNummer.Location = new global::System.Drawing.Point(122, 17);
            txtNummer.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            txtNummer.MaxLength = 30;
            txtNummer.Name = HiddenText.Get(1894340142 ^ 1894613040);
            txtNummer.Required = false;
            txtNummer.SetToolTip = "";
            txtNummer.Size = new global::System.Drawing.Size(115, 20);
            txtNummer.TabIndex = 298;
            // 
            // lblNummer
            // 
            lblNummer.AutoSize = true;
            lblNummer.Font = new global::System.Drawing.Font(HiddenText.Get(2136728135 >> 6 ^ 33417899), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblNummer.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblNummer.Location = new global::System.Drawing.Point(6, 20);
            lblNummer.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            lblNummer.Name = HiddenText.Get(~-326355389 ^ 326254868);
            lblNummer.Size = new global::System.Drawing.Size(90, 14);
            lblNummer.TabIndex = 299;
            lblNummer.Text = HiddenText.Get(837374775 ^ 837649669);
            // 
            // grbStatus
            // 
            grbStatus.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            grbStatus.Controls.Add(this.grdStatusVerlauf);
            grbStatus.Controls.Add(this.btnStatusHinzufuegen);
            grbStatus.Controls.Add(this.txtStatusBemerkung);
            grbStatus.Controls.Add(this.lblStatusBemerkung);
            grbStatus.Font = new global::System.Drawing.Font(HiddenText.Get(750068392 ^ 750102410), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            grbStatus.Location = new global::System.Drawing.Point(12, 317);
            grbStatus.Name = HiddenText.Get(1735509972 ^ 1736032992);
            grbStatus.Size = new global::System.Drawing.Size(483, 269);
            grbStatus.TabIndex = 301;
            grbStatus.TabStop = false;
            grbStatus.Text = HiddenText.Get(unchecked(-819934822 - 1201321893) ^ -2021134325);
            // 
            // grdStatusVerlauf
            // 
            this.grdStatusVerlauf.AutoLayout = false;
            this.grdStatusVerlauf.HierachyLevel = 0;
            this.grdStatusVerlauf.IDColumnName = null;
            this.grdStatusVerlauf.Location = new global::System.Drawing.Point(6, 19);
            // 
            // 
            // 
            this.grdStatusVerlauf.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.grdStatusVerlauf.MasterTemplate.AllowAddNewRow = false;
            this.grdStatusVerlauf.MasterTemplate.AllowDeleteRow = false;
            this.grdStatusVerlauf.MasterTemplate.AllowEditRow = false;
            this.grdStatusVerlauf.MasterTemplate.AllowRowResize = false;
            this.grdStatusVerlauf.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.grdStatusVerlauf.MasterTemplate.EnableFiltering = true;
            this.grdStatusVerlauf.MasterTemplate.EnableGrouping = false;
            this.grdStatusVerlauf.MasterTemplate.MultiSelect = true;
            this.grdStatusVerlauf.MasterTemplate.ViewDefinition = tableViewDefinition;
            this.grdStatusVerlauf.Name = HiddenText.Get(1617237723 ^ 1617761183);
            this.grdStatusVerlauf.SelectedTemplate = null;
            this.grdStatusVerlauf.ShowAssignedColumnsOnly = false;
            this.grdStatusVerlauf.Size = new global::System.Drawing.Size(465, 210);
            this.grdStatusVerlauf.TabIndex = 321;
            this.grdStatusVerlauf.TitleText = HiddenText.Get(-646614715 ^ -646611899);
            // 
            // btnStatusHinzufuegen
            // 
            btnStatusHinzufuegen.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            btnStatusHinzufuegen.Enabled = false;
            btnStatusHinzufuegen.Font = new global::System.Drawing.Font(HiddenText.Get(1894340142 ^ 1894372108), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            btnStatusHinzufuegen.Location = new global::System.Drawing.Point(195, 235);
            btnStatusHinzufuegen.Name = HiddenText.Get(-1228253398 ^ -1228778882);
            btnStatusHinzufuegen.Size = new global::System.Drawing.Size(90, 24);
            btnStatusHinzufuegen.TabIndex = 320;
            btnStatusHinzufuegen.Text = HiddenText.Get(14434470 ^ 14545282);
            btnStatusHinzufuegen.UseVisualStyleBackColor = true;
            btnStatusHinzufuegen.Click += btnStatusHinzufuegen_Click;
            // 
            // txtStatusBemerkung
            // 
            txtStatusBemerkung.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            txtStatusBemerkung.EvaluationType = null;
            txtStatusBemerkung.Font = new global::System.Drawing.Font(HiddenText.Get(1952683120 ^ 1952649554), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            txtStatusBemerkung.Location = new global::System.Drawing.Point(67, 237);
            txtStatusBemerkung.Margin = new global::System.Windows.Forms.Padding(3, 0, 3, 3);
            txtStatusBemerkung.MaxLength = 30;
            txtStatusBemerkung.Name = HiddenText.Get(1992399969 ^ 1992923403);
            txtStatusBemerkung.Required = false;
            txtStatusBemerkung.SetToolTip = "";
            txtStatusBemerkung.Size = new global::System.Drawing.Size(100, 20);
            txtStatusBemerkung.TabIndex = 310;
            // 
            // lblStatusBemerkung
            // 
            lblStatusBemerkung.Anchor = (AnchorStyles.Bottom | AnchorStyles.Left);
            lblStatusBemerkung.AutoSize = true;
            lblStatusBemerkung.Font = new global::System.Drawing.Font(HiddenText.Get(1792243225 ^ 1792275259), 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            lblStatusBemerkung.ImeMode = global::System.Windows.Forms.ImeMode.NoControl;
            lblStatusBemerkung.Location = new global::System.Drawing.Point(10, 240);
            lblStatusBemerkung.Margin = new global::System.Windows.Forms.Padding(3, 4, 3, 3);
            lblStatusBemerkung.Name = HiddenText.Get(-1293483445 ^ -1293514089);
            lblStatusBemerkung.Size = new global::System.Drawing.Size(51, 14);
            lblStatusBemerkung.TabIndex = 311;
            lblStatusBemerkung.Text = HiddenText.Get(-1342469201 << 1 ^ 1610552028);
            // 
            // spnMwSt
            // 
            this.spnMwSt.DecimalPlaces = 2;
            this.spnMwSt.Location = new global::System.Drawing.Point(183, 68);
            this.spnMwSt.Name = HiddenText.Get(-2072176621 ^ -2072699515);
            this.spnMwSt.ReadOnly = true;
            this.spnMwSt.Size = new global::System.Drawing.Size(54, 20);
            this.spnMwSt.TabIndex = 328;
            // 
            // spnMwSt2
            // 
            this.spnMwSt2.DecimalPlaces = 2;
            this.spnMwSt2.Location = new global::System.Drawing.Point(182, 123);
            this.spnMwSt2.Name = HiddenText.Get(-941472520 ^ -940949198);
            this.spnMwSt2.ReadOnly = true;
            this.spnMwSt2.Size = new global::System.Drawing.Size(55, 20);
            this.spnMwSt2.TabIndex = 329;
            // 
            // frmUserGutschriftEdit
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.White;
            this.ClientSize = new global::System.Drawing.Size(509, 598);
            this.Controls.Add(this.grbStatus);
            this.Controls.Add(this.grbGutschrift);
            this.Name = HiddenText.Get(-1423649541 ^ -1423126265);
            this.Text = HiddenText.Get(~523308686 ^ -523832179);
            base.Load += frmUserGutschriftEdit_Load;
            grbGutschrift.ResumeLayout(false);
            grbGutschrift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cboMwSt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboMwSt)).EndInit();
            grbStatus.ResumeLayout(false);
            grbStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdStatusVerlauf.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdStatusVerlauf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMwSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnMwSt2)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
