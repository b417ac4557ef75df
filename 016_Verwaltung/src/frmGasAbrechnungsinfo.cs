/*
 * Lets the user edit, for one gas Abnahmestelle, the NichtAbbuchenVon/NichtAbbuchenBis dates and
 * the Abbuchungstag. On Load, Reload fetches the record through the client, fills the two date
 * pickers and the combo box, keeps the loaded values and calls DoSync. On save, the date order is
 * checked and the record is fetched again. The three fields are then written back and updated, and
 * only on success does it sync, log the changed fields and close. InitForm must run before the
 * form loads, because Reload reads the ID it sets.
 */
using Lanneno.Api.Model.Models.Abnahmestelle;
using ErrorOr;
using lanneno.Extensions;
using lanneno.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Telerik.WinControls.UI;
using Verwaltung.Classes;
using Verwaltung.Classes.LannenoControls;
using Verwaltung.Clients.Abnahmestellen;
using Verwaltung.Models;

namespace Verwaltung
{
    public class frmGasAbrechnungsinfo : Form
    {
        private string strAbnahmestelleID;

        private string strFirma;

        public clsSyncTblGasAs SyncTblGasAs;

        /// <summary>
        /// Value as loaded by Reload; WriteLogEintrag compares it with the picker to decide whether
        /// to log.
        /// </summary>
        DateTime? dteNichtAbbuchenVon;

        DateTime? dteNichtAbbuchenBis;

        /// <summary>
        /// Abbuchungstag as loaded by Reload, which may be null; WriteLogEintrag compares it with
        /// the combo selection.
        /// </summary>
        int? StrVONProzent;
        private readonly GasAbnahmestelleClient _gasAbnahmestelleClient;

        private IContainer components;
        private LannenoComboBox cbAbbuchungstag;
        private Label lblAbbuchungstag;
        private Button btnSpeichern;
        private Button btnAbbrechen;
        private Label lblNichtAbbuchenVon;
        private Label lblBis;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpNichtAbbuchenBis;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker dtpNichtAbbuchenVon;

        public frmGasAbrechnungsinfo()
        {
            SyncTblGasAs = new clsSyncTblGasAs();
            this.strAbnahmestelleID = "";
            this.strFirma = "";
            InitializeComponent();
            _gasAbnahmestelleClient = new GasAbnahmestelleClient();
        }

        /// <summary>
        /// Only stores the values; Reload, triggered by Load, and the save path both read the ID.
        /// </summary>
        public void InitForm( string pstrFirma, string strAbnahmestelleID)
        {
            this.strAbnahmestelleID = strAbnahmestelleID;
            this.strFirma = pstrFirma;
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Lifted comparison on nullables yields false when either date is null, so only a
            // range with both dates set and Von later than Bis is rejected.
            if(dtpNichtAbbuchenVon.NullableValue > dtpNichtAbbuchenBis.NullableValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(Localization.nichtAbbuchenBisVorVon);
                return;
            }
            // The record is read fresh, so every field except the three set below is sent back as
            // stored.
            var gasAS = _gasAbnahmestelleClient.GetGasAS(this.strAbnahmestelleID.ToLong());
            if (!gasAS.IsError)
            {
                gasAS.Value.NichtAbbuchenVon = dtpNichtAbbuchenVon.NullableValue;
                gasAS.Value.NichtAbbuchenBis = dtpNichtAbbuchenBis.NullableValue;
                gasAS.Value.Abbuchungstag = cbAbbuchungstag.SelectedValue.ToIntNullableAware();
                // A failed fetch or a failed update both fall through to the save error message
                // below, and the form stays open.
                if (!_gasAbnahmestelleClient.UpdateGasAS(gasAS.Value).IsError)
                {
                    SyncTblGasAs.DoSync(this.strAbnahmestelleID);
                    WriteLogEintrag();
                    Close();
                    return;
                }
            }
            MessageBoxLanneno.ShowErrorMessage(Localization.saveError);
        }

