/*
 * Lists follow-up entries for the signed-in user in a grid and lets the user reassign the
 * customers behind them. On load the form fills its lookup combo boxes, from a cache or the
 * database, then calls DisplayData and only afterwards fills the hour and minute boxes and applies
 * the role-based menu visibility. DisplayData turns the filter controls into a SQL WHERE clause
 * and reloads the grid. Every reassignment action refreshes the grid through it after a success.
 * Context-menu actions take customer numbers either from the selected grid rows or from one column
 * of an imported file.
 */
using lanneno.Extensions;
using lanneno.Rollen;
using lanneno.SQL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Linq;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.FileImport;
using Verwaltung.Clients.Kontakt;
using Verwaltung.Clients.Kunde;
using Verwaltung.Clients.User;
using Verwaltung.Formulare.Allgemein;

namespace Verwaltung
{
    public class frmWiederVorlage : Form
    {
        /// <summary>
        /// Selects which date text box the shared calendar writes into: 1 means edtFaellUs (the
        /// "Bis" field), 2 means edtFaellUz (the "Ab" field). kiPick and kaPick set it, and
        /// pickDate_MouseDown reads it. Any other value, including the initial 0, makes a calendar
        /// click do nothing.
        /// </summary>
        private int iSpalte;
        private readonly KontaktClient _kontaktClient;
        private readonly RollenManager _rm;

        /// <summary>
        /// Used only by FirmenNoFormat to rewrite one column of every loaded row before it is bound
        /// to the grid.
        /// </summary>
        private readonly KundeTelefonNrClient kundeTelefonNrClient;

        private readonly KundeClient _kundeClient;

        private IContainer components;
        private GroupBox grbListe;
        private Button btnAbbruch;
        private GroupBox grbFilter;
        private Button kiPick;
        private LannenoTextBox edtFaellUs;
        private Button kaPick;
        private LannenoTextBox edtFaellUz;
        private MonthCalendar pickDate;
        private LannenoComboBox sewfBis;
        private LannenoComboBox gerBis;
        private LannenoComboBox sewfAus;
        private LannenoComboBox gerAus;
        private Label lblTrennerBis;
        private Label lblTrennerAb;
        private Label lblBis;
        private Label lblAb;
        private Button btnAnzeigen;
        private GroupBox grbMitarbeiter;
        private Button btnKExternerMA;
        public LannenoTextBox txtMitarbeiter;
        private Label lblCount;
        private Button btn_Update;
        private ContextMenuStrip cmsWVListGrid;
        private ToolStripMenuItem moveToolStripMenuItem;
        private LannenoComboBox cboRFAUFRCID;
        private Label lblRFAUFRCID;
        private LannenoComboBox cboRFAKFRCID;
        private Label lblRFAKFRCID;
        private LannenoComboBox cboRFWURFRCID;
        private Label lblRFWURFRCID;
        public Button btnDel;
        private CheckBox grbKunde;
        private LannenoComboBox cboFaelligkeitsgrund;
        private Label lblFaelligkeitsgrund;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView dgvWVList;
        private ToolStripMenuItem notificationDivideToolStripMenuItem;
        private ToolStripMenuItem divideToolStripMenuItem;
        private ToolStripMenuItem cmWVListGridMA;
        private ToolStripMenuItem cmWVListGridNK_BestandsMA;
        private ToolStripMenuItem cmWVListGridZKG;
        private ToolStripMenuItem cmWVListGridEK;

        /// <summary>
        /// Creates the service clients once, so every later action reuses them. User is resolved
        /// once here from the logged-in ID, and DisplayData filters rows by User.ID instead of
        /// looking the user up again.
        /// </summary>
        public frmWiederVorlage()
        {
            InitializeComponent();
            _kontaktClient = new KontaktClient();
            _rm = new RollenManager();
            kundeTelefonNrClient = new KundeTelefonNrClient();
            _kundeClient = new KundeClient();
            User = lanneno.Data.Repositories.User.UserRepository.Current.GetUser(Anmeldung.GetIDUser());
        }

        /// <summary>
        /// Has a public setter; replacing it changes whose entries the next DisplayData call lists.
        /// </summary>
        public lanneno.Data.Entities.User.UserEntity User { get; set; }

