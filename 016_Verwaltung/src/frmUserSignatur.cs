/*
 * Lets a user's default signature be chosen from a drop-down and stored. InitForm must run before
 * the form loads, because the user ID it saves is concatenated into every query. On Load, the
 * stored STANDARD value is read, and cmbAddress is filled with this user's ADMIN rows that have a
 * non-empty EMAIL_VOIP_SIGNATUR. OK replaces the user's rows in BERECH_MAIL and BERECH_ANHANG with
 * new ones and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Verwaltung.Classes.LannenoControls;
namespace Verwaltung
{
    /// <summary>
    /// Dialog for choosing the default signature of a user.
    /// </summary>
    public class frmUserSignatur : Form
    {
        /// <summary>
        /// Empty until InitForm runs; if it stays empty, every query ends with an equals sign and
        /// no value.
        /// </summary>
        private string strIDUser = "";

        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components;
        private Classes.LannenoControls.LannenoComboBox cmbAddress;
        private Button btnCancel;
        private Button btnOK;
        #region Init
        public frmUserSignatur()
        {
            InitializeComponent();
        }
        public void InitForm(int iIDUser)
        {
            // Kept as text because both Load and OK splice it directly into SQL strings.
            strIDUser = Convert.ToString(iIDUser);
        }

        private void btnCancel_Click(object a, EventArgs b)
        {
            Close();
        }
        #endregion


        private void btnOK_Click(object sender, EventArgs e)
        {
            string strSQL = "";
            MSDatabase.Database.MSDatabase mDatabase = new MSDatabase.Database.MSDatabase();
            // Deleting before inserting means repeated OK clicks replace the user's rows instead
            // of adding duplicates.
            strSQL = "DELETE FROM BERECH_MAIL WHERE IDRECH = 55 AND IDMAIL = " + strIDUser + " AND ART = 55";
            mDatabase.ExecuteSQL(strSQL);
            strSQL = "DELETE FROM BERECH_ANHANG WHERE IDRECH = 55 AND IDDOC = " + strIDUser + " AND ART = 55 AND ADMO = 55";
            mDatabase.ExecuteSQL(strSQL);
            strSQL = "INSERT INTO BERECH_MAIL(IDRECH,IDMAIL,ART) VALUES(55," + strIDUser + ",55)";
            mDatabase.ExecuteSQL(strSQL);
            // If nothing is selected, SelectedValue is null, so an empty string is stored; single
            // quotes are doubled so the value stays inside its SQL literal.
            strSQL = "INSERT INTO BERECH_ANHANG(IDRECH,IDDOC,ART,ADMO,STANDARD) VALUES(55," + strIDUser + ",55,55,'" + cmbAddress.SelectedValue?.ToString().Replace("'", "''") + "')";
            mDatabase.ExecuteSQL(strSQL);
            Close();
        }

        private void frmMansionPreis_Load(object a, EventArgs b)
        {
            string strSQL = "";
            // Fallback passed to FillComboBox when the user has no stored row.
            string STANDARD = "PIXEL";
            MSDatabase.Database.MSDatabase mDatabase = new MSDatabase.Database.MSDatabase();
            strSQL = "SELECT STANDARD FROM BERECH_ANHANG WHERE ADMO = 55 AND IDDOC = " + strIDUser + " AND IDRECH = 55";
            DataTable dt = mDatabase.GetDataTable(strSQL);
            if (dt.Rows.Count > 0)
            {
                // If several rows match, only the first row's value is used.
                STANDARD = mDatabase.GetValueAsString(dt.Rows[0][0]);
            }
            mDatabase.FillComboBox(STANDARD, "ADMIN", "NAME", "ID", "EMAIL_VOIP_SIGNATUR", "WHERE EMAIL_VOIP_SIGNATUR <> '' AND IDBENUTZER = " + strIDUser + "", ref cmbAddress, "", "", "");
        }

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbAddress = new Classes.LannenoControls.LannenoComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // cmbAdmins
            //

            this.cmbAddress.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbAddress.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cmbAddress.FormattingEnabled = true;
            this.cmbAddress.Location = new System.Drawing.Point(78, 12);
            this.cmbAddress.Name = "cmbAdmins";
            this.cmbAddress.Required = false;
            this.cmbAddress.Size = new System.Drawing.Size(371, 22);
            this.cmbAddress.TabIndex = 370;
            //
            // label2
            //
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 15);
            this.label1.Name = "label2";
            this.label1.Size = new System.Drawing.Size(56, 14);
            this.label1.TabIndex = 369;
            this.label1.Text = "Zeichen:";
            //
            // btnCancel
            //
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Bold);
            this.btnCancel.ImeMode = ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(223, 40);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 26);
            this.btnCancel.TabIndex = 372;
            this.btnCancel.Text = "Abrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            //
            // button1
            //
            this.btnOK.Font = new System.Drawing.Font("Segoe UI", 8.25F, FontStyle.Bold);
            this.btnOK.ImeMode = ImeMode.NoControl;
            this.btnOK.Location = new System.Drawing.Point(349, 40);
            this.btnOK.Name = "button1";
            this.btnOK.Size = new System.Drawing.Size(100, 26);
            this.btnOK.TabIndex = 371;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(btnOK_Click);
            //
            // frmUserSignatur
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(478, 77);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbAddress);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmUserSignatur";
            this.Text = "Benutzer Signatur";
            this.Load += new EventHandler(frmMansionPreis_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