        /// <summary>
        /// Collects one line per field that differs from the snapshot taken in Reload; when nothing
        /// differs, no log entry is written.
        /// </summary>
        private void WriteLogEintrag()
        {
            string customBody = "";
            var general = new General();
            if (this.dteNichtAbbuchenVon != this.dtpNichtAbbuchenVon.NullableValue)
            {
                customBody += Localization.nichtAbbuchenVon + this.strAbnahmestelleID + ": " + general.LogDate(this.dtpNichtAbbuchenVon.Text) + Environment.NewLine;
            }
            if (this.dteNichtAbbuchenBis != this.dtpNichtAbbuchenBis.NullableValue)
            {
                customBody += Localization.nichtAbbuchenBis + this.strAbnahmestelleID + ": " + general.LogDate(this.dtpNichtAbbuchenBis.Text) + Environment.NewLine;
            }
            // Example: loaded 15 and selected 20 adds "Abbuchungstag - Abnahmestelle <ID>: auf 20
            // geaendert".
            if (this.StrVONProzent != cbAbbuchungstag.SelectedValue.ToIntNullableAware())
            {
                customBody = string.Concat(new string[]
				{
					customBody,
					"Abbuchungstag - Abnahmestelle ",
					this.strAbnahmestelleID,
					": auf ",
                    cbAbbuchungstag.SelectedValue.ToIntNullableAware().ToString(),
					" geaendert" + Environment.NewLine
				});
            }
            if (customBody != "")
            {
                general.WriteLogEintrag(5, strFirma, customBody, "", Localization.lanneno);
            }
        }

        private void FrmGasAbrechnungsinfo_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor; 
            Reload();
        }

        private void Reload()
        {
            var gasAS = _gasAbnahmestelleClient.GetGasAS(this.strAbnahmestelleID.ToLong());
            if (gasAS.IsError)
            {
                MessageBoxLanneno.ShowErrorMessage(Localization.dsNoFound);
                return;
            }
            dtpNichtAbbuchenVon.NullableValue = gasAS.Value.NichtAbbuchenVon;
            this.dteNichtAbbuchenVon = gasAS.Value.NichtAbbuchenVon;
            dtpNichtAbbuchenBis.NullableValue = gasAS.Value.NichtAbbuchenBis;
            this.dteNichtAbbuchenBis = gasAS.Value.NichtAbbuchenBis;
            General general = new General();
            // A missing Abbuchungstag is passed as "0" to preselect the combo, while StrVONProzent
            // below keeps the null.
            int? val = gasAS.Value.Abbuchungstag.HasValue ? gasAS.Value.Abbuchungstag : 0;
            general.FillCombobox(val.ToString(), Localization.gas, Localization.abbuchungstag, Localization.all, "", ref this.cbAbbuchungstag, Localization.abbuchungstag, "", "");
            this.StrVONProzent = gasAS.Value.Abbuchungstag;
            this.SyncTblGasAs.DoSync(this.strAbnahmestelleID);
        }

