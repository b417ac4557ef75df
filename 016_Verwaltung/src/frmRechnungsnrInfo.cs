/*
 * A form for editing the invoice details of one ASID in one division: info text, previous
 * supplier, invoice number, billing period, credit and invoice text. A parent form calls one of
 * the InitForm overloads first, and the Load handler then uses the ASID and division that call
 * set. Load reads the matching dbo.Zahlungsinformationen row, fills the controls and keeps a
 * snapshot of each value. The presence of that row decides whether saving runs the insert or the
 * update procedure. On save, the snapshots are compared with the controls to build a history
 * entry, and the parent's btnRechText may be coloured.
 */
#nullable disable warnings
using Mapster;
using Microsoft.Extensions.Logging;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Classes.LannenoControls;

namespace Verwaltung
{
    public class frmRechnungsnrInfo : Form
    {
        /// <summary>
        /// Shared by all instances; only CheckChanges writes to it, when an error is caught.
        /// </summary>
        private static readonly ILogger _logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmRechnungsnrInfo>();

        public frmRechnungsnrInfo()
        {
            // Division 1 is the default until an InitForm overload sets it.
            einSparte = 1;
            InitializeComponent();
        }

        #region variables 
        /// <summary>
        /// Set by the Load handler to true when no stored row exists, which makes saving call the
        /// insert procedure instead of the update one.
        /// </summary>
        private bool blnImport;
        /// <summary>
        /// 1 on the frmStromAS path and 2 on the frmGasAS path. It filters the load query and the
        /// supplier list, is passed to both procedures and picks which parent's button is coloured.
        /// </summary>
        private int einSparte;
        private string strASID;
        private string strFirma;
        /// <summary>
        /// The stored Lieferkette from load, or "-1" for a new record; CheckChanges compares the
        /// selected supplier against it.
        /// </summary>
        private string strLieferkette;
        /// <summary>
        /// The strOld* fields hold the values as loaded, or empty strings for a new record, for
        /// comparison in CheckChanges.
        /// </summary>
        private string strOldRechnungstext;
        private string strOldRechnungsnr;
        private string strOldRechnungsperiode;
        private string strOldGutschrift;
        private string strOldInfo;
        /// <summary>
        /// Preselects the supplier combo only when no stored row exists.
        /// </summary>
        private string strVorversorger;
        /// <summary>
        /// Only the parent that matches einSparte is assigned; the other reference stays unset.
        /// </summary>
        private frmStromAS thFormPapa;
        private frmGasAS gfFormPapa;
        private readonly frmSmartmeterAS smForm;


        #endregion

        #region Load FormPapa
        /// <summary>
        /// Must run before the form is shown, because Load builds its query from strASID and
        /// einSparte.
        /// </summary>
        public void InitForm(ref frmStromAS objFormPapa, string pstrASID, string pstrFirma, string strVorlieferant)
        {
            strASID = pstrASID;
            strFirma = pstrFirma;
            thFormPapa = objFormPapa;
            einSparte = 1;
            strVorversorger = strVorlieferant;
        }
        #endregion

        #region Load FormPapa
        public void InitForm(ref frmGasAS objFormPapa, string pstrASID, string pstrFirma, string strVorlieferant)
        {
            strASID = pstrASID;
            strFirma = pstrFirma;
            gfFormPapa = objFormPapa;
            einSparte = 2;
            strVorversorger = strVorlieferant;
        }
        #endregion





        #region Beenden
        private void beenden_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion


        #region btnOKclick
        /// <summary>
        /// Both procedure calls pass the same eight arguments in the same order; only the procedure
        /// name differs. The ASID goes through SqlText and the other values through
        /// tools.EscapeSqlText.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            SqlFunktionen tools = new SqlFunktionen();
            string strSQL = "";
            string strChanges = "";

