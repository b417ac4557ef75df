/*
 * Edits a single contact record, held in table Schnittstelle_Abnahmestelle_InstANSP and keyed by
 * ID_Abnahmestelle: salutation, names, phone and fax with country-code IDs, e-mail, and a "from"
 * date and time for phone and fax. The caller must call InitForm before the form loads, because
 * the Load handler (init_Anrede) queries by the id stored there. init_Anrede sets mstrUpdateMode
 * to "UPDATE" when a row exists. btnOK_Click reads that mode to choose between UPDATE, DELETE and
 * INSERT. One shared calendar fills either date box, and mintTelefonDatum records which one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Extensions.Logging;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung.Formulare
{
    public class frmSmartmeter_Hausmeister : Form
    {
        /// <summary>
        /// mstrUpdateMode starts empty, so the form is in insert mode until init_Anrede finds an
        /// existing row.
        /// </summary>
        public frmSmartmeter_Hausmeister()
        {
            InitializeComponent();

            mstrUpdateMode = "";
        }

        #region private Variablen

        /// <summary>
        /// Stays 0 until btnVon or btnBis is clicked. At 0 the calendar's MouseDown handler writes
        /// to neither date box.
        /// </summary>
        private int mintTelefonDatum; //1=Fax 2=Telefon

        /// <summary>
        /// Used as the key in the SELECT, UPDATE, DELETE and INSERT statements. It remains 0 if
        /// InitForm is never called.
        /// </summary>
        private long mlngIDAbnahmestelle;

        /// <summary>
        /// Null means no country code. These values reach the phone controls only through
        /// btnUebernehmen_Click.
        /// </summary>
        private long? mlngTelefonNrLandesvorwahlID, mlngFaxNrLandesvorwahlID;

        private static readonly Microsoft.Extensions.Logging.ILogger _logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmSmartmeter_Hausmeister>();

        /// <summary>
        /// Only the exact value "UPDATE" is tested. Any other value, including the empty start
        /// value, leads btnOK_Click to the insert branch.
        /// </summary>
        private string mstrUpdateMode;
        /// <summary>
        /// These fields and mstrTelefon, mstrFax and mstrEmail hold the InitForm values. They are
        /// shown only when "Daten übernehmen" is clicked and never fill the controls on load.
        /// </summary>
        private string mstrVorname;
        private string mstrName;
        private string mstrAnrede;
        private string mstrTelefon;
        private string mstrFax;
        private string mstrEmail;
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnUebernehmen;
        private System.Windows.Forms.MonthCalendar radMonthCalendar1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private LannenoTextBox txtTelefonVon;
        private System.Windows.Forms.Button btnVon;
        private System.Windows.Forms.Label lblTelefonVon;
        private LannenoTextBox txtFaxVon;
        private System.Windows.Forms.Button btnBis;
        private System.Windows.Forms.Label lblFaxVon;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label lblTelefon;
        private System.Windows.Forms.Label lblNachname;
        private LannenoTextBox txtNachname;
        private System.Windows.Forms.Label lblAnrede;
        private LannenoComboBox cboAnrede;
        private System.Windows.Forms.Label lblVorname;
        private LannenoTextBox txtVorname;
        private System.Windows.Forms.Label lblFaxDoppelpunkt;
        private LannenoComboBox txtFaxVonMinute;
        private LannenoComboBox txtFaxVonStunde;
        private System.Windows.Forms.Label lblTelefonDoppelpunkt;
        private LannenoComboBox txtTelefonVonMinute;
        private LannenoComboBox txtTelefonVonStunde;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl txtTelefonNr;
        private LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl txtFaxAdresszusatz;
        private lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox txtEmail;

        #endregion

        #region Init Form

        /// <summary>
        /// Only stores the values and touches no control. Call it before the form loads, because
        /// init_Anrede runs in Load and reads mlngIDAbnahmestelle.
        /// </summary>
        public void InitForm(long lIDAbnahmestelle, string strVorname, string strName, string strAnrede,
            string telefonNr, long? telefonNrLandesvorwahlID, string faxNr, long? faxNrLandesvorwahlID, string strEmail)
        {
            mlngIDAbnahmestelle = lIDAbnahmestelle;
            mstrVorname = strVorname;
            mstrName = strName;
            mstrAnrede = strAnrede;
            mstrTelefon = telefonNr;
            mlngTelefonNrLandesvorwahlID = telefonNrLandesvorwahlID;
            mstrFax = faxNr;
            mlngFaxNrLandesvorwahlID = faxNrLandesvorwahlID;
            mstrEmail = strEmail;
        }

        #endregion

        #region Form Handling
        #region Cancel

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        #region Datum
        /// <summary>
        /// Points the calendar at the phone date box (value 2) and shows it. The calendar stays
        /// visible until the mouse leaves it.
        /// </summary>
        private void bntVon_Click(object sender, EventArgs e)
        {
            mintTelefonDatum = 2;
            radMonthCalendar1.Visible = true;
        }

        /// <summary>
        /// Points the calendar at the fax date box (value 1).
        /// </summary>
        private void btnBis_Click(object sender, EventArgs e)
        {
            mintTelefonDatum = 1;
            radMonthCalendar1.Visible = true;
        }

        #endregion

        #region OK

        /// <summary>
        /// Takes one of three paths. In UPDATE mode with both names blank it deletes the row. In
        /// UPDATE mode otherwise it rewrites every column. With no existing row it inserts, but
        /// only if a name is present. The form closes after any write. A failure leaves the form
        /// open with OK enabled again.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Classes.SQLCommands clsSQL = new Classes.SQLCommands();
            string strSQL = "";
            string strAdressZusatzTelefon = "";
            string strAdressZusatzFax = "";

            try
            {
                // Disabled so a second click cannot run the SQL twice. The catch block and the
                // missing-name hint enable it again, so the entry can be corrected and saved.
                btnOK.Enabled = false;

                // txtTelefonVon is read-only and filled only by the calendar. While it is empty,
                // Telefon_Adresszusatz is written as an empty string.
                if (this.txtTelefonVon.Text != "")
                {
                    // A blank hour or minute becomes 0, so it is stored as "00" and not left out
                    // of the fixed layout.
                    if (this.txtTelefonVonStunde.Text == "")
                    {
                        this.txtTelefonVonStunde.Text = 0.ToString();
                    }

                    if (this.txtTelefonVonMinute.Text == "")
                    {
                        this.txtTelefonVonMinute.Text = 0.ToString();
                    }

                    // Stored layout: characters 0-9 are the date, 10 is a space, 11-12 the hour,
                    // 13 the colon, 14-15 the minutes, then " Uhr"; hour and minutes are padded to two
                    // digits. init_Anrede reads the hour at 11 and the minutes at 14 with length 2, so
                    // "8" and "30" are stored as "08:30" and read back as 08 and 30.
                    strAdressZusatzTelefon = this.txtTelefonVon.Text.Substring(0, 10) + " " + this.txtTelefonVonStunde.Text.PadLeft(2, '0') + ":" + this.txtTelefonVonMinute.Text.PadLeft(2, '0') + " Uhr";
                }

                if (this.txtFaxVon.Text != "")
                {
                    if (this.txtFaxVonStunde.Text == "")
                    {
                        this.txtFaxVonStunde.Text = 0.ToString();
                    }

                    if (this.txtFaxVonMinute.Text == "")
                    {
                        this.txtFaxVonMinute.Text = 0.ToString();
                    }

                    // Builds the same fixed layout for the fax date.
                    strAdressZusatzFax = this.txtFaxVon.Text.Substring(0, 10) + " " + this.txtFaxVonStunde.Text.PadLeft(2, '0') + ":" + this.txtFaxVonMinute.Text.PadLeft(2, '0') + " Uhr";
                }

                if (mstrUpdateMode == "UPDATE")
                {
                    // Trim makes space-only names count as blank. This branch discards any phone,
                    // fax or e-mail entered and removes the whole row.
                    if (this.txtVorname.Text.Trim() == "" && this.txtNachname.Text.Trim() == "")
                    {
                        strSQL = "DELETE FROM Schnittstelle_Abnahmestelle_InstANSP " +
                            " WHERE ID_Abnahmestelle=" + this.mlngIDAbnahmestelle;
                        clsSQL.ExecuteSQL(strSQL);

                        lanneno.Manager.MessageBoxLanneno.ShowInfoMessage("Änderungen gespeichert");
                    }
                    else
                    {
                        // Overwrites all columns, so cleared controls store empty or null values
                        // and do not keep the old ones.
                        strSQL = "UPDATE Schnittstelle_Abnahmestelle_InstANSP SET " +
                            "Nachname=" + clsSQL.SQV(this.txtNachname.Text) +
                            ",Anrede=" + clsSQL.SQV(this.cboAnrede.SelectedValue) +
                            ",Vorname=" + clsSQL.SQV(this.txtVorname.Text) +
                            ",Telefon=" + clsSQL.SQV(this.txtTelefonNr.Number) +
                            ",Telefon_Landesvorwahl_ID=" + lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(this.txtTelefonNr.LandesvorwahlID) +
                            ",Fax=" + clsSQL.SQV(this.txtFaxAdresszusatz.Number) +
                            ",Fax_Landesvorwahl_ID=" + lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(this.txtFaxAdresszusatz.LandesvorwahlID) +
                            ",EMail=" + clsSQL.SQV(this.txtEmail.Text) +
                            ",Fax_Adresszusatz=" + clsSQL.SQVString(strAdressZusatzFax) +
                            ",Telefon_Adresszusatz=" + clsSQL.SQV(strAdressZusatzTelefon) +
                            " WHERE ID_Abnahmestelle = " + this.mlngIDAbnahmestelle;

                        clsSQL.ExecuteSQL(strSQL);
                    }
                }
                else if (this.txtVorname.Text.Trim() + this.txtNachname.Text.Trim() != "")
                {
                    strSQL = "INSERT INTO Schnittstelle_Abnahmestelle_InstANSP " +
                    "(ID_Abnahmestelle,Vorname,Nachname,Anrede,Telefon,Telefon_Landesvorwahl_ID" +
                    ",EMail,Fax,Fax_Landesvorwahl_ID,Fax_Adresszusatz,Telefon_Adresszusatz) " +
                    " Values (" + this.mlngIDAbnahmestelle +
                    "," + clsSQL.SQV(this.txtVorname.Text) +
                    "," + clsSQL.SQV(this.txtNachname.Text) +
                    "," + clsSQL.SQV(this.cboAnrede.SelectedValue) +
                    "," + clsSQL.SQV(this.txtTelefonNr.Number) +
                    "," + lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(this.txtTelefonNr.LandesvorwahlID) +
                    "," + clsSQL.SQV(this.txtEmail.Text) +
                    "," + clsSQL.SQV(this.txtFaxAdresszusatz.Number) +
                    "," + lanneno.SQL.SQLHelpers.clsConvertor.SqlNumber(this.txtFaxAdresszusatz.LandesvorwahlID) +
                    "," + clsSQL.SQVString(strAdressZusatzFax) +
                    "," + clsSQL.SQVString(strAdressZusatzTelefon) + ")";

                    clsSQL.ExecuteSQL(strSQL);
                }
                else
                {
                    // Nothing is written, and the form stays open with its entries.
                    lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte Vorname und/oder Nachnachname, oder Email und/oder Telefon ausfüllen.");
                    btnOK.Enabled = true;
                    return;
                }

                // Reached after the delete, update or insert branch has run without an exception.
                Close();
            }
            catch (Exception ex)
            {
                // Logs the SQL that was built, which is empty if the failure came before any
                // statement was composed. The user sees no message here.
                _logger.LogError(ex, "Fehler am {MethodName}: ({SQL}), {Message}", "btnOK_Click", strSQL, ex.Message);
                btnOK.Enabled = true;
            }
        }
        #endregion
        #region Übernehmen
        /// <summary>
        /// Overwrites names, e-mail, phone and fax with the InitForm values, and the salutation via
        /// FillInForm. The two date boxes and their times are left unchanged.
        /// </summary>
        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            Classes.SQLCommands clsSQL = new Classes.SQLCommands();

            this.txtVorname.Text = mstrVorname;
            this.txtNachname.Text = mstrName;
            this.txtEmail.Text = mstrEmail;
            this.txtTelefonNr.LandesvorwahlID = mlngTelefonNrLandesvorwahlID;
            this.txtTelefonNr.Number = mstrTelefon;
            this.txtFaxAdresszusatz.LandesvorwahlID = mlngFaxNrLandesvorwahlID;
            this.txtFaxAdresszusatz.Number = mstrFax;

            clsSQL.FillInForm(mstrAnrede, "Anrede", "", "", "", ref cboAnrede, "", "", "");
        }
        #endregion
        #region Load
        private void frmSmartmeter_Hausmeister_Load(object sender, EventArgs e)
        {
            this.init_Anrede();
        }
        #endregion
        #endregion

        #region Anrede

        /// <summary>
        /// Loads the stored record into the controls and decides between update and insert mode.
        /// Only the first returned row is used.
        /// </summary>
        private void init_Anrede()
        {
            Classes.SQLCommands clsSQL = new Classes.SQLCommands();
            String strSQL = "";
            System.Data.DataTable dt;
            string strTelefonMinute, strTelefonStunde;
            String strFaxMinute, strFaxStunde;


            strTelefonMinute = "";
            strTelefonStunde = "";
            strFaxMinute = "";
            strFaxStunde = "";

            strSQL = "SELECT * FROM Schnittstelle_Abnahmestelle_InstANSP WHERE ID_Abnahmestelle =" + this.mlngIDAbnahmestelle;
            dt = clsSQL.GetDataTable(strSQL);

            if (dt.Rows.Count > 0)
            {
                mstrUpdateMode = "UPDATE";

                this.txtNachname.Text = clsSQL.NullToString(dt.Rows[0]["Nachname"]);
                this.txtVorname.Text = clsSQL.NullToString(dt.Rows[0]["Vorname"]);
                this.txtEmail.Text = clsSQL.NullToString(dt.Rows[0]["EMail"]);
                this.txtTelefonNr.LandesvorwahlID = lanneno.Extensions.ObjectExtensions.ToLongNullableAware(dt.Rows[0]["Telefon_Landesvorwahl_ID"]);
                this.txtTelefonNr.Number = clsSQL.NullToString(dt.Rows[0]["Telefon"]);

                this.txtFaxAdresszusatz.LandesvorwahlID = lanneno.Extensions.ObjectExtensions.ToLongNullableAware(dt.Rows[0]["Fax_Landesvorwahl_ID"]);
                this.txtFaxAdresszusatz.Number = clsSQL.NullToString(dt.Rows[0]["Fax"]);

                // The box receives the whole stored text, time part included. btnOK_Click later
                // keeps only its first 10 characters as the date.
                this.txtFaxVon.Text = clsSQL.NullToString(dt.Rows[0]["Fax_Adresszusatz"]);

                // Stored text of 10 characters or fewer, such as a date only or an empty value,
                // leaves hour and minute empty.
                if (clsSQL.NullToString(dt.Rows[0]["Fax_Adresszusatz"]).Length > 10)
                {
                    strFaxStunde = clsSQL.NullToString(dt.Rows[0]["Fax_Adresszusatz"]).Substring(11, 2);
                }

                if (clsSQL.NullToString(dt.Rows[0]["Fax_Adresszusatz"]).Length > 10)
                {
                    strFaxMinute = clsSQL.NullToString(dt.Rows[0]["Fax_Adresszusatz"]).Substring(14, 2);
                }

                this.txtTelefonVon.Text = clsSQL.NullToString(dt.Rows[0]["Telefon_Adresszusatz"]);

                if (clsSQL.NullToString(dt.Rows[0]["Telefon_Adresszusatz"]).Length > 10)
                {
                    strTelefonStunde = clsSQL.NullToString(dt.Rows[0]["Telefon_Adresszusatz"]).Substring(11, 2);
                }

                if (clsSQL.NullToString(dt.Rows[0]["Telefon_Adresszusatz"]).Length > 10)
                {
                    strTelefonMinute = clsSQL.NullToString(dt.Rows[0]["Telefon_Adresszusatz"]).Substring(14, 2);
                }

                clsSQL.FillInForm(clsSQL.NullToString(dt.Rows[0]["Anrede"]), "Anrede", "", "", "", ref cboAnrede, "", "", "");
            }
            else
            {
                // With no row, "Herr" is preset and mstrUpdateMode stays empty, so OK inserts.
                clsSQL.FillInForm("Herr", "Anrede", "", "", "", ref cboAnrede, "", "", "");
            }

            // Runs with or without a row. With no stored time, it receives empty strings.
            Classes.modFunctions.initHourMin(strFaxStunde, strFaxMinute, ref txtFaxVonStunde, ref txtFaxVonMinute);
            Classes.modFunctions.initHourMin(strTelefonStunde, strTelefonMinute, ref txtTelefonVonStunde, ref txtTelefonVonMinute);
        }
        #endregion

        #region RadCalendar

        /// <summary>
        /// Writes the selected start date as a culture-dependent short date. btnOK_Click cuts the
        /// first 10 characters of this text.
        /// </summary>
        private void radMonthCalendar1_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.mintTelefonDatum == 1)
            {
                this.txtFaxVon.Text = this.radMonthCalendar1.SelectionStart.ToShortDateString();
            }
            else if (this.mintTelefonDatum == 2)
            {
                this.txtTelefonVon.Text = this.radMonthCalendar1.SelectionStart.ToShortDateString();
            }
        }
        /// <summary>
        /// This is the only place the calendar is hidden again after btnVon or btnBis shows it.
        /// </summary>
        private void radMonthCalendar1_MouseLeave(object sender, EventArgs e)
        {
            this.radMonthCalendar1.Visible = false;
        }

        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both date boxes are disabled and read-only, so the calendar is their only input. Anrede
        /// offers five fixed items, and the Load handler is attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnUebernehmen = new System.Windows.Forms.Button();
            this.radMonthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtTelefonVon = new LannenoTextBox();
            this.btnVon = new System.Windows.Forms.Button();
            this.lblTelefonVon = new System.Windows.Forms.Label();
            this.txtFaxVon = new LannenoTextBox();
            this.btnBis = new System.Windows.Forms.Button();
            this.lblFaxVon = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblTelefon = new System.Windows.Forms.Label();
            this.lblNachname = new System.Windows.Forms.Label();
            this.txtNachname = new LannenoTextBox();
            this.lblAnrede = new System.Windows.Forms.Label();
            this.cboAnrede = new LannenoComboBox();
            this.lblVorname = new System.Windows.Forms.Label();
            this.txtVorname = new LannenoTextBox();
            this.lblFaxDoppelpunkt = new System.Windows.Forms.Label();
            this.txtFaxVonMinute = new LannenoComboBox();
            this.txtFaxVonStunde = new LannenoComboBox();
            this.lblTelefonDoppelpunkt = new System.Windows.Forms.Label();
            this.txtTelefonVonMinute = new LannenoComboBox();
            this.txtTelefonVonStunde = new LannenoComboBox();
            this.txtTelefonNr = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.txtFaxAdresszusatz = new LANNENO.UI.Winforms.UI.Forms.Controls.Telefon.TelefonNrControl();
            this.txtEmail = new lanneno.UI.Forms.Controls.EMail.LannenoEmailTextbox();
            this.SuspendLayout();
            //
            // btnUebernehmen
            //
            this.btnUebernehmen.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnUebernehmen.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUebernehmen.Location = new System.Drawing.Point(284, 73);
            this.btnUebernehmen.Name = "btnUebernehmen";
            this.btnUebernehmen.Size = new System.Drawing.Size(101, 51);
            this.btnUebernehmen.TabIndex = 26;
            this.btnUebernehmen.Text = "Daten übernehmen";
            this.btnUebernehmen.UseVisualStyleBackColor = true;
            this.btnUebernehmen.Click += new System.EventHandler(this.btnUebernehmen_Click);
            //
            // radMonthCalendar1
            //
            this.radMonthCalendar1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.radMonthCalendar1.Location = new System.Drawing.Point(307, 137);
            this.radMonthCalendar1.Name = "radMonthCalendar1";
            this.radMonthCalendar1.TabIndex = 27;
            this.radMonthCalendar1.Visible = false;
            this.radMonthCalendar1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.radMonthCalendar1_MouseDown);
            this.radMonthCalendar1.MouseLeave += new System.EventHandler(this.radMonthCalendar1_MouseLeave);
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(284, 42);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // btnOK
            //
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold);
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(284, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 26);
            this.btnOK.TabIndex = 25;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // txtTelefonVon
            //
            this.txtTelefonVon.Enabled = false;
            this.txtTelefonVon.EvaluationType = null;
            this.txtTelefonVon.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtTelefonVon.Location = new System.Drawing.Point(102, 200);
            this.txtTelefonVon.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtTelefonVon.MaxLength = 30;
            this.txtTelefonVon.Name = "txtTelefonVon";
            this.txtTelefonVon.ReadOnly = true;
            this.txtTelefonVon.Required = false;
            this.txtTelefonVon.SetToolTip = "";
            this.txtTelefonVon.Size = new System.Drawing.Size(70, 21);
            this.txtTelefonVon.TabIndex = 16;
            //
            // btnVon
            //
            this.btnVon.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnVon.Location = new System.Drawing.Point(175, 199);
            this.btnVon.Name = "btnVon";
            this.btnVon.Size = new System.Drawing.Size(24, 23);
            this.btnVon.TabIndex = 17;
            this.btnVon.Text = "...";
            this.btnVon.UseVisualStyleBackColor = true;
            this.btnVon.Click += new System.EventHandler(this.bntVon_Click);
            //
            // lblTelefonVon
            //
            this.lblTelefonVon.AutoSize = true;
            this.lblTelefonVon.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblTelefonVon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTelefonVon.Location = new System.Drawing.Point(8, 200);
            this.lblTelefonVon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblTelefonVon.Name = "lblTelefonVon";
            this.lblTelefonVon.Size = new System.Drawing.Size(84, 14);
            this.lblTelefonVon.TabIndex = 15;
            this.lblTelefonVon.Text = "Telefon ab:";
            //
            // txtFaxVon
            //
            this.txtFaxVon.Enabled = false;
            this.txtFaxVon.EvaluationType = null;
            this.txtFaxVon.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtFaxVon.Location = new System.Drawing.Point(102, 176);
            this.txtFaxVon.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtFaxVon.MaxLength = 30;
            this.txtFaxVon.Name = "txtFaxVon";
            this.txtFaxVon.ReadOnly = true;
            this.txtFaxVon.Required = false;
            this.txtFaxVon.SetToolTip = "";
            this.txtFaxVon.Size = new System.Drawing.Size(70, 21);
            this.txtFaxVon.TabIndex = 13;
            //
            // btnBis
            //
            this.btnBis.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.btnBis.Location = new System.Drawing.Point(175, 175);
            this.btnBis.Name = "btnBis";
            this.btnBis.Size = new System.Drawing.Size(24, 23);
            this.btnBis.TabIndex = 14;
            this.btnBis.Text = "...";
            this.btnBis.UseVisualStyleBackColor = true;
            this.btnBis.Click += new System.EventHandler(this.btnBis_Click);
            //
            // lblFaxVon
            //
            this.lblFaxVon.AutoSize = true;
            this.lblFaxVon.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblFaxVon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFaxVon.Location = new System.Drawing.Point(4, 176);
            this.lblFaxVon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblFaxVon.Name = "lblFaxVon";
            this.lblFaxVon.Size = new System.Drawing.Size(88, 14);
            this.lblFaxVon.TabIndex = 12;
            this.lblFaxVon.Text = "Fax ab:";
            //
            // lblEmail
            //
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblEmail.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEmail.Location = new System.Drawing.Point(56, 152);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(36, 14);
            this.lblEmail.TabIndex = 10;
            this.lblEmail.Text = "E-Mail:";
            //
            // lblFax
            //
            this.lblFax.AutoSize = true;
            this.lblFax.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblFax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFax.Location = new System.Drawing.Point(67, 124);
            this.lblFax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(25, 14);
            this.lblFax.TabIndex = 8;
            this.lblFax.Text = "Fax:";
            //
            // lblTelefon
            //
            this.lblTelefon.AutoSize = true;
            this.lblTelefon.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblTelefon.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTelefon.Location = new System.Drawing.Point(44, 96);
            this.lblTelefon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Size = new System.Drawing.Size(48, 14);
            this.lblTelefon.TabIndex = 6;
            this.lblTelefon.Text = "Telefon:";
            //
            // lblNachname
            //
            this.lblNachname.AutoSize = true;
            this.lblNachname.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblNachname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNachname.Location = new System.Drawing.Point(28, 71);
            this.lblNachname.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblNachname.Name = "lblNachname";
            this.lblNachname.Size = new System.Drawing.Size(64, 14);
            this.lblNachname.TabIndex = 4;
            this.lblNachname.Text = "Nachname:";
            //
            // txtNachname
            //
            this.txtNachname.EvaluationType = null;
            this.txtNachname.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtNachname.Location = new System.Drawing.Point(102, 67);
            this.txtNachname.MaxLength = 25;
            this.txtNachname.Name = "txtNachname";
            this.txtNachname.Required = false;
            this.txtNachname.SetToolTip = "";
            this.txtNachname.Size = new System.Drawing.Size(162, 21);
            this.txtNachname.TabIndex = 5;
            //
            // lblAnrede
            //
            this.lblAnrede.AutoSize = true;
            this.lblAnrede.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblAnrede.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAnrede.Location = new System.Drawing.Point(44, 16);
            this.lblAnrede.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblAnrede.Name = "lblAnrede";
            this.lblAnrede.Size = new System.Drawing.Size(48, 14);
            this.lblAnrede.TabIndex = 0;
            this.lblAnrede.Text = "Anrede:";
            //
            // cboAnrede
            //
            this.cboAnrede.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAnrede.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.cboAnrede.FormattingEnabled = true;
            this.cboAnrede.Items.AddRange(new object[] {
                "Herr",
                "Frau",
                "Firma",
                "Familie",
                "Eheleute"});
            this.cboAnrede.Location = new System.Drawing.Point(102, 13);
            this.cboAnrede.Name = "cboAnrede";
            this.cboAnrede.Required = false;
            this.cboAnrede.Size = new System.Drawing.Size(84, 22);
            this.cboAnrede.TabIndex = 1;
            //
            // lblVorname
            //
            this.lblVorname.AutoSize = true;
            this.lblVorname.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblVorname.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVorname.Location = new System.Drawing.Point(35, 44);
            this.lblVorname.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.lblVorname.Name = "lblVorname";
            this.lblVorname.Size = new System.Drawing.Size(57, 14);
            this.lblVorname.TabIndex = 2;
            this.lblVorname.Text = "Vorname:";
            //
            // txtVorname
            //
            this.txtVorname.EvaluationType = null;
            this.txtVorname.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.txtVorname.Location = new System.Drawing.Point(102, 40);
            this.txtVorname.MaxLength = 25;
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Required = false;
            this.txtVorname.SetToolTip = "";
            this.txtVorname.Size = new System.Drawing.Size(162, 21);
            this.txtVorname.TabIndex = 3;
            //
            // lblFaxDoppelpunkt
            //
            this.lblFaxDoppelpunkt.AutoSize = true;
            this.lblFaxDoppelpunkt.Location = new System.Drawing.Point(246, 180);
            this.lblFaxDoppelpunkt.Name = "lblFaxDoppelpunkt";
            this.lblFaxDoppelpunkt.Size = new System.Drawing.Size(10, 13);
            this.lblFaxDoppelpunkt.TabIndex = 19;
            this.lblFaxDoppelpunkt.Text = ":";
            //
            // txtFaxVonMinute
            //
            this.txtFaxVonMinute.FormattingEnabled = true;
            this.txtFaxVonMinute.Location = new System.Drawing.Point(259, 176);
            this.txtFaxVonMinute.Name = "txtFaxVonMinute";
            this.txtFaxVonMinute.Required = false;
            this.txtFaxVonMinute.Size = new System.Drawing.Size(36, 21);
            this.txtFaxVonMinute.TabIndex = 20;
            //
            // txtFaxVonStunde
            //
            this.txtFaxVonStunde.FormattingEnabled = true;
            this.txtFaxVonStunde.Location = new System.Drawing.Point(206, 176);
            this.txtFaxVonStunde.Name = "txtFaxVonStunde";
            this.txtFaxVonStunde.Required = false;
            this.txtFaxVonStunde.Size = new System.Drawing.Size(38, 21);
            this.txtFaxVonStunde.TabIndex = 18;
            //
            // lblTelefonDoppelpunkt
            //
            this.lblTelefonDoppelpunkt.AutoSize = true;
            this.lblTelefonDoppelpunkt.Location = new System.Drawing.Point(246, 206);
            this.lblTelefonDoppelpunkt.Name = "lblTelefonDoppelpunkt";
            this.lblTelefonDoppelpunkt.Size = new System.Drawing.Size(10, 13);
            this.lblTelefonDoppelpunkt.TabIndex = 22;
            this.lblTelefonDoppelpunkt.Text = ":";
            //
            // txtTelefonVonMinute
            //
            this.txtTelefonVonMinute.FormattingEnabled = true;
            this.txtTelefonVonMinute.Location = new System.Drawing.Point(259, 202);
            this.txtTelefonVonMinute.Name = "txtTelefonVonMinute";
            this.txtTelefonVonMinute.Required = false;
            this.txtTelefonVonMinute.Size = new System.Drawing.Size(36, 21);
            this.txtTelefonVonMinute.TabIndex = 23;
            //
            // txtTelefonVonStunde
            //
            this.txtTelefonVonStunde.FormattingEnabled = true;
            this.txtTelefonVonStunde.Location = new System.Drawing.Point(206, 202);
            this.txtTelefonVonStunde.Name = "txtTelefonVonStunde";
            this.txtTelefonVonStunde.Required = false;
            this.txtTelefonVonStunde.Size = new System.Drawing.Size(38, 21);
            this.txtTelefonVonStunde.TabIndex = 21;
            //
            // txtTelefonNr
            //
            this.txtTelefonNr.BackColor = System.Drawing.Color.White;
            this.txtTelefonNr.LandesvorwahlID = null;
            this.txtTelefonNr.Location = new System.Drawing.Point(102, 93);
            this.txtTelefonNr.Name = "txtTelefonNr";
            this.txtTelefonNr.Number = "";
            this.txtTelefonNr.NumberFieldBackColor = System.Drawing.Color.White;
            this.txtTelefonNr.Size = new System.Drawing.Size(162, 23);
            this.txtTelefonNr.TabIndex = 7;
            //
            // txtFaxAdresszusatz
            //
            this.txtFaxAdresszusatz.BackColor = System.Drawing.Color.White;
            this.txtFaxAdresszusatz.LandesvorwahlID = null;
            this.txtFaxAdresszusatz.Location = new System.Drawing.Point(102, 120);
            this.txtFaxAdresszusatz.Name = "txtFaxAdresszusatz";
            this.txtFaxAdresszusatz.Number = "";
            this.txtFaxAdresszusatz.NumberFieldBackColor = System.Drawing.Color.White;
            this.txtFaxAdresszusatz.Size = new System.Drawing.Size(162, 23);
            this.txtFaxAdresszusatz.TabIndex = 9;
            //
            // txtEmail
            //
            this.txtEmail.Culture = new System.Globalization.CultureInfo("");
            this.txtEmail.Location = new System.Drawing.Point(102, 149);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(162, 20);
            this.txtEmail.TabIndex = 11;
            //
            // frmSmartmeter_Hausmeister
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(396, 235);
            this.ControlBox = false;
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.txtFaxAdresszusatz);
            this.Controls.Add(this.txtTelefonNr);
            this.Controls.Add(this.lblFaxDoppelpunkt);
            this.Controls.Add(this.txtFaxVonMinute);
            this.Controls.Add(this.txtFaxVonStunde);
            this.Controls.Add(this.lblTelefonDoppelpunkt);
            this.Controls.Add(this.txtTelefonVonMinute);
            this.Controls.Add(this.txtTelefonVonStunde);
            this.Controls.Add(this.btnUebernehmen);
            this.Controls.Add(this.radMonthCalendar1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtTelefonVon);
            this.Controls.Add(this.btnVon);
            this.Controls.Add(this.lblTelefonVon);
            this.Controls.Add(this.txtFaxVon);
            this.Controls.Add(this.btnBis);
            this.Controls.Add(this.lblFaxVon);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.lblTelefon);
            this.Controls.Add(this.lblNachname);
            this.Controls.Add(this.txtNachname);
            this.Controls.Add(this.lblAnrede);
            this.Controls.Add(this.cboAnrede);
            this.Controls.Add(this.lblVorname);
            this.Controls.Add(this.txtVorname);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSmartmeter_Hausmeister";
            this.Text = "Hausmeister";
            this.Load += new System.EventHandler(this.frmSmartmeter_Hausmeister_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