        /// <summary>
        /// Releases the designer container's components before the base form is disposed.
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
        /// Builds and places the controls and wires the save and cancel Click handlers and the Load
        /// handler, the only entry points into the logic above.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbAbbuchungstag = new LannenoComboBox();
            this.lblAbbuchungstag = new Label();
            this.btnSpeichern = new Button();
            this.btnAbbrechen = new Button();
            this.lblNichtAbbuchenVon = new Label();
            this.lblBis = new Label();
            this.dtpNichtAbbuchenBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            this.dtpNichtAbbuchenVon = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            ((ISupportInitialize)this.dtpNichtAbbuchenBis).BeginInit();
            ((ISupportInitialize)this.dtpNichtAbbuchenVon).BeginInit();
            this.SuspendLayout();
            // 
            // cbAbbuchungstag
            // 
            this.cbAbbuchungstag.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbAbbuchungstag.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.cbAbbuchungstag.FormattingEnabled = true;
            this.cbAbbuchungstag.Location = new Point(196, 38);
            this.cbAbbuchungstag.Name = "cbAbbuchungstag";
            this.cbAbbuchungstag.Required = false;
            this.cbAbbuchungstag.Size = new Size(241, 22);
            this.cbAbbuchungstag.TabIndex = 5;
            // 
            // lblAbbuchungstag
            // 
            this.lblAbbuchungstag.AutoSize = true;
            this.lblAbbuchungstag.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblAbbuchungstag.ImeMode = ImeMode.NoControl;
            this.lblAbbuchungstag.Location = new Point(93, 41);
            this.lblAbbuchungstag.Margin = new Padding(3, 4, 3, 3);
            this.lblAbbuchungstag.Name = "lblAbbuchungstag";
            this.lblAbbuchungstag.Size = new Size(94, 14);
            this.lblAbbuchungstag.TabIndex = 4;
            this.lblAbbuchungstag.Text = "";
            // 
            // btnSpeichern
            // 
            this.btnSpeichern.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSpeichern.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnSpeichern.Location = new Point(334, 103);
            this.btnSpeichern.Name = "btnSpeichern";
            this.btnSpeichern.Size = new Size(103, 24);
            this.btnSpeichern.TabIndex = 7;
            this.btnSpeichern.Text = "";
            this.btnSpeichern.UseVisualStyleBackColor = true;
            this.btnSpeichern.Click += new EventHandler(this.btnSpeichern_Click);
            // 
            // btnAbbrechen
            // 
            this.btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnAbbrechen.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.btnAbbrechen.Location = new Point(334, 133);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new Size(103, 24);
            this.btnAbbrechen.TabIndex = 6;
            this.btnAbbrechen.Text = "";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            this.btnAbbrechen.Click += new EventHandler(this.btnAbbrechen_Click);
            // 
            // lblNichtAbbuchenVon
            // 
            this.lblNichtAbbuchenVon.AutoSize = true;
            this.lblNichtAbbuchenVon.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblNichtAbbuchenVon.ImeMode = ImeMode.NoControl;
            this.lblNichtAbbuchenVon.Location = new Point(10, 11);
            this.lblNichtAbbuchenVon.Margin = new Padding(3, 4, 3, 3);
            this.lblNichtAbbuchenVon.Name = "lblNichtAbbuchenVon";
            this.lblNichtAbbuchenVon.Size = new Size(177, 14);
            this.lblNichtAbbuchenVon.TabIndex = 0;
            this.lblNichtAbbuchenVon.Text = "";
            // 
            // lblBis
            // 
            this.lblBis.AutoSize = true;
            this.lblBis.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.lblBis.ImeMode = ImeMode.NoControl;
            this.lblBis.Location = new Point(302, 11);
            this.lblBis.Margin = new Padding(3, 4, 3, 3);
            this.lblBis.Name = "lblBis";
            this.lblBis.Size = new Size(24, 14);
            this.lblBis.TabIndex = 2;
            this.lblBis.Text = "";
            // 
            // dtpNichtAbbuchenBis
            // 
            this.dtpNichtAbbuchenBis.CalendarSize = new Size(290, 320);
            this.dtpNichtAbbuchenBis.Format = DateTimePickerFormat.Short;
            this.dtpNichtAbbuchenBis.Location = new Point(331, 7);
            this.dtpNichtAbbuchenBis.Name = "dtpNichtAbbuchenBis";
            this.dtpNichtAbbuchenBis.NullText = "";
            this.dtpNichtAbbuchenBis.Size = new Size(106, 18);
            this.dtpNichtAbbuchenBis.TabIndex = 3;
            this.dtpNichtAbbuchenBis.TabStop = false;
            this.dtpNichtAbbuchenBis.Value = new DateTime(0L);
            // 
            // dtpNichtAbbuchenVon
            // 
            this.dtpNichtAbbuchenVon.CalendarSize = new Size(290, 320);
            this.dtpNichtAbbuchenVon.Format = DateTimePickerFormat.Short;
            this.dtpNichtAbbuchenVon.Location = new Point(193, 7);
            this.dtpNichtAbbuchenVon.Name = "dtpNichtAbbuchenVon";
            this.dtpNichtAbbuchenVon.NullText = "";
            this.dtpNichtAbbuchenVon.Size = new Size(106, 18);
            this.dtpNichtAbbuchenVon.TabIndex = 1;
            this.dtpNichtAbbuchenVon.TabStop = false;
            this.dtpNichtAbbuchenVon.Value = new DateTime(0L);
            // 
            // frmGasAbrechnungsinfo
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(444, 168);
            this.ControlBox = false;
            this.Controls.Add(this.dtpNichtAbbuchenBis);
            this.Controls.Add(this.dtpNichtAbbuchenVon);
            this.Controls.Add(this.cbAbbuchungstag);
            this.Controls.Add(this.lblAbbuchungstag);
            this.Controls.Add(this.btnSpeichern);
            this.Controls.Add(this.btnAbbrechen);
            this.Controls.Add(this.lblNichtAbbuchenVon);
            this.Controls.Add(this.lblBis);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmGasAbrechnungsinfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.FrmGasAbrechnungsinfo_Load);
            ((ISupportInitialize)this.dtpNichtAbbuchenBis).EndInit();
            ((ISupportInitialize)this.dtpNichtAbbuchenVon).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