            if (blnImport)
            {
                strSQL = $"exec prc_Insert_RechnungsEigenschaften '{tools.EscapeSqlText(descriptionTextBox.Text)}', '{tools.EscapeSqlText(cboVorlieferant.SelectedValue)}', '{tools.EscapeSqlText(txtRechnungsnr.Text)}', '{tools.EscapeSqlText(txtRechperiode.Text)}', '{tools.EscapeSqlText(txtGutschrift.Text)}', '{tools.EscapeSqlText(richTextBoxInfo.Text)}','{SqlText(strASID)}','{einSparte}'";
            }
            else
            {
                strSQL = $"exec prc_Update_RechnungsEigenschaften '{tools.EscapeSqlText(descriptionTextBox.Text)}', '{tools.EscapeSqlText(cboVorlieferant.SelectedValue)}', '{tools.EscapeSqlText(txtRechnungsnr.Text)}', '{tools.EscapeSqlText(txtRechperiode.Text)}', '{tools.EscapeSqlText(txtGutschrift.Text)}', '{tools.EscapeSqlText(richTextBoxInfo.Text)}','{SqlText(strASID)}','{einSparte}'";
            }

            tools.ExecuteSQL(strSQL);

            // The comparison runs after the save, but it uses the snapshots from load, so the save
            // does not affect it.
            strChanges = CheckChanges();

            if (strChanges != "")
            {
                tools.CreateHistoryEntry(5, strFirma, strChanges, "", "RechnungsnrInfo");
            }

            // && binds tighter than ||. For example, a blank info text with supplier ID 3 and
            // period "2/2" colours the button, while a blank info text with supplier 3 and a blank
            // period does not.
            if (descriptionTextBox.Text.Trim() != "" || tools.ToLong(cboVorlieferant.SelectedValue) != 0 && txtRechperiode.Text.Trim() != "")
            {
                if (einSparte == 1)
                {
                    thFormPapa.btnRechText.BackColor = System.Drawing.Color.LightGreen;
                }
                else if (einSparte == 2)
                {
                    gfFormPapa.btnRechText.BackColor = System.Drawing.Color.LightGreen;
                }
            }

            Close();
        }

        /// <summary>
        /// Doubles each apostrophe, so ab'c becomes ab''c; a null input returns null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }
        #endregion




        #region CheckChanges

        /// <summary>
        /// Builds one "ASID = id :  previous value; " segment for each changed field among the info
        /// text, invoice text, invoice number, supplier and credit. The supplier is compared as
        /// integers and reported by name through GetVorversorger. After an exception it logs and
        /// returns the segments gathered so far.
        /// </summary>
        private string CheckChanges()
        {
            SqlFunktionen tools = new SqlFunktionen();
            string strChanges = "";

            try
            {
                if (descriptionTextBox.Text != strOldInfo)
                {
                    strChanges = strChanges + "ASID = " + strASID + " :  " + strOldInfo + "; ";
                }

                if (richTextBoxInfo.Text != strOldRechnungstext)
                {
                    strChanges = strChanges + "ASID = " + strASID + " :  " + strOldRechnungstext + "; ";
                }

                if (txtRechnungsnr.Text != strOldRechnungsnr)
                {
                    strChanges = strChanges + "ASID = " + strASID + " :  " + strOldRechnungsnr + "; ";
                }

                if (tools.ToInt(cboVorlieferant.SelectedValue) != tools.ToInt(strLieferkette))
                {
                    strChanges = strChanges + "ASID = " + strASID + " :  " + tools.GetVorversorger(strLieferkette, einSparte) + "; ";
                }

                if (txtGutschrift.Text != strOldGutschrift)
                {
                    strChanges = strChanges + "ASID = " + strASID + " :  " + strOldGutschrift + "; ";
                }

                return strChanges;
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Fehler in {method}: {message}", "CheckChanges()", ex.Message);
                return strChanges;
            }
        }


        #endregion

        #region Load Form frmRechnungsnrInfo