        /// <summary>
        /// For each selected row this calls RLFreigabe, then loads the company by IDFirma and sets
        /// VPID and UVPID to the entered text. It then saves the company and writes a history row.
        /// RLFreigabe runs before the company lookup, so it runs even for rows whose GetFirma or
        /// UpdateFirma then fails. Those rows are skipped without a message, and their history
        /// insert is not written.
        /// </summary>
        private void moveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvWVList.SelectedRows.Count == 0)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Wählen Sie mindestens einen Eintrag des Verzeichnisses aus.");
                return;
            }

            (DialogResult DialogResult, string TextInputValue) = CreateAndShowInputFormAndReturnInputFormValue("Geben Sie den Benutzer ein, an den die Freigabe geleitet werden soll");
            // Cancel or blank input leaves without refreshing the grid. The entered value is not
            // checked against existing users here.
            if (DialogResult != DialogResult.OK || string.IsNullOrWhiteSpace(TextInputValue))
            {
                return;
            }

            var user = new Controller.Classes.clsFunctions();
            var frmSql = new frmSQL();
            // The confirmation text shows the entered ID formatted through GetUserAdresse.
            var message = lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage("Wollen Sie die Wiedervorlage an "
                                                                    + user.GetUserAdresse("formatiert", TextInputValue, "IDUser") + " übergeben?");
            // Declining the confirmation still reloads the grid before returning.
            if (message != DialogResult.Yes)
            {
                DisplayData();
                return;
            }

            for (var i = 0; i < dgvWVList.SelectedRows.Count; i++)
            {
                user.RLFreigabe(TextInputValue, "Freigabe RFAUFRCID", "IDFirma",
                                dgvWVList.SelectedRows[i].Cells["IDFirma"].Value.ToString(), false);
                ErrorOr.ErrorOr<Lanneno.Api.Model.Models.Firma.Firma> getCompanyResult = _kundeClient.GetFirma(dgvWVList.SelectedRows[i].Cells["IDFirma"].Value.ToLong());
                if (getCompanyResult.IsError)
                    continue;

                // Only the company fields get the trimmed value; RLFreigabe above receives the
                // text exactly as typed.
                getCompanyResult.Value.VPID = TextInputValue.Trim(); 
                getCompanyResult.Value.UVPID = TextInputValue.Trim(); 

                var updateOrInsertCompanyResult = _kundeClient.UpdateFirma(getCompanyResult.Value);
                if (updateOrInsertCompanyResult.IsError)
                    continue;

                // The history entry is keyed by the row's KundenNr column, while the company
                // update above uses IDFirma.
                var log = string.Format("INSERT INTO KUK_KundenkontaktHistorie(ID_User, ID_Kunde, Kommentar) VALUES('{0}', '{1}','Die Kunde wurde einem neuen Betreuer zugeordnet.')", lanneno.User.UserProviderService.Instance.GetUserId(), dgvWVList.SelectedRows[i].Cells["KundenNr"].Value.ToLong());
                frmSql.ExecuteSQL(log);

            }

            // Reloads once after the loop, whatever the per-row outcome was.
            DisplayData();
        }

        /// <summary>
        /// Opens the company form for the grid's current row. It returns without a message when
        /// there is no current row, when the user lacks the KundenFirmenPflege role, or when the
        /// workflow refuses to start. When a company form is already open, it is only brought to
        /// the front, so the form is not re-initialised for the new row.
        /// </summary>
        private void Bearbeiten()
        {
            Cursor.Current = Cursors.WaitCursor;
            var frmSql = new frmSQL();
            var dr = dgvWVList.CurrentRow;
            if (dr == null)
            {
                return;
            }

            if (_rm.HatRolle(Rolle.KundenFirmenPflege) == false)
            {
                return;
            }

            // The workflow is built from the row's ID_KUK value; the company form opens only when
            // StartWorkflow returns true.
            var workflow = new Verwaltung.Classes.DSGVO.VertragsstrafenZuordnungWorkflow(dr.Cells["ID_KUK"].Value.ToLong());
            if (!workflow.StartWorkflow())
            {
                return;
            }

            if (!(LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmFirma)) is frmFirma frm))
            {
                // The grid and the edit button are disabled only while InitForm runs. Show is
                // non-modal, so they are enabled again right after it returns.
                dgvWVList.Enabled = false;
                btn_Update.Enabled = false;
                frm = new frmFirma
                      {
                          MdiParent = MdiParent
                      };

                var mFrm = new frmMitglieder();
                // InitForm gets the row's IDFirma, a fresh frmMitglieder passed by reference, and
                // the customer count that CountKunden returns for the row's KundenNr.
                frm.InitForm(dr.Cells["IDFirma"].Value.ToString(), ref mFrm, frmSql.CountKunden(dr.Cells["KundenNr"].Value.ToString()), 0);
                frm.Show();
            } 
            else
            {
                frm.Select();
            }

            dgvWVList.Enabled = true;
            btn_Update.Enabled = true;
        }

        /// <summary>
        /// The menu is enabled when either role is present. The "Wiedervorlage übergeben" item
        /// follows User_ReNoTeilen, and both contact submenus follow User_ReNoPflege. The employee
        /// group box, hidden in the designer, is shown only with User_ReNoView.
        /// </summary>
        private void checkUserContextMenu()
        {
            var hasMove = _rm.HatRolle(Rolle.User_ReNoPflege);
            var hasDivide = _rm.HatRolle(Rolle.User_ReNoTeilen);

            cmsWVListGrid.Enabled = hasDivide || hasMove;

            moveToolStripMenuItem.Visible = hasDivide;
            notificationDivideToolStripMenuItem.Visible = hasMove;
            divideToolStripMenuItem.Visible = hasMove;

            grbMitarbeiter.Visible = _rm.HatRolle(Rolle.User_ReNoView);
        }

        private void btn_UpdateClick(object sender, EventArgs e)
        {
            Bearbeiten();
        }

        private void kaPick_Click(object sender, EventArgs e)
        {
            pickDate.Visible = true;
            iSpalte = 2;
        }

        private void kiPick_Click(object sender, EventArgs e)
        {
            pickDate.Visible = true;
            iSpalte = 1;
        }

        /// <summary>
        /// Resets the text boxes and combo boxes and removes the grid's column filters without
        /// reloading. The "Ohne Datumsfilter" check box keeps its state. With both date boxes
        /// empty, the next DisplayData defaults the "Ab" date to today.
        /// </summary>
        private void btnKFilterEntfernen_Click(object sender, EventArgs e)
        {
            txtMitarbeiter.Text = "";
            edtFaellUs.Text = "";
            edtFaellUz.Text = "";
            sewfAus.SelectedIndex = -1;
            sewfBis.SelectedIndex = -1;
            gerAus.SelectedIndex = -1;
            gerBis.SelectedIndex = -1;
            cboRFAUFRCID.SelectedIndex = -1;
            cboFaelligkeitsgrund.SelectedIndex = -1;
            cboRFAKFRCID.SelectedIndex = -1;
            cboRFWURFRCID.SelectedIndex = -1;

            dgvWVList.FilterDescriptors.Clear();
        }

        /// <summary>
        /// Reuses an open frmExtTeilnehmer when there is one; otherwise it creates one inside the
        /// same MDI parent.
        /// </summary>
        private void btnKExternerMA_Click(object sender, EventArgs e)
        {
            if (!(LANNENO.UI.Winforms.Manager.MdiManager.IsFormAlreadyOpen(typeof(frmExtTeilnehmer)) is frmExtTeilnehmer frm))
            {
                var F = new frmWiederVorlage();
                // F is reassigned before use, so the reference handed to InitForm, together with
                // 3, is this form.
                F = this;

                frm = new frmExtTeilnehmer
                      {
                          MdiParent = MdiParent
                      };

                frm.InitForm(ref F, 3);
                frm.Show();
            } 
            else
            {
                frm.Select();
            }
        }

        /// <summary>
        /// Wired to the Anzeigen button, which is also the form's AcceptButton. The button is
        /// disabled while DisplayData runs, so repeated clicks or Enter presses cannot start
        /// overlapping reloads.
        /// </summary>
        private void btn_DelClick(object sender, EventArgs e)
        {
            btnAnzeigen.Enabled = false;
            Cursor.Current = Cursors.WaitCursor;
            DisplayData();
            btnAnzeigen.Enabled = true;
            Cursor.Current = Cursors.Default;
        }

        private void btn_AbbruchClick(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When focus leaves the "Ursprung" combo with a value, the "Kontakt" combo is reloaded
        /// with only the reasons that match that RFAUFRCID and have RFWURFRCID = 0. Without a
        /// selection the "Kontakt" list stays as it is.
        /// </summary>
        private void cboRFAUFRCID_Leave(object sender, EventArgs e)
        {
            var frmSql = new frmSQL();
            if (cboRFAUFRCID.SelectedValue == null)
            {
                return;
            }
            string sqlString = "and KUK_WiedervorlagenGrund.RFAUFRCID = " + frmSql.ResolveComboboxValueAndReturnIntValue(cboRFAUFRCID.SelectedValue);

            frmSql.GetCboListRoleFreigabeGruende("and KUK_WiedervorlagenGrund.RFAKFRCID = ", "RFAKFRCID", "RFAKFRCID", "ScriptName", sqlString, ref cboRFAKFRCID, "and KUK_WiedervorlagenGrund.RFWURFRCID = 0", "", "");
        }

        private void theGridWVList_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Bearbeiten();
        }

        /// <summary>
        /// Builds the lookup data for the filter combo boxes and fills them. It then loads the
        /// grid, fills the hour and minute boxes and applies the role checks, in that order.
        /// Because DisplayData runs before FillTimePickerByClockAndMinuteValues, the first query
        /// finds the hour and minute boxes empty and uses "00", giving today 00:00 as the lower
        /// bound. After the fill, gerAus and sewfAus show "23" and "59", so the next Anzeigen click
        /// uses today 23:59.
        /// </summary>
        private void frmWiederVorlage_Load(object sender, EventArgs e)
        {
            var strIdUser = string.Empty;
            var frmSql = new frmSQL();
            txtMitarbeiter.Text = Anmeldung.GetUserName();
            // Outside the listed branch IDs, rows are restricted to those whose FilialID or VPID
            // equals the user ID; inside them, to the user's BranchID.
            if (Anmeldung.GetBranchID() != 1 && Anmeldung.GetBranchID() != 9 && Anmeldung.GetBranchID() != 12 && Anmeldung.GetBranchID() != 23 && Anmeldung.GetBranchID() != 25)
            {
                strIdUser = "and (FilialID = " + Anmeldung.GetIDUser() + " or VPID = " + Anmeldung.GetIDUser() + ")";
            } 
            else
            {
                strIdUser = "and BranchID = " + Anmeldung.GetBranchID();
            }

            DataSet DSet = new DataSet();
            DSet = new DataSet();
            // Each of the four rows holds a combo name, an extra clause, a source table or
            // subquery, and a base condition. The whole array is the key for the cache lookup and
            // the cache insert.
            string[][] anArray = new string[4][];
            for (int index = 0; index < anArray.Length; ++index)
            {
                anArray[index] = new string[4];
            }

            anArray[0][0] = "cboFaelligkeitsgrund";
            anArray[0][1] = strIdUser;
            anArray[0][2] = "KUK_Faelligkeitsgrund";
            anArray[0][3] = "1=1";
            anArray[1][0] = "cboRFAKFRCID";
            anArray[1][1] = strIdUser;
            anArray[1][2] = "KUK_RLFreigabeKontaktGrund";
            anArray[1][3] = "2 = 2";
            anArray[2][0] = "cboRFAUFRCID";
            anArray[2][1] = "";
            anArray[2][2] = "KUK_RLFreigabeUrsprungGrund";
            anArray[2][3] = "1=1";
            anArray[3][0] = "gwusKU_LUser";
            anArray[3][1] = "";
            anArray[3][2] = "(SELECT ID, KU_L.dbo.LANNENO_FORMATTED_NAME(User_ID, 1) as Bezeichnung FROM User_User LEFT JOIN User_BranchUsers ON User_User.ID = User_BranchUsers.ID_User)";
            anArray[3][3] = "1=1";
            // A cache miss, signalled by null, loads the data through GetcboDaten and stores it
            // under the same array, so later loads with identical arguments skip the database.
            DSet = lanneno.SQL.SQLHelpers.clsSQLCache.getDataSet(anArray);
            if (DSet == null)
            {
                DSet = frmSql.GetcboDaten(anArray);
                lanneno.SQL.SQLHelpers.clsSQLCache.insertDataSet(anArray, DSet);
            }

            // For branches 6, 11 and 12, users whose area string contains '2' get category 2 in
            // both reason combos. Everyone else gets category 4 for "Ursprung" and 3 for
            // "Kontakt".
            if (Anmeldung.GetBranchID() == 6 || Anmeldung.GetBranchID() == 12 || Anmeldung.GetBranchID() == 11)
            {
                if (Anmeldung.GetBereiche().IndexOf('2') >= 0)
                {
                    frmSql.GENLookupBYGruppenKennung("SELECT KID, KBezeichnung FROM  GEN_Kategorie WHERE KZID = 2", "Account", "KID", "KBezeichnung", "", ref cboRFAUFRCID, "", DSet, "", "");
                    frmSql.GENLookupBYGruppenKennung("SELECT KID, KBezeichnung FROM  GEN_Kategorie WHERE KZID = 2", "Account", "KID", "KBezeichnung", "", ref cboRFAKFRCID, "", DSet, "", "");
                }
                else
                {
                    frmSql.GENLookupBYGruppenKennung("SELECT KID, KBezeichnung FROM  GEN_Kategorie WHERE KZID = 4", "Account", "KID", "KBezeichnung", "", ref cboRFAUFRCID, "", DSet, "", "");
                    frmSql.GENLookupBYGruppenKennung("SELECT KID, KBezeichnung FROM  GEN_Kategorie WHERE KZID = 3", "Account", "KID", "KBezeichnung", "", ref cboRFAKFRCID, "", DSet, "", "");
                }
            } 
            else
            {
                frmSql.GENLookupBYGruppenKennung("SELECT KID, KBezeichnung FROM  GEN_Kategorie WHERE KZID = 4", "Account", "KID", "KBezeichnung", "", ref cboRFAUFRCID, "", DSet, "", "");
                frmSql.GENLookupBYGruppenKennung("SELECT KID, KBezeichnung FROM  GEN_Kategorie WHERE KZID = 3", "Account", "KID", "KBezeichnung", "", ref cboRFAKFRCID, "", DSet, "", "");
            }

            frmSql.GENLookupBYGruppenKennung("SELECT KID, KBezeichnung FROM  GEN_Kategorie WHERE KZID = 7", "Account", "KID", "KBezeichnung", "", ref cboRFWURFRCID, "", DSet, "", "");
            // Cleared right after filling, so DisplayData adds no reason condition until the user
            // picks one; it only filters when SelectedIndex >= 0.
            cboRFWURFRCID.SelectedIndex = -1;
            // This box is filled with the distinct formatted names of users found in FirmaID_User,
            // VPID or FilialID of KUK_V_FIRMA, sorted by name. Its selected value is what
            // DisplayData compares with the Faelligkeitsgrund column.
            frmSql.GENLookupBYGruppenKennung("SELECT User_ID, Bezeichnung FROM  (SELECT IDUser AS User_ID, KU_L.dbo.LANNENO_FORMATTED_NAME(FirmaID_User, 2) AS Bezeichnung FROM KUK_V_FIRMA WHERE FirmaID_User > 0 UNION SELECT IDUser AS User_ID, KU_L.dbo.LANNENO_FORMATTED_NAME(VPID, 2) AS Bezeichnung FROM KUK_V_FIRMA WHERE VPID > 0 UNION SELECT IDUser AS User_ID, KU_L.dbo.LANNENO_FORMATTED_NAME(FilialID, 2) AS Bezeichnung FROM KUK_V_FIRMA WHERE FilialID > 0) AS Verzeichnis GROUP BY User_ID, Bezeichnung ORDER BY Bezeichnung ASC", "Account", "User_ID", "Bezeichnung", "", ref cboFaelligkeitsgrund, "", DSet, "", "");
            cboFaelligkeitsgrund.SelectedIndex = -1;
            DisplayData();
            FillTimePickerByClockAndMinuteValues();
            checkUserContextMenu();
        }

        /// <summary>
        /// Adds zero-padded strings, "00" to "23" to both hour boxes and "00" to "59" to both
        /// minute boxes; for example i = 7 becomes "07". Only the "Ab" pair gets a preselection (23
        /// and 59); the "Bis" pair stays empty and DisplayData treats it as "00".
        /// </summary>
        private void FillTimePickerByClockAndMinuteValues()
        {
            for (int i = 0; i < 24; i++)
            {
                var value = i.ToString();
                if (i < 10)
                    value = "0" + i.ToString();

                gerAus.Items.Add(value);
                gerBis.Items.Add(value);
            }

            gerAus.SelectedIndex = 23;

            for (int j = 0; j < 60; j++)
            {
                string value = j.ToString();
                if (j < 10)
                    value = "0" + j.ToString();

                sewfAus.Items.Add(value);
                sewfBis.Items.Add(value);
            }

            sewfAus.SelectedIndex = 59;
        }

        /// <summary>
        /// Builds the WHERE clause from the filter controls, runs the query, rewrites each row with
        /// FirmenNoFormat, binds the result and updates the count label. When "Ohne Datumsfilter"
        /// is checked, every date condition is skipped and only the user, reason, customer and
        /// blocked-customer conditions remain.
        /// </summary>
        private void DisplayData()
        {
            string dgvStructur = string.Empty;
            var frmSql = new frmSQL();
            if (grbKunde.Checked == false)
            {
                if (edtFaellUs.Text == "" && edtFaellUz.Text == "")
                {
                    // Culture 1031 is German, so an empty date range defaults the "Ab" box to
                    // today in the German short date pattern. That makes edtFaellUz non-empty for
                    // the lower-bound block below.
                    string format = new System.Globalization.CultureInfo(1031).DateTimeFormat.ShortDatePattern;
                    edtFaellUz.Text = DateTime.Now.ToString(format);
                }

                if (edtFaellUz.Text != "")
                {
                    if (sewfAus.Text == "")
                    {
                        sewfAus.Text = "00";
                    }

                    if (gerAus.Text == "")
                    {
                        gerAus.Text = "00";
                    }

                    // Hour and minute text must parse as integers within 0 to 23 and 0 to 59,
                    // because Convert.ToInt32 and the DateTime constructor reject other values.
                    // For example gerAus "08" and sewfAus "30" make the lower bound the chosen day
                    // at 08:30:00.
                    int Minute = Convert.ToInt32(sewfAus.Text);
                    int Stunde = Convert.ToInt32(gerAus.Text);
                    DateTime dt = Convert.ToDateTime(edtFaellUz.Text);
                    dt = new DateTime(dt.Year, dt.Month, dt.Day, Stunde, Minute, 0);
                    dgvStructur = dgvStructur + " and KUK_Wiedervorlagedatum >= " + DateTimeExtensions.ToDateTimeFromPartsSqlString(dt);
                }

                if (edtFaellUs.Text != "")
                {
                    if (sewfBis.Text == "")
                    {
                        sewfBis.Text = "00";
                    }

                    if (gerBis.Text == "")
                    {
                        gerBis.Text = "00";
                    }

                    // The upper bound combines the "Bis" date with the "Bis" hour and minute in
                    // the same way, so an empty pair gives 00:00 of that day.
                    int iMinute = Convert.ToInt32(sewfBis.Text);
                    int iStunde = Convert.ToInt32(gerBis.Text);
                    DateTime dt2 = Convert.ToDateTime(edtFaellUs.Text);
                    dt2 = new DateTime(dt2.Year, dt2.Month, dt2.Day, iStunde, iMinute, 0);

                    dgvStructur = dgvStructur + " and KUK_Wiedervorlagedatum <= " + DateTimeExtensions.ToDateTimeFromPartsSqlString(dt2);
                }

                if (edtFaellUs.Text == "" && edtFaellUz.Text == "")
                {
                    dgvStructur = " and KUK_Wiedervorlagedatum <= GETDATE()";
                }
            }

            // Only entries tied to this user ID through IDUser or the view's ID_User are listed,
            // whatever branch the user belongs to.
            var userId = User.ID;
            dgvStructur = dgvStructur + " and (IDUser = " + (userId) + " or KUK_V_WIEDERVORLAGE.ID_User = " + (userId) + ")";

            // Each reason combo adds a condition only when an item is selected; a combo cleared to
            // -1 contributes nothing.
            if (cboRFAUFRCID.SelectedIndex >= 0)
            {
                dgvStructur = dgvStructur + " and (RFAUFRCID = " + frmSql.ResolveComboboxValueAndReturnIntValue(cboRFAUFRCID.SelectedValue) + ")";
            }

            if (cboRFAKFRCID.SelectedIndex >= 0)
            {
                dgvStructur = dgvStructur + " and (RFAKFRCID = " + frmSql.ResolveComboboxValueAndReturnIntValue(cboRFAKFRCID.SelectedValue) + ")";
            }

            if (cboFaelligkeitsgrund.SelectedIndex >= 0)
            {
                dgvStructur = dgvStructur + " and (Faelligkeitsgrund = " + frmSql.ResolveComboboxValueAndReturnIntValue(cboFaelligkeitsgrund.SelectedValue) + ")";
            }

            if (cboRFWURFRCID.SelectedIndex >= 0)
            {
                dgvStructur = dgvStructur + " and (RFWURFRCID = " + frmSql.ResolveComboboxValueAndReturnIntValue(cboRFWURFRCID.SelectedValue) + ")";
            }

            dgvStructur = dgvStructur + " and (KUK_V_WIEDERVORLAGE.ID_User = " + userId + " OR IDUser = " + userId + ")";
            dgvStructur += " and KU_Kunde.ID > 0";
            // Appends the clause from WhereGesperrteKunden to the conditions built above.
            dgvStructur += Verwaltung.Classes.DSGVO.BasisWorkflow.WhereGesperrteKunden();

            // "WHERE 1 = 1" lets every collected condition begin with " and", whatever the set of
            // active filters.
            var sqlCommand = "SELECT * FROM KUK_V_WIEDERVORLAGE INNER JOIN KU_Kunde ON KU_Kunde.ID = KUK_V_WIEDERVORLAGE.ID_Kunde WHERE 1 = 1" + dgvStructur;
            var dataTable = SqlAccessor.GetDataTable.Invoke(sqlCommand);

            dataTable.AsEnumerable().ForEach(FirmenNoFormat);

            dgvWVList.DataSource = dataTable;
            // The count is read from the grid after binding. LoadDgvLayout runs after the new data
            // source is set, so it acts on the columns of this query.
            lblCount.Text = $"Anzahl: {Convert.ToString(dgvWVList.RowCount)}";
            this.LoadDgvLayout();
        }

        private void pickDate_MouseDown(object sender, MouseEventArgs e)
        {
            switch (iSpalte)
            {
                case 1:
                    edtFaellUs.Text = pickDate.SelectionStart.ToShortDateString();
                    break;
                case 2:
                    edtFaellUz.Text = pickDate.SelectionStart.ToShortDateString();
                    break;
                default:
                    break;
            }
        }

        private void pickDate_MouseLeave(object sender, EventArgs e)
        {
            pickDate.Visible = false;
        }

        /// <summary>
        /// Works by column position, not by name. Column 2 is replaced by the result of
        /// GetFullNumber, called with column 8 read as a nullable long and the current text of
        /// column 2. A change to the column order of the view or KU_Kunde shifts these indices.
        /// </summary>
        private void FirmenNoFormat(DataRow r)
        {
            r[2] = kundeTelefonNrClient.GetFullNumber(r.ItemArray[8].ToLongNullableAware(), r.ItemArray[2].ToString());
        }

        private void cm_UpdateClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // false takes the customer numbers from the selected grid rows.
            ChangeUserOfSelectedRows(false);
        }

        private void cmWVListGridNK_BestandsMA_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // true takes the customer numbers from an imported file instead of the grid selection.
            ChangeUserOfSelectedRows(true);
        }

        private void cmWVListGridEK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Import variant of the external participant change.
            ChangeUserContactsOfSelectedRows(true);
        }

        private void cmWVListGridZKG_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Grid-selection variant of the external participant change.
            ChangeUserContactsOfSelectedRows(false);
        }

        private void dgvWVList_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click opens the menu, placed at the click position relative to the
            // grid.
            if (e.Button == MouseButtons.Right)
            {
                cmsWVListGrid.Show(dgvWVList, new System.Drawing.Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Asks for a user ID limited to the UserID column length. Only OK and Cancel are
        /// expected; any other dialog result throws.
        /// </summary>
        private (DialogResult _DialogResult, string _valueInput) CreateAndShowInputFormAndReturnInputFormValue(string caption)
        {
            // The allowed input length comes from the UserID column schema of the user table, read
            // on every call.
            var entity = SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(lanneno.Data.Entities.User.UserEntity)));
            using (var frm = new frmEingabeDialog(caption, "", entity.ColumnSchema("UserID").CharacterMaxLength.Value))
            {
                DialogResult result = frm.ShowDialog();
                switch (result)
                {
                    case DialogResult.OK:
                    case DialogResult.Cancel:
                        return (result, frm.ReturnValue?.ToString());
                    default:
                        throw new lanneno.Exceptions.UnhandledEnumValueException(result);
                }
            }
        }

        /// <summary>
        /// Returns the KundenNr value of each selected row in selection order, or an empty list
        /// when nothing is selected.
        /// </summary>
        private List<long> GetSelectedRowsId()
        {
            var accountIdList = new List<long>();
            foreach (GridViewRowInfo row in dgvWVList.SelectedRows)
            {
                accountIdList.Add(row.Cells["KundenNr"].Value.ToLong());
            }

            return accountIdList;
        }

        /// <summary>
        /// The employee box is read-only and filled with the user name on load, so it is normally
        /// non-empty. For the import path no message is shown for an empty list:
        /// GetAccountsIdByRequeryUser has already reported invalid imports, and a cancelled import
        /// stays silent.
        /// </summary>
        private bool IsRequeryUserValueTrueTheCheckUserValueAndReturnFalse(List<long> accountIdList, bool isRequeryUserValue)
        {
            if (string.IsNullOrWhiteSpace(txtMitarbeiter.Text))
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie einen Mitarbeiter an.");
                txtMitarbeiter.Focus();
                return false;
            }

            if (accountIdList == null || accountIdList.Any() == false)
            {
                if (isRequeryUserValue == false) lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie mindestens einen Eintrag aus.");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns (false, "") on Cancel or when the user is not found. Every caller in this form
        /// uses the default checkUser = true, so a true result guarantees that
        /// UserAnhandUserIDErmitteln found the entered ID.
        /// </summary>
        private (bool FormReturnval, string _ReturnInputVal) ShowInputFormAndCheckUserIfNeeded(string title, bool checkUser = true)
        {
            (DialogResult DialogResult, string ReturnInput) = CreateAndShowInputFormAndReturnInputFormValue(title);
            if (DialogResult != DialogResult.OK)
            {
                return (false, "");
            }

            var user = new UserClient();
            if (checkUser && (user.UserAnhandUserIDErmitteln(ReturnInput) is null))
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Der eingegebene Benutzer wurde nicht gefunden.");
                return (false, "");
            }

            return (true, ReturnInput);
        }

        /// <summary>
        /// The import path shows the file import dialog and takes the first column of the chosen
        /// data as customer numbers. A cancelled dialog, or one without columns, yields an empty
        /// list. An empty result, or one where every value is 0, shows a message and also yields an
        /// empty list.
        /// </summary>
        private List<long> GetAccountsIdByRequeryUser(bool isRequeryUserValue)
        {
            var selectedRowsIds = new List<long>();

            if (isRequeryUserValue)
            {
                var excelImportstance = new ExcelImportClient();
                using (var form = new lanneno.UI.Forms.Import.FileImportForm(new[] { excelImportstance }, false, false))
                {
                    var dialogResult = form.ShowDialog(this);
                    if (dialogResult == DialogResult.OK && form.SelectedColumnData?.Columns.Count > 0)
                    {
                        selectedRowsIds = form.SelectedColumnData.AsEnumerable().Select(r => r.ItemArray[0].ToLong()).ToList();

                        if (selectedRowsIds == null || selectedRowsIds.Any() == false || selectedRowsIds.All(x => x.ToLong() == 0))
                        {
                            lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Die Auswahl war ungültig. Bitte wählen Sie ein Kundennummer aus zusätzlicher Spalte aus.");
                            return new List<long>();
                        }

                        return selectedRowsIds;
                    }
                }

                return selectedRowsIds;
            }

            selectedRowsIds = GetSelectedRowsId();
            return selectedRowsIds;
        }

        /// <summary>
        /// Runs the reassignment in this order: collect IDs, validate them, ask for and verify the
        /// target user, resolve the user's numeric ID, then rewrite the contacts. The grid reloads
        /// only on success; on failure the old rows stay visible with a warning.
        /// </summary>
        private void ChangeUserOfSelectedRows(bool isRequeryUserValue)
        {
            var selectedRowsId = GetAccountsIdByRequeryUser(isRequeryUserValue);
            if (IsRequeryUserValueTrueTheCheckUserValueAndReturnFalse(selectedRowsId, isRequeryUserValue) == false)
            {
                return;
            }

            (bool inputResult, string inputValue) = ShowInputFormAndCheckUserIfNeeded("Geben Sie den Benutzer ein, der die Wiedervorlage zugeteilt erhalten soll");
            if (inputResult == false)
            {
                return;
            }

            // The client receives the repository user's numeric ID, not the typed UserID text.
            var targetUserId = lanneno.Data.Repositories.User.UserRepository.Current.GetUserByUserID(inputValue).ID;
            if (_kontaktClient.KontakteMitarbeiterUmschreiben(targetUserId, selectedRowsId))
            {
                lanneno.Manager.MessageBoxLanneno.ShowInfoMessage("Die Kontakte wurden erfolgreich umgeschrieben.");
                DisplayData();
            } 
            else
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Die Kontakte konnten nicht umgeschrieben werden.");
            }
        }

        /// <summary>
        /// Replaces the old external participant with the new one for the given customers. Both
        /// participants are checked for existence before the lookup.
        /// </summary>
        private void ChangeUserContactsOfSelectedRows(bool isRequeryUserValue)
        {
            var kundenId = GetAccountsIdByRequeryUser(isRequeryUserValue);
            if (IsRequeryUserValueTrueTheCheckUserValueAndReturnFalse(kundenId, isRequeryUserValue) == false)
            {
                return;
            }

            (bool inputVal, string returnInput) = ShowInputFormAndCheckUserIfNeeded("Geben Sie den bisherigen externen Teilnehmer ein");
            if (inputVal == false)
            {
                return;
            }

            (bool deleteOperationInputVal, string deleteOperationResult) = ShowInputFormAndCheckUserIfNeeded("Geben Sie den neuen externen Teilnehmer ein");
            if (deleteOperationInputVal == false)
            {
                return;
            }

            var beforeSettingNewOwner = lanneno.Data.Repositories.User.UserRepository.Current.GetUserByUserID(returnInput);
            var settingNewOwner = lanneno.Data.Repositories.User.UserRepository.Current.GetUserByUserID(deleteOperationResult);

            // Both numeric IDs come from the repository entries looked up above. The grid is
            // reloaded only when the client reports success.
            if (_kontaktClient.KontakteExterneTeilnehmerUmschreiben(beforeSettingNewOwner.ID, settingNewOwner.ID, kundenId))
            {
                lanneno.Manager.MessageBoxLanneno.ShowInfoMessage("Die externen Teilnehmer wurden erfolgreich umgeschrieben.");
                DisplayData();
            } 
            else
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Die externen Teilnehmer konnten nicht umgeschrieben werden.");
            }
        }

        /// <summary>
        /// The components container disposes the grid and the context menu that were created with
        /// it in InitializeComponent.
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
        /// The calendar is hosted inside the grid and overlays it while visible. The Anzeigen
        /// button is the AcceptButton, so Enter reloads the data, and the employee group box starts
        /// hidden until checkUserContextMenu decides.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            grbListe = new GroupBox();
            dgvWVList = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            cmsWVListGrid = new ContextMenuStrip(components);
            moveToolStripMenuItem = new ToolStripMenuItem();
            notificationDivideToolStripMenuItem = new ToolStripMenuItem();
            cmWVListGridMA = new ToolStripMenuItem();
            cmWVListGridNK_BestandsMA = new ToolStripMenuItem();
            divideToolStripMenuItem = new ToolStripMenuItem();
            pickDate = new MonthCalendar();
            btnAbbruch = new Button();
            grbFilter = new GroupBox();
            cboFaelligkeitsgrund = new LannenoComboBox();
            lblFaelligkeitsgrund = new Label();
            grbKunde = new CheckBox();
            btnDel = new Button();
            cboRFWURFRCID = new LannenoComboBox();
            lblRFWURFRCID = new Label();
            cboRFAKFRCID = new LannenoComboBox();
            lblRFAKFRCID = new Label();
            cboRFAUFRCID = new LannenoComboBox();
            lblRFAUFRCID = new Label();
            grbMitarbeiter = new GroupBox();
            btnKExternerMA = new Button();
            txtMitarbeiter = new LannenoTextBox();
            btnAnzeigen = new Button();
            lblBis = new Label();
            lblAb = new Label();
            lblTrennerBis = new Label();
            lblTrennerAb = new Label();
            sewfBis = new LannenoComboBox();
            gerBis = new LannenoComboBox();
            sewfAus = new LannenoComboBox();
            gerAus = new LannenoComboBox();
            kaPick = new Button();
            edtFaellUz = new LannenoTextBox();
            kiPick = new Button();
            edtFaellUs = new LannenoTextBox();
            lblCount = new Label();
            btn_Update = new Button();
            cmWVListGridZKG = new ToolStripMenuItem();
            cmWVListGridEK = new ToolStripMenuItem();
            grbListe.SuspendLayout();
            ((ISupportInitialize)dgvWVList).BeginInit();
            ((ISupportInitialize)dgvWVList.MasterTemplate).BeginInit();
            dgvWVList.SuspendLayout();
            cmsWVListGrid.SuspendLayout();
            grbFilter.SuspendLayout();
            grbMitarbeiter.SuspendLayout();
            SuspendLayout();
            // 
            // grbListe
            // 
            grbListe.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grbListe.Controls.Add(dgvWVList);
            grbListe.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            grbListe.Location = new System.Drawing.Point(6, 161);
            grbListe.Name = "grbListe";
            grbListe.Size = new System.Drawing.Size(1013, 367);
            grbListe.TabIndex = 10;
            grbListe.TabStop = false;
            grbListe.Text = "Wiedervorlagen";
            // 
            // dgvWVList
            // 
            dgvWVList.AutoLayout = false;
            dgvWVList.ContextMenuStrip = cmsWVListGrid;
            dgvWVList.Controls.Add(pickDate);
            dgvWVList.Dock = DockStyle.Fill;
            dgvWVList.HierachyLevel = 0;
            dgvWVList.IDColumnName = null;
            dgvWVList.Location = new System.Drawing.Point(3, 16);
            dgvWVList.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            dgvWVList.MasterTemplate.AllowAddNewRow = false;
            dgvWVList.MasterTemplate.AllowDeleteRow = false;
            dgvWVList.MasterTemplate.AllowEditRow = false;
            dgvWVList.MasterTemplate.AllowRowResize = false;
            dgvWVList.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            dgvWVList.MasterTemplate.EnableFiltering = true;
            dgvWVList.MasterTemplate.EnableGrouping = false;
            dgvWVList.MasterTemplate.MultiSelect = true;
            dgvWVList.MasterTemplate.ViewDefinition = tableViewDefinition1;
            dgvWVList.Name = "dgvWVList";
            dgvWVList.SelectedTemplate = null;
            dgvWVList.ShowAssignedColumnsOnly = false;
            dgvWVList.Size = new System.Drawing.Size(1007, 348);
            dgvWVList.TabIndex = 14;
            dgvWVList.TitleText = "Wiedervorlagen";
            dgvWVList.CellDoubleClick += new GridViewCellEventHandler(theGridWVList_CellDoubleClick);
            dgvWVList.MouseClick += new MouseEventHandler(dgvWVList_MouseClick);
            // 
            // cmsWVListGrid
            // 
            cmsWVListGrid.ImageScalingSize = new System.Drawing.Size(20, 20);
            cmsWVListGrid.Items.AddRange(new ToolStripItem[] { moveToolStripMenuItem, notificationDivideToolStripMenuItem, divideToolStripMenuItem });
            cmsWVListGrid.Name = "cmsWVListGrid";
            cmsWVListGrid.Size = new System.Drawing.Size(247, 70);
            cmsWVListGrid.Text = "Wiedervorlage";
            // 
            // moveToolStripMenuItem
            // 
            moveToolStripMenuItem.Name = "moveToolStripMenuItem";
            moveToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            moveToolStripMenuItem.Text = "Wiedervorlage übergeben";
            moveToolStripMenuItem.Click += new EventHandler(moveToolStripMenuItem_Click);
            // 
            // notificationDivideToolStripMenuItem
            // 
            notificationDivideToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { cmWVListGridMA, cmWVListGridNK_BestandsMA });
            notificationDivideToolStripMenuItem.Name = "notificationDivideToolStripMenuItem";
            notificationDivideToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            notificationDivideToolStripMenuItem.Text = "Kontakte Mitarbeiter";
            // 
            // cmWVListGridMA
            // 
            cmWVListGridMA.Name = "cmWVListGridMA";
            cmWVListGridMA.Size = new System.Drawing.Size(264, 22);
            cmWVListGridMA.Text = "Mitarbeiter wechseln";
            cmWVListGridMA.Click += new EventHandler(cm_UpdateClick);
            // 
            // cmWVListGridNK_BestandsMA
            // 
            cmWVListGridNK_BestandsMA.Name = "cmWVListGridNK_BestandsMA";
            cmWVListGridNK_BestandsMA.Size = new System.Drawing.Size(264, 22);
            cmWVListGridNK_BestandsMA.Text = "Mitarbeiter wechseln (Import)";
            cmWVListGridNK_BestandsMA.Click += new EventHandler(cmWVListGridNK_BestandsMA_Click);
            // 
            // divideToolStripMenuItem
            // 
            divideToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { cmWVListGridZKG, cmWVListGridEK });
            divideToolStripMenuItem.Name = "divideToolStripMenuItem";
            divideToolStripMenuItem.Size = new System.Drawing.Size(246, 22);
            divideToolStripMenuItem.Text = "Kontakte externe Teilnehmer";
            // 
            // pickDate
            // 
            pickDate.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            pickDate.Location = new System.Drawing.Point(69, 9);
            pickDate.Name = "pickDate";
            pickDate.ShowWeekNumbers = true;
            pickDate.TabIndex = 13;
            pickDate.Visible = false;
            pickDate.MouseDown += new MouseEventHandler(pickDate_MouseDown);
            pickDate.MouseLeave += new EventHandler(pickDate_MouseLeave);
            // 
            // btnAbbruch
            // 
            btnAbbruch.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            btnAbbruch.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnAbbruch.Location = new System.Drawing.Point(104, 534);
            btnAbbruch.Name = "btnAbbruch";
            btnAbbruch.Size = new System.Drawing.Size(915, 29);
            btnAbbruch.TabIndex = 11;
            btnAbbruch.Text = "Schließen";
            btnAbbruch.UseVisualStyleBackColor = true;
            btnAbbruch.Click += new EventHandler(btn_AbbruchClick);
            // 
            // grbFilter
            // 
            grbFilter.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            grbFilter.Controls.Add(cboFaelligkeitsgrund);
            grbFilter.Controls.Add(lblFaelligkeitsgrund);
            grbFilter.Controls.Add(grbKunde);
            grbFilter.Controls.Add(btnDel);
            grbFilter.Controls.Add(cboRFWURFRCID);
            grbFilter.Controls.Add(lblRFWURFRCID);
            grbFilter.Controls.Add(cboRFAKFRCID);
            grbFilter.Controls.Add(lblRFAKFRCID);
            grbFilter.Controls.Add(cboRFAUFRCID);
            grbFilter.Controls.Add(lblRFAUFRCID);
            grbFilter.Controls.Add(grbMitarbeiter);
            grbFilter.Controls.Add(btnAnzeigen);
            grbFilter.Controls.Add(lblBis);
            grbFilter.Controls.Add(lblAb);
            grbFilter.Controls.Add(lblTrennerBis);
            grbFilter.Controls.Add(lblTrennerAb);
            grbFilter.Controls.Add(sewfBis);
            grbFilter.Controls.Add(gerBis);
            grbFilter.Controls.Add(sewfAus);
            grbFilter.Controls.Add(gerAus);
            grbFilter.Controls.Add(kaPick);
            grbFilter.Controls.Add(edtFaellUz);
            grbFilter.Controls.Add(kiPick);
            grbFilter.Controls.Add(edtFaellUs);
            grbFilter.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            grbFilter.Location = new System.Drawing.Point(6, 12);
            grbFilter.Name = "grbFilter";
            grbFilter.Size = new System.Drawing.Size(1013, 121);
            grbFilter.TabIndex = 12;
            grbFilter.TabStop = false;
            grbFilter.Text = "Filter";
            // 
            // cboFaelligkeitsgrund
            // 
            cboFaelligkeitsgrund.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFaelligkeitsgrund.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboFaelligkeitsgrund.FormattingEnabled = true;
            cboFaelligkeitsgrund.Location = new System.Drawing.Point(556, 89);
            cboFaelligkeitsgrund.Name = "cboFaelligkeitsgrund";
            cboFaelligkeitsgrund.Required = false;
            cboFaelligkeitsgrund.Size = new System.Drawing.Size(176, 22);
            cboFaelligkeitsgrund.TabIndex = 158;
            // 
            // lblFaelligkeitsgrund
            // 
            lblFaelligkeitsgrund.AutoSize = true;
            lblFaelligkeitsgrund.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblFaelligkeitsgrund.Location = new System.Drawing.Point(431, 92);
            lblFaelligkeitsgrund.Name = "lblFaelligkeitsgrund";
            lblFaelligkeitsgrund.Size = new System.Drawing.Size(54, 14);
            lblFaelligkeitsgrund.TabIndex = 157;
            lblFaelligkeitsgrund.Text = "Fälligkeit:";
            // 
            // grbKunde
            // 
            grbKunde.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            grbKunde.AutoSize = true;
            grbKunde.Location = new System.Drawing.Point(765, 84);
            grbKunde.Name = "grbKunde";
            grbKunde.Size = new System.Drawing.Size(143, 18);
            grbKunde.TabIndex = 156;
            grbKunde.Text = "Ohne Datumsfilter";
            grbKunde.UseVisualStyleBackColor = true;
            // 
            // btnDel
            // 
            btnDel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDel.BackColor = System.Drawing.SystemColors.Control;
            btnDel.DialogResult = DialogResult.Cancel;
            btnDel.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnDel.ImeMode = ImeMode.NoControl;
            btnDel.Location = new System.Drawing.Point(918, 16);
            btnDel.Name = "btnDel";
            btnDel.Size = new System.Drawing.Size(87, 62);
            btnDel.TabIndex = 19;
            btnDel.Text = "Filter entfernen";
            btnDel.TextImageRelation = TextImageRelation.ImageAboveText;
            btnDel.UseVisualStyleBackColor = false;
            btnDel.Click += new EventHandler(btnKFilterEntfernen_Click);
            // 
            // cboRFWURFRCID
            // 
            cboRFWURFRCID.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRFWURFRCID.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboRFWURFRCID.FormattingEnabled = true;
            cboRFWURFRCID.Location = new System.Drawing.Point(556, 61);
            cboRFWURFRCID.Name = "cboRFWURFRCID";
            cboRFWURFRCID.Required = false;
            cboRFWURFRCID.Size = new System.Drawing.Size(176, 22);
            cboRFWURFRCID.TabIndex = 17;
            // 
            // lblRFWURFRCID
            // 
            lblRFWURFRCID.AutoSize = true;
            lblRFWURFRCID.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblRFWURFRCID.Location = new System.Drawing.Point(431, 64);
            lblRFWURFRCID.Name = "lblRFWURFRCID";
            lblRFWURFRCID.Size = new System.Drawing.Size(119, 14);
            lblRFWURFRCID.TabIndex = 16;
            lblRFWURFRCID.Text = "Wiedervorlagegrund:";
            // 
            // cboRFAKFRCID
            // 
            cboRFAKFRCID.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRFAKFRCID.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboRFAKFRCID.FormattingEnabled = true;
            cboRFAKFRCID.Location = new System.Drawing.Point(75, 89);
            cboRFAKFRCID.Name = "cboRFAKFRCID";
            cboRFAKFRCID.Required = false;
            cboRFAKFRCID.Size = new System.Drawing.Size(330, 22);
            cboRFAKFRCID.TabIndex = 15;
            // 
            // lblRFAKFRCID
            // 
            lblRFAKFRCID.AutoSize = true;
            lblRFAKFRCID.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblRFAKFRCID.Location = new System.Drawing.Point(6, 92);
            lblRFAKFRCID.Name = "lblRFAKFRCID";
            lblRFAKFRCID.Size = new System.Drawing.Size(45, 14);
            lblRFAKFRCID.TabIndex = 14;
            lblRFAKFRCID.Text = "Kontakt:";
            // 
            // cboRFAUFRCID
            // 
            cboRFAUFRCID.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRFAUFRCID.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            cboRFAUFRCID.FormattingEnabled = true;
            cboRFAUFRCID.Location = new System.Drawing.Point(75, 61);
            cboRFAUFRCID.Name = "cboRFAUFRCID";
            cboRFAUFRCID.Required = false;
            cboRFAUFRCID.Size = new System.Drawing.Size(330, 22);
            cboRFAUFRCID.TabIndex = 13;
            cboRFAUFRCID.Leave += new EventHandler(cboRFAUFRCID_Leave);
            // 
            // lblRFAUFRCID
            // 
            lblRFAUFRCID.AutoSize = true;
            lblRFAUFRCID.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblRFAUFRCID.Location = new System.Drawing.Point(6, 64);
            lblRFAUFRCID.Name = "lblRFAUFRCID";
            lblRFAUFRCID.Size = new System.Drawing.Size(67, 14);
            lblRFAUFRCID.TabIndex = 12;
            lblRFAUFRCID.Text = "Ursprung:";
            // 
            // grbMitarbeiter
            // 
            grbMitarbeiter.Controls.Add(btnKExternerMA);
            grbMitarbeiter.Controls.Add(txtMitarbeiter);
            grbMitarbeiter.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            grbMitarbeiter.Location = new System.Drawing.Point(556, 0);
            grbMitarbeiter.Name = "grbMitarbeiter";
            grbMitarbeiter.Size = new System.Drawing.Size(176, 52);
            grbMitarbeiter.TabIndex = 13;
            grbMitarbeiter.TabStop = false;
            grbMitarbeiter.Text = "Mitarbeiter";
            grbMitarbeiter.Visible = false;
            // 
            // btnKExternerMA
            // 
            btnKExternerMA.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnKExternerMA.Location = new System.Drawing.Point(146, 18);
            btnKExternerMA.Name = "btnKExternerMA";
            btnKExternerMA.Size = new System.Drawing.Size(24, 23);
            btnKExternerMA.TabIndex = 1;
            btnKExternerMA.Text = "...";
            btnKExternerMA.UseVisualStyleBackColor = true;
            btnKExternerMA.Click += new EventHandler(btnKExternerMA_Click);
            // 
            // txtMitarbeiter
            // 
            txtMitarbeiter.EvaluationType = null;
            txtMitarbeiter.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtMitarbeiter.Location = new System.Drawing.Point(6, 19);
            txtMitarbeiter.Name = "txtMitarbeiter";
            txtMitarbeiter.Required = false;
            txtMitarbeiter.SetToolTip = "";
            txtMitarbeiter.Size = new System.Drawing.Size(134, 20);
            txtMitarbeiter.TabIndex = 0;
            txtMitarbeiter.ReadOnly = true;
            // 
            // btnAnzeigen
            // 
            btnAnzeigen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnAnzeigen.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btnAnzeigen.Location = new System.Drawing.Point(765, 15);
            btnAnzeigen.Name = "btnAnzeigen";
            btnAnzeigen.Size = new System.Drawing.Size(147, 63);
            btnAnzeigen.TabIndex = 18;
            btnAnzeigen.Text = "Anzeigen";
            btnAnzeigen.UseVisualStyleBackColor = true;
            btnAnzeigen.Click += new EventHandler(btn_DelClick);
            // 
            // lblBis
            // 
            lblBis.AutoSize = true;
            lblBis.Location = new System.Drawing.Point(6, 22);
            lblBis.Name = "lblBis";
            lblBis.Size = new System.Drawing.Size(31, 14);
            lblBis.TabIndex = 0;
            lblBis.Text = "Bis:";
            // 
            // lblAb
            // 
            lblAb.AutoSize = true;
            lblAb.Location = new System.Drawing.Point(292, 21);
            lblAb.Name = "lblAb";
            lblAb.Size = new System.Drawing.Size(27, 14);
            lblAb.TabIndex = 6;
            lblAb.Text = "Ab:";
            // 
            // lblTrennerBis
            // 
            lblTrennerBis.AutoSize = true;
            lblTrennerBis.Location = new System.Drawing.Point(203, 21);
            lblTrennerBis.Name = "lblTrennerBis";
            lblTrennerBis.Size = new System.Drawing.Size(10, 14);
            lblTrennerBis.TabIndex = 4;
            lblTrennerBis.Text = ":";
            // 
            // lblTrennerAb
            // 
            lblTrennerAb.AutoSize = true;
            lblTrennerAb.Location = new System.Drawing.Point(481, 21);
            lblTrennerAb.Name = "lblTrennerAb";
            lblTrennerAb.Size = new System.Drawing.Size(10, 14);
            lblTrennerAb.TabIndex = 10;
            lblTrennerAb.Text = ":";
            // 
            // sewfBis
            // 
            sewfBis.FormattingEnabled = true;
            sewfBis.Location = new System.Drawing.Point(214, 19);
            sewfBis.Name = "sewfBis";
            sewfBis.Required = false;
            sewfBis.Size = new System.Drawing.Size(38, 22);
            sewfBis.TabIndex = 5;
            // 
            // gerBis
            // 
            gerBis.FormattingEnabled = true;
            gerBis.Location = new System.Drawing.Point(165, 19);
            gerBis.Name = "gerBis";
            gerBis.Required = false;
            gerBis.Size = new System.Drawing.Size(36, 22);
            gerBis.TabIndex = 3;
            // 
            // sewfAus
            // 
            sewfAus.FormattingEnabled = true;
            sewfAus.Location = new System.Drawing.Point(497, 17);
            sewfAus.Name = "sewfAus";
            sewfAus.Required = false;
            sewfAus.Size = new System.Drawing.Size(36, 22);
            sewfAus.TabIndex = 11;
            // 
            // gerAus
            // 
            gerAus.FormattingEnabled = true;
            gerAus.Location = new System.Drawing.Point(441, 17);
            gerAus.Name = "gerAus";
            gerAus.Required = false;
            gerAus.Size = new System.Drawing.Size(38, 22);
            gerAus.TabIndex = 9;
            // 
            // kaPick
            // 
            kaPick.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            kaPick.Location = new System.Drawing.Point(411, 17);
            kaPick.Name = "kaPick";
            kaPick.Size = new System.Drawing.Size(24, 22);
            kaPick.TabIndex = 8;
            kaPick.Text = "...";
            kaPick.UseVisualStyleBackColor = true;
            kaPick.Click += new EventHandler(kaPick_Click);
            // 
            // edtFaellUz
            // 
            edtFaellUz.EvaluationType = null;
            edtFaellUz.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            edtFaellUz.Location = new System.Drawing.Point(325, 18);
            edtFaellUz.Name = "edtFaellUz";
            edtFaellUz.Required = false;
            edtFaellUz.SetToolTip = "";
            edtFaellUz.Size = new System.Drawing.Size(83, 20);
            edtFaellUz.TabIndex = 7;
            // 
            // kiPick
            // 
            kiPick.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            kiPick.Location = new System.Drawing.Point(135, 18);
            kiPick.Name = "kiPick";
            kiPick.Size = new System.Drawing.Size(24, 22);
            kiPick.TabIndex = 2;
            kiPick.Text = "...";
            kiPick.UseVisualStyleBackColor = true;
            kiPick.Click += new EventHandler(kiPick_Click);
            // 
            // edtFaellUs
            // 
            edtFaellUs.EvaluationType = null;
            edtFaellUs.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            edtFaellUs.Location = new System.Drawing.Point(48, 19);
            edtFaellUs.Name = "edtFaellUs";
            edtFaellUs.Required = false;
            edtFaellUs.SetToolTip = "";
            edtFaellUs.Size = new System.Drawing.Size(83, 20);
            edtFaellUs.TabIndex = 1;
            // 
            // lblCount
            // 
            lblCount.AutoSize = true;
            lblCount.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblCount.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            lblCount.ImeMode = ImeMode.NoControl;
            lblCount.Location = new System.Drawing.Point(12, 140);
            lblCount.Margin = new Padding(3, 4, 3, 3);
            lblCount.Name = "lblCount";
            lblCount.Size = new System.Drawing.Size(236, 15);
            lblCount.TabIndex = 116;
            lblCount.Text = "Anzahl:";
            // 
            // btn_Update
            // 
            btn_Update.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_Update.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            btn_Update.Location = new System.Drawing.Point(6, 534);
            btn_Update.Name = "btn_Update";
            btn_Update.Size = new System.Drawing.Size(92, 29);
            btn_Update.TabIndex = 118;
            btn_Update.Text = "Bearbeiten";
            btn_Update.UseVisualStyleBackColor = true;
            btn_Update.Click += new EventHandler(btn_UpdateClick);
            // 
            // cmWVListGridZKG
            // 
            cmWVListGridZKG.Name = "cmWVListGridZKG";
            cmWVListGridZKG.Size = new System.Drawing.Size(317, 22);
            cmWVListGridZKG.Text = "Externe Teilnehmer wechseln";
            cmWVListGridZKG.Click += new EventHandler(cmWVListGridZKG_Click);
            // 
            // cmWVListGridEK
            // 
            cmWVListGridEK.Name = "cmWVListGridEK";
            cmWVListGridEK.Size = new System.Drawing.Size(317, 22);
            cmWVListGridEK.Text = "Externe Teilnehmer wechseln (Import)";
            cmWVListGridEK.Click += new EventHandler(cmWVListGridEK_Click);
            // 
            // frmWiederVorlage
            // 
            AcceptButton = btnAnzeigen;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1031, 575);
            ControlBox = false;
            Controls.Add(btn_Update);
            Controls.Add(lblCount);
            Controls.Add(btnAbbruch);
            Controls.Add(grbListe);
            Controls.Add(grbFilter);
            Margin = new Padding(4);
            Name = "frmWiederVorlage";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Wiedervorlage";
            Load += new EventHandler(frmWiederVorlage_Load);
            grbListe.ResumeLayout(false);
            ((ISupportInitialize)dgvWVList.MasterTemplate).EndInit();
            ((ISupportInitialize)dgvWVList).EndInit();
            dgvWVList.ResumeLayout(false);
            dgvWVList.PerformLayout();
            cmsWVListGrid.ResumeLayout(false);
            grbFilter.ResumeLayout(false);
            grbFilter.PerformLayout();
            grbMitarbeiter.ResumeLayout(false);
            grbMitarbeiter.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