        private void frmRechnungsnrInfolLoad(object sender, EventArgs e)
        {
            SqlFunktionen tools = new SqlFunktionen();

            // Only the first returned row is used.
            DataTable dtDaten = tools.GetDataTable($"SELECT * FROM dbo.Zahlungsinformationen WHERE WaermeGasAS = '{SqlText(strASID)}' AND Sparte = {einSparte}");

            if (dtDaten.Rows.Count > 0)
            {
                blnImport = false;
                descriptionTextBox.Text = tools.ToStr(dtDaten.Rows[0]["Info"]);
                strOldInfo = tools.ToStr(dtDaten.Rows[0]["Info"]);
                // The stored supplier is passed as the preselection criterion for the rebuilt
                // combo.
                FillVorlieferant(dtDaten.Rows[0]["Vorlieferant"].ToString());
                strLieferkette = tools.ToStr(dtDaten.Rows[0]["Lieferkette"]);
                txtRechnungsnr.Text = tools.NoNull(dtDaten.Rows[0]["Rechnungsnummer"]);
                strOldRechnungsnr = tools.NoNull(dtDaten.Rows[0]["Rechnungsnummer"]);
                txtRechperiode.Text = tools.ToStr(dtDaten.Rows[0]["Rechnungsperiode"]);
                strOldRechnungsperiode = tools.ToStr(dtDaten.Rows[0]["Rechnungsperiode"]);
                txtGutschrift.Text = tools.ToStr(dtDaten.Rows[0]["Gutschrift"]);
                strOldGutschrift = tools.ToStr(dtDaten.Rows[0]["Gutschrift"]);

                richTextBoxInfo.Text = tools.ToStr(dtDaten.Rows[0]["Rechnungstext"]);
                strOldRechnungstext = tools.ToStr(dtDaten.Rows[0]["Rechnungstext"]);

                // Returns here so the reset to the empty state below applies only when no row is
                // found.
                return;
            }
            
            blnImport = true;
            descriptionTextBox.Text = "";
            strOldInfo = "";
            FillVorlieferant(strVorversorger);
            strLieferkette = "-1";
            txtRechnungsnr.Text = "";
            strOldRechnungsnr = "";
            txtRechperiode.Text = "";
            strOldRechnungsperiode = "";
            txtGutschrift.Text = "";
            strOldGutschrift = "";
            richTextBoxInfo.Text = "";
            strOldRechnungstext = "";

        }
        #endregion


        #region Vorlieferant
        /// <summary>
        /// Called only from the Load handler, after InitForm has set einSparte, because the
        /// division filter is built from it.
        /// </summary>
        private void FillVorlieferant(string pstrSuchkriterium)
        {
            SqlFunktionen tools = new SqlFunktionen();
            // The supplier list from tblMandanten for this division only: names shown, IDs (the
            // value GetVorversorger reads back) as values, in the holder's order (key, value and display
            // columns, filter, combo, table).
            string strSparte = einSparte.ToString();
            tools.FillComboBox(pstrSuchkriterium, "", "ID", "WaermeGasLieferant", " AND Sparte = " + strSparte, ref cboVorlieferant, "tblMandanten", "", "");
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRechnungsnrInfo));
            this.beenden = new System.Windows.Forms.Button();
            this.richTextBoxInfo = new System.Windows.Forms.RichTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblVariante = new System.Windows.Forms.Label();
            this.gInformation = new System.Windows.Forms.GroupBox();
            this.richTextBoxRechtext = new System.Windows.Forms.RichTextBox();
            this.cboVorlieferant = new Verwaltung.Classes.LannenoControls.LannenoComboBox();
            this.label71 = new System.Windows.Forms.Label();
            this.txtRechperiode = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRechnungsnr = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtGutschrift = new Verwaltung.Classes.LannenoControls.LannenoTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.gbStandard = new System.Windows.Forms.GroupBox();
            this.descriptionTextBox = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gInformation.SuspendLayout();
            this.gbStandard.SuspendLayout();
            this.SuspendLayout();
            // 
            // beenden
            // 
            this.beenden.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beenden.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.beenden.Location = new System.Drawing.Point(828, 340);
            this.beenden.Name = "beenden";
            this.beenden.Size = new System.Drawing.Size(86, 24);
            this.beenden.TabIndex = 15;
            this.beenden.Text = "&Cancel";
            this.beenden.UseVisualStyleBackColor = true;
            this.beenden.Click += new System.EventHandler(this.beenden_Click);
            // 
            // richTextBoxInfo
            // 
            this.richTextBoxInfo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxInfo.Location = new System.Drawing.Point(6, 19);
            this.richTextBoxInfo.Name = "richTextBoxInfo";
            this.richTextBoxInfo.Size = new System.Drawing.Size(425, 178);
            this.richTextBoxInfo.TabIndex = 147;
            this.richTextBoxInfo.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(828, 313);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 24);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "&Save";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblVariante
            // 
            this.lblVariante.AutoSize = true;
            this.lblVariante.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVariante.Location = new System.Drawing.Point(78, 491);
            this.lblVariante.Name = "lblVariante";
            this.lblVariante.Size = new System.Drawing.Size(0, 14);
            this.lblVariante.TabIndex = 9;
            // 
            // gInformation
            // 
            this.gInformation.Controls.Add(this.richTextBoxInfo);
            this.gInformation.Controls.Add(this.lblVariante);
            this.gInformation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gInformation.Location = new System.Drawing.Point(473, 424);
            this.gInformation.Name = "gInformation";
            this.gInformation.Size = new System.Drawing.Size(446, 205);
            this.gInformation.TabIndex = 13;
            this.gInformation.TabStop = false;
            this.gInformation.Text = "Info";
            // 
            // richTextBoxRechtext
            // 
            this.richTextBoxRechtext.BackColor = System.Drawing.SystemColors.Window;
            this.richTextBoxRechtext.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxRechtext.Location = new System.Drawing.Point(7, 12);
            this.richTextBoxRechtext.Name = "richTextBoxRechtext";
            this.richTextBoxRechtext.ReadOnly = true;
            this.richTextBoxRechtext.Size = new System.Drawing.Size(907, 293);
            this.richTextBoxRechtext.TabIndex = 16;
            this.richTextBoxRechtext.Text = resources.GetString("richTextBoxRechtext.Text");
            // 
            // cboVorlieferant
            // 
            this.cboVorlieferant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVorlieferant.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboVorlieferant.FormattingEnabled = true;
            this.cboVorlieferant.Location = new System.Drawing.Point(159, 313);
            this.cboVorlieferant.Name = "cboVorlieferant";
            this.cboVorlieferant.Required = false;
            this.cboVorlieferant.Size = new System.Drawing.Size(428, 22);
            this.cboVorlieferant.TabIndex = 55;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label71.Location = new System.Drawing.Point(12, 316);
            this.label71.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(91, 14);
            this.label71.TabIndex = 54;
            this.label71.Text = "Vorlieferant";
            // 
            // txtRechperiode
            // 
            this.txtRechperiode.EvaluationType = null;
            this.txtRechperiode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRechperiode.Location = new System.Drawing.Point(159, 340);
            this.txtRechperiode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtRechperiode.MaxLength = 50;
            this.txtRechperiode.Name = "txtRechperiode";
            this.txtRechperiode.Required = false;
            this.txtRechperiode.SetToolTip = "";
            this.txtRechperiode.Size = new System.Drawing.Size(428, 21);
            this.txtRechperiode.TabIndex = 57;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(12, 344);
            this.label9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(111, 14);
            this.label9.TabIndex = 56;
            this.label9.Text = "Rechnungsperiode";
            // 
            // txtRechnungsnr
            // 
            this.txtRechnungsnr.EvaluationType = null;
            this.txtRechnungsnr.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRechnungsnr.Location = new System.Drawing.Point(159, 366);
            this.txtRechnungsnr.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtRechnungsnr.MaxLength = 50;
            this.txtRechnungsnr.Name = "txtRechnungsnr";
            this.txtRechnungsnr.Required = false;
            this.txtRechnungsnr.SetToolTip = "";
            this.txtRechnungsnr.Size = new System.Drawing.Size(76, 21);
            this.txtRechnungsnr.TabIndex = 59;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(12, 366);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 14);
            this.label7.TabIndex = 58;
            this.label7.Text = "Rechnungsnummer";
            // 
            // txtGutschrift
            // 
            this.txtGutschrift.EvaluationType = null;
            this.txtGutschrift.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGutschrift.Location = new System.Drawing.Point(159, 392);
            this.txtGutschrift.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtGutschrift.MaxLength = 50;
            this.txtGutschrift.Name = "txtGutschrift";
            this.txtGutschrift.Required = false;
            this.txtGutschrift.SetToolTip = "";
            this.txtGutschrift.Size = new System.Drawing.Size(120, 21);
            this.txtGutschrift.TabIndex = 61;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(12, 387);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 14);
            this.label6.TabIndex = 60;
            this.label6.Text = "Gutschrift";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(285, 397);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(509, 14);
            this.label5.TabIndex = 62;
            this.label5.Text = "(Betrag ist ein negativer Wert mit Dezimaltrennzeichen Komma, sollte es eine Gutsc" +
    "hrift sein)";
            // 
            // gbStandard
            // 
            this.gbStandard.Controls.Add(this.descriptionTextBox);
            this.gbStandard.Controls.Add(this.label1);
            this.gbStandard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbStandard.Location = new System.Drawing.Point(7, 424);
            this.gbStandard.Name = "gbStandard";
            this.gbStandard.Size = new System.Drawing.Size(460, 205);
            this.gbStandard.TabIndex = 63;
            this.gbStandard.TabStop = false;
            this.gbStandard.Text = "Standardname";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionTextBox.Location = new System.Drawing.Point(8, 19);
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(446, 178);
            this.descriptionTextBox.TabIndex = 147;
            this.descriptionTextBox.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(78, 491);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 14);
            this.label1.TabIndex = 9;
            // 
            // frmRechnungsnrInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(927, 631);
            this.ControlBox = false;
            this.Controls.Add(this.gbStandard);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtGutschrift);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtRechnungsnr);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtRechperiode);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cboVorlieferant);
            this.Controls.Add(this.label71);
            this.Controls.Add(this.richTextBoxRechtext);
            this.Controls.Add(this.beenden);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gInformation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmRechnungsnrInfo";
            this.Text = "Weitere Details";
            this.Load += new System.EventHandler(this.frmRechnungsnrInfolLoad);
            this.gInformation.ResumeLayout(false);
            this.gInformation.PerformLayout();
            this.gbStandard.ResumeLayout(false);
            this.gbStandard.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Form Controls Frmloading

        private Button beenden;

        /// <summary>
        /// Saved as the sixth procedure argument and compared with strOldRechnungstext;
        /// descriptionTextBox is the first argument and maps to Info.
        /// </summary>
        private RichTextBox richTextBoxInfo;

        internal Button btnOK;

        private Label lblVariante;

        internal GroupBox gInformation;

        /// <summary>
        /// Read-only text taken from the form's resources; it is never saved or compared.
        /// </summary>
        private RichTextBox richTextBoxRechtext;

        private LannenoComboBox cboVorlieferant;

        private Label label71;

        private LannenoTextBox txtRechperiode;

        private Label label9;

        private LannenoTextBox txtRechnungsnr;

        private Label label7;

        private LannenoTextBox txtGutschrift;

        private Label label6;

        private Label label5;

        private GroupBox gbStandard;

        private RichTextBox descriptionTextBox;

        private Label label1;
        #endregion

        #region Master-Change-Form 
        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose passes straight to the base
        /// class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
