/*
 * Edits a set of per-company flags, an exclusion date and a customer category in a modal dialog,
 * and saves them back through the customer API. The caller must call InitForm with the company ID
 * before the form loads, because the Load handler fills the controls from the snapshot InitForm
 * reads. On OK the current company record is fetched fresh, the control values are copied onto it
 * and it is updated. Only then is a change text built against the original snapshot, and the
 * change events are raised. A separate button opens a delivery-point selection followed by an
 * e-mail notification dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.AS.Views;
using lanneno.Extensions;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Workflows;
using ErrorOr;
using Lanneno.Api.Model.Models.Firma;
using lanneno.UI.Forms.Controls;
using lanneno.Manager;
using Microsoft.Extensions.Logging;
using Verwaltung.Classes;
using Verwaltung.Clients.Kunde;
using Verwaltung.Formulare.Allgemein;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    public class frmFirmaExtra : Form
    {
        /// <summary>
        /// Raised after a successful save, carrying the company ID in EventArgsFirmaChanged.
        /// </summary>
        public event FirmaChangedEventHandler FirmaChanged;

        /// <summary>
        /// Raised after a successful save with the EventArgs of the OK click. It fires before
        /// FirmaChanged.
        /// </summary>
        public event ChangedEventhandler Changed;

        /// <summary>
        /// ChangedEventhandler.
        /// </summary>
        /// <param name="sender">Sender des Ereignisses.</param>
        /// <param name="e">Ereignisargumente.</param>
        public delegate void ChangedEventhandler(object sender, EventArgs e);

        /// <summary>
        /// Company ID as passed to InitForm. It is kept as a string and converted with ToLong for
        /// each API call.
        /// </summary>
        private string _strFirmaID;
        private clsFirmaExtra _objFirmaExtra;
        /// <summary>
        /// Snapshot taken in InitForm. It supplies the initial control values and is the baseline
        /// ProtokollAenderungen compares against; saving does not refresh it.
        /// </summary>
        private clsFirmaExtra.struFirmaExtra _udtFirmaExtra;
        private readonly RollenManager _rollenManager = new();
        private static readonly ILogger Logger = lanneno.ServiceFactory.LoggerFactory.CreateLogger<frmFirmaExtra>();
        /// <summary>
        /// Reads and writes the company record in WriteData. Loading for display goes through
        /// clsFirmaExtra instead.
        /// </summary>
        private readonly KundeClient _kundeClient = new();
        /// <summary>
        /// Supplies the customer category list for the drop-down.
        /// </summary>
        private readonly KundeManager _kundeManager;

        private IContainer components;
        private CheckBox cCBAPStrom;
        private CheckBox cCBBPGas;
        private CheckBox cCBBPStrom;
        private CheckBox cCBAPGas;
        private CheckBox cBKeineVPMarhn2;
        private CheckBox cBKeineVPMarhn1;
        private CheckBox cBKeineVPRechMahnRA;
        private CheckBox cBKeineVPAbschlag;
        private CheckBox cBKeineVPRechnung;
        private CheckBox cBOriginalBeitritt;
        private RadButton butCancel;
        private RadButton butOK;
        private RadGroupBox grpFreigabeVP;
        private RadLabel lblFreigabeVP;
        private RadGroupBox grpFreigabeBP;
        private RadLabel lblFreigabeBP;
        private RadGroupBox grpFreigabeAP;
        private RadLabel lblKeinLeistungsentgeltBis;
        private LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker DPKeinLeistungsentgeltBis;
        private RadLabel lblFreigabeAP;
        private RadButton butAbnahmestellen;
        private RadGroupBox grpOriginalbeitritt;
        private RadLabel lblOriginalbeitritt;
        private CheckBox cBKeineBPKoopStrom;
        private CheckBox cBKeineBPKoopGas;
        private RadLabel lblKundenkategorie;
        private LannenoRadDropDownList cbKundenkategorie;
        private Telerik.WinControls.Themes.DesertTheme desertTheme;

        public frmFirmaExtra()
        {
            InitializeComponent();
            _kundeManager = new KundeManager();
        }

        /// <summary>
        /// Fills the controls first, then applies role-based enabling. Both steps rely on InitForm
        /// having already run.
        /// </summary>
        private void FrmFirmaExtra_Load(object sender, EventArgs e)
        {
            ZeigeDaten();
            Berechtigungen();
        }

        private void ButCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ButOK_Click(object sender, EventArgs e)
        {
            WriteData(e);
        }

        /// <summary>
        /// The same list instance goes to the selection form and, after OK, to the e-mail form.
        /// Whatever the first form leaves in it is what the second receives. Cancelling the
        /// selection skips the e-mail dialog.
        /// </summary>
        private void ButAbnahmestellen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var abnahmestellen = new List<AbnahmestellenView>();
            using (var frmAbnst = new AbnahmestellenForm(abnahmestellen, _strFirmaID.ToLong(), new List<enumProduct> { enumProduct.Strom, enumProduct.Gas, enumProduct.Waerme }))
            {
                frmAbnst.ShowDialog();
                if (frmAbnst.DialogResult == DialogResult.OK)
                {
                    using var frm = new frmEmailBenachrichtigungErfassen(abnahmestellen);
                    frm.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// Must run before the form is shown. Without it _udtFirmaExtra stays a default struct and
        /// _strFirmaID stays null.
        /// </summary>
        public void InitForm(string pstrFirmaID)
        {
            _strFirmaID = pstrFirmaID;
            _objFirmaExtra = new clsFirmaExtra();
            _udtFirmaExtra = new clsFirmaExtra.struFirmaExtra(_objFirmaExtra.FirmaExtra(_strFirmaID));
        }

        /// <summary>
        /// Copies the snapshot into the controls and binds the category list, preselecting the
        /// stored category ID.
        /// </summary>
        private void ZeigeDaten()
        {
            // For a Gemeinschaft customer both AP boxes show checked whatever is stored. If the
            // stored KeineStromAP is false and the box is left checked, ProtokollAenderungen
            // reports "KeineStromAP: False" and the save writes true.
            bool isGemeinschaft = _udtFirmaExtra.Kundentyp == (int)Enums.Kundentyptext.Gemeinschaft;
            cCBAPStrom.Checked = _udtFirmaExtra.KeineStromAP | isGemeinschaft;
            cCBAPGas.Checked = _udtFirmaExtra.KeineGasAP | isGemeinschaft;
            cCBBPStrom.Checked = _udtFirmaExtra.KeineStromBP;
            cCBBPGas.Checked = _udtFirmaExtra.KeineGasBP;
            cBKeineBPKoopStrom.Checked = _udtFirmaExtra.KeineStromBPKoop;
            cBKeineBPKoopGas.Checked = _udtFirmaExtra.KeineGasBPKoop;
            cBKeineVPMarhn1.Checked = _udtFirmaExtra.KeineVPRechMahn1;
            cBKeineVPMarhn2.Checked = _udtFirmaExtra.KeineVPRechMahn2;
            cBKeineVPAbschlag.Checked = _udtFirmaExtra.KeineVPAbschlag;
            cBKeineVPRechnung.Checked = _udtFirmaExtra.KeineVPRechnung;
            cBKeineVPRechMahnRA.Checked = _udtFirmaExtra.KeineVPRechMahnRA;
            cBOriginalBeitritt.Checked = _udtFirmaExtra.Originalbeitritt;
            DPKeinLeistungsentgeltBis.NullableValue = _udtFirmaExtra.KeinLeistungsentgeltBis;

            IEnumerable<Lanneno.Api.Model.Models.Kunden.Kundenkategorie> kundenkategorien = _kundeManager.GetKundenkategorie(null);
            cbKundenkategorie.DataSource = kundenkategorien;
            cbKundenkategorie.DisplayMember = nameof(Lanneno.Api.Model.Models.Kunden.Kundenkategorie.Bezeichnung);
            cbKundenkategorie.ValueMember = nameof(Lanneno.Api.Model.Models.Kunden.Kundenkategorie.ID);
            cbKundenkategorie.SelectedValue = _udtFirmaExtra.KundenkategorieID;
        }

        /// <summary>
        /// Each group is enabled only with its role. A disabled group also disables its children,
        /// so the date picker inside grpFreigabeAP is editable only when both
        /// FreigabeAPFirmaAendern and KeinLeistungsentgeltBis are granted.
        /// </summary>
        private void Berechtigungen()
        {
            grpFreigabeAP.Enabled = _rollenManager.HatRolle(Rolle.FreigabeAPFirmaAendern);
            grpFreigabeBP.Enabled = _rollenManager.HatRolle(Rolle.FreigabeBPFirmaAendern);
            grpFreigabeVP.Enabled = _rollenManager.HatRolle(Rolle.FreigabeVPFirmaAendern);
            DPKeinLeistungsentgeltBis.Enabled = _rollenManager.HatRolle(Rolle.KeinLeistungsentgeltBis);
            grpOriginalbeitritt.Enabled = _rollenManager.HatRolle(Rolle.Originalbeitritt);
        }

        /// <summary>
        /// Any error from GetFirma or UpdateFirma falls through to the error message and leaves the
        /// form open for another try. Only a successful update closes it.
        /// </summary>
        private void WriteData(EventArgs e)
        {
            var firmaResult = _kundeClient.GetFirma(_strFirmaID.ToLong());
            if (!firmaResult.IsError)
            {
                firmaResult.Value.KeineAP = cCBAPStrom.Checked;
                firmaResult.Value.KeineStromBP = cCBBPStrom.Checked;
                firmaResult.Value.KeineGasBP = cCBBPGas.Checked;
                firmaResult.Value.KeineGasAP = cCBAPGas.Checked;
                firmaResult.Value.KeineVPRechMahn1 = cBKeineVPMarhn1.Checked;
                firmaResult.Value.KeineVPRechMahn2 = cBKeineVPMarhn2.Checked;
                firmaResult.Value.KeineVPAbschlag = cBKeineVPAbschlag.Checked;
                firmaResult.Value.KeineVPRechnung = cBKeineVPRechnung.Checked;
                firmaResult.Value.Originalbeitritt = cBOriginalBeitritt.Checked;
                firmaResult.Value.KeineVPRechMahnRA = cBKeineVPRechMahnRA.Checked;
                firmaResult.Value.KeinLeistungsentgeltBis = DPKeinLeistungsentgeltBis.NullableValue;
                // With no selection the category already on the fetched record is kept rather than
                // cleared.
                if (cbKundenkategorie.SelectedValue != null)
                {
                    firmaResult.Value.KundenkategorieID = (int)cbKundenkategorie.SelectedValue;
                }
                firmaResult.Value.KeineGasBPKoop = cBKeineBPKoopGas.Checked;
                firmaResult.Value.KeineStromBPKoop = cBKeineBPKoopStrom.Checked;

                var updateResult = _kundeClient.UpdateFirma(firmaResult.Value);
                if (!updateResult.IsError)
                {
                    // The change text is built only after the update succeeded, so a failed save
                    // produces no change entry.
                    var strAenderungen = ProtokollAenderungen();
                    if (strAenderungen != "")
                    {
                        var frmLog = new frmLogbucheintrag();
                        frmLog.InitForm(enumKundenlogkategorie.Allgemein, _strFirmaID, strAenderungen, "", "Keine Sperre geändert");
                    }

                    // An exception thrown by an event handler is logged and swallowed, so the form
                    // still closes after a saved update.
                    try
                    {
                        Changed?.Invoke(this, e);
                        FirmaChanged?.Invoke(this, new EventArgsFirmaChanged(_strFirmaID));
                    }
                    catch (System.Exception ex)
                    {
                        Logger.LogError(ex, "Fehler im {0}: {1}", nameof(WriteData), ex.Message);
                    }
                    Close();
                    return;
                }
            }
            MessageBoxLanneno.ShowErrorMessage("Fehler beim Speichern!");
        }

        /// <summary>
        /// Builds one line per flag whose checkbox differs from the snapshot, holding the name and
        /// the old value. If only KeineVPAbschlag went from false to true, the result is
        /// "KeineVPAbschlag: False\n". The date, the category and both Koop flags are not compared,
        /// so changing only those yields an empty string.
        /// </summary>
        private string ProtokollAenderungen()
        {
            string strAenderung = "";

            if (cCBAPStrom.Checked != _udtFirmaExtra.KeineStromAP)
            {
                strAenderung += "KeineStromAP: " + _udtFirmaExtra.KeineStromAP + "\n";
            }
            if (cCBBPStrom.Checked != _udtFirmaExtra.KeineStromBP)
            {
                strAenderung += "KeineStromBP: " + _udtFirmaExtra.KeineStromBP + "\n";
            }
            if (cCBAPGas.Checked != _udtFirmaExtra.KeineGasAP)
            {
                strAenderung += "KeineGasAP: " + _udtFirmaExtra.KeineGasAP + "\n";
            }
            if (cCBBPGas.Checked != _udtFirmaExtra.KeineGasBP)
            {
                strAenderung += "KeineGasBP: " + _udtFirmaExtra.KeineGasBP + "\n";
            }
            if (cBKeineVPMarhn1.Checked != _udtFirmaExtra.KeineVPRechMahn1)
            {
                strAenderung += "KeineVPRechMahnung1: " + _udtFirmaExtra.KeineVPRechMahn1 + "\n";
            }
            if (cBKeineVPMarhn2.Checked != _udtFirmaExtra.KeineVPRechMahn2)
            {
                strAenderung += "KeineVPRechMahnung2: " + _udtFirmaExtra.KeineVPRechMahn2 + "\n";
            }
            if (cBKeineVPAbschlag.Checked != _udtFirmaExtra.KeineVPAbschlag)
            {
                strAenderung += "KeineVPAbschlag: " + _udtFirmaExtra.KeineVPAbschlag + "\n";
            }
            if (cBKeineVPRechnung.Checked != _udtFirmaExtra.KeineVPRechnung)
            {
                strAenderung += "KeineVPRechnung: " + _udtFirmaExtra.KeineVPRechnung + "\n";
            }
            if (cBKeineVPRechMahnRA.Checked != _udtFirmaExtra.KeineVPRechMahnRA)
            {
                strAenderung += "KeineVPRechMahnRA: " + _udtFirmaExtra.KeineVPRechMahnRA + "\n";
            }
            if (cBOriginalBeitritt.Checked != _udtFirmaExtra.Originalbeitritt)
            {
                strAenderung += "Originalbeitritt: " + _udtFirmaExtra.Originalbeitritt + "\n";
            }
            return strAenderung;
        }

        /// <summary>
        /// Disposes the designer container along with the form.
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
        /// Builds the layout. The AP and BP checkboxes sit together in grpFreigabeBP. grpFreigabeAP
        /// holds Originalbeitritt, the date and the category. AcceptButton makes Enter trigger
        /// WriteData. ControlBox is off, so the dialog closes only through OK, Cancel or Escape via
        /// CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            cCBAPStrom = new CheckBox();
            cCBBPGas = new CheckBox();
            cCBBPStrom = new CheckBox();
            cCBAPGas = new CheckBox();
            cBKeineVPRechMahnRA = new CheckBox();
            cBKeineVPAbschlag = new CheckBox();
            cBKeineVPRechnung = new CheckBox();
            cBKeineVPMarhn1 = new CheckBox();
            cBKeineVPMarhn2 = new CheckBox();
            cBOriginalBeitritt = new CheckBox();
            butCancel = new RadButton();
            butOK = new RadButton();
            grpFreigabeVP = new RadGroupBox();
            lblFreigabeVP = new RadLabel();
            grpFreigabeBP = new RadGroupBox();
            cBKeineBPKoopGas = new CheckBox();
            cBKeineBPKoopStrom = new CheckBox();
            lblFreigabeBP = new RadLabel();
            grpFreigabeAP = new RadGroupBox();
            lblKundenkategorie = new RadLabel();
            lblKeinLeistungsentgeltBis = new RadLabel();
            cbKundenkategorie = new LannenoRadDropDownList();
            DPKeinLeistungsentgeltBis = new LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker.LannenoRadDateTimePicker();
            lblFreigabeAP = new RadLabel();
            butAbnahmestellen = new RadButton();
            grpOriginalbeitritt = new RadGroupBox();
            lblOriginalbeitritt = new RadLabel();
            desertTheme = new Telerik.WinControls.Themes.DesertTheme();
            ((ISupportInitialize)butCancel).BeginInit();
            ((ISupportInitialize)butOK).BeginInit();
            ((ISupportInitialize)grpFreigabeVP).BeginInit();
            grpFreigabeVP.SuspendLayout();
            ((ISupportInitialize)lblFreigabeVP).BeginInit();
            ((ISupportInitialize)grpFreigabeBP).BeginInit();
            grpFreigabeBP.SuspendLayout();
            ((ISupportInitialize)lblFreigabeBP).BeginInit();
            ((ISupportInitialize)grpFreigabeAP).BeginInit();
            grpFreigabeAP.SuspendLayout();
            ((ISupportInitialize)lblKundenkategorie).BeginInit();
            ((ISupportInitialize)lblKeinLeistungsentgeltBis).BeginInit();
            ((ISupportInitialize)cbKundenkategorie).BeginInit();
            ((ISupportInitialize)DPKeinLeistungsentgeltBis).BeginInit();
            ((ISupportInitialize)lblFreigabeAP).BeginInit();
            ((ISupportInitialize)butAbnahmestellen).BeginInit();
            ((ISupportInitialize)grpOriginalbeitritt).BeginInit();
            grpOriginalbeitritt.SuspendLayout();
            ((ISupportInitialize)lblOriginalbeitritt).BeginInit();
            SuspendLayout();
            // cCBAPStrom
            cCBAPStrom.AutoSize = true;
            cCBAPStrom.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cCBAPStrom.Location = new Point(5, 24);
            cCBAPStrom.Name = "cCBAPStrom";
            cCBAPStrom.Size = new Size(112, 18);
            cCBAPStrom.TabIndex = 213;
            cCBAPStrom.UseVisualStyleBackColor = true;
            // cCBBPGas
            cCBBPGas.AutoSize = true;
            cCBBPGas.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cCBBPGas.Location = new Point(5, 96);
            cCBBPGas.Name = "cCBBPGas";
            cCBBPGas.Size = new Size(98, 18);
            cCBBPGas.TabIndex = 216;
            cCBBPGas.UseVisualStyleBackColor = true;
            // cCBBPStrom
            cCBBPStrom.AutoSize = true;
            cCBBPStrom.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cCBBPStrom.Location = new Point(5, 48);
            cCBBPStrom.Name = "cCBBPStrom";
            cCBBPStrom.Size = new Size(111, 18);
            cCBBPStrom.TabIndex = 215;
            cCBBPStrom.UseVisualStyleBackColor = true;
            // cCBAPGas
            cCBAPGas.AutoSize = true;
            cCBAPGas.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cCBAPGas.Location = new Point(5, 72);
            cCBAPGas.Name = "cCBAPGas";
            cCBAPGas.Size = new Size(99, 18);
            cCBAPGas.TabIndex = 214;
            cCBAPGas.UseVisualStyleBackColor = true;
            // cBKeineVPRechMahnRA
            cBKeineVPRechMahnRA.AutoSize = true;
            cBKeineVPRechMahnRA.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cBKeineVPRechMahnRA.Location = new Point(5, 120);
            cBKeineVPRechMahnRA.Name = "cBKeineVPRechMahnRA";
            cBKeineVPRechMahnRA.Size = new Size(166, 18);
            cBKeineVPRechMahnRA.TabIndex = 217;
            cBKeineVPRechMahnRA.UseVisualStyleBackColor = true;
            // cBKeineVPAbschlag
            cBKeineVPAbschlag.AutoSize = true;
            cBKeineVPAbschlag.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cBKeineVPAbschlag.Location = new Point(5, 72);
            cBKeineVPAbschlag.Name = "cBKeineVPAbschlag";
            cBKeineVPAbschlag.Size = new Size(104, 18);
            cBKeineVPAbschlag.TabIndex = 216;
            cBKeineVPAbschlag.UseVisualStyleBackColor = true;
            // cBKeineVPRechnung
            cBKeineVPRechnung.AutoSize = true;
            cBKeineVPRechnung.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cBKeineVPRechnung.Location = new Point(5, 96);
            cBKeineVPRechnung.Name = "cBKeineVPRechnung";
            cBKeineVPRechnung.Size = new Size(115, 18);
            cBKeineVPRechnung.TabIndex = 215;
            cBKeineVPRechnung.UseVisualStyleBackColor = true;
            // cBKeineVPMarhn1
            cBKeineVPMarhn1.AutoSize = true;
            cBKeineVPMarhn1.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cBKeineVPMarhn1.Location = new Point(5, 24);
            cBKeineVPMarhn1.Name = "cBKeineVPMarhn1";
            cBKeineVPMarhn1.Size = new Size(154, 18);
            cBKeineVPMarhn1.TabIndex = 214;
            cBKeineVPMarhn1.UseVisualStyleBackColor = true;
            // cBKeineVPMarhn2
            cBKeineVPMarhn2.AutoSize = true;
            cBKeineVPMarhn2.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cBKeineVPMarhn2.Location = new Point(5, 48);
            cBKeineVPMarhn2.Name = "cBKeineVPMarhn2";
            cBKeineVPMarhn2.Size = new Size(154, 18);
            cBKeineVPMarhn2.TabIndex = 213;
            cBKeineVPMarhn2.UseVisualStyleBackColor = true;
            // cBOriginalBeitritt
            cBOriginalBeitritt.AutoSize = true;
            cBOriginalBeitritt.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cBOriginalBeitritt.Location = new Point(5, 24);
            cBOriginalBeitritt.Name = "cBOriginalBeitritt";
            cBOriginalBeitritt.Size = new Size(138, 18);
            cBOriginalBeitritt.TabIndex = 218;
            cBOriginalBeitritt.UseVisualStyleBackColor = true;
            // butCancel
            butCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butCancel.DialogResult = DialogResult.Cancel;
            butCancel.Location = new Point(308, 387);
            butCancel.Name = "butCancel";
            butCancel.Size = new Size(110, 32);
            butCancel.TabIndex = 219;
            butCancel.Click += ButCancel_Click;
            // butOK
            butOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butOK.Location = new Point(192, 387);
            butOK.Name = "butOK";
            butOK.Size = new Size(110, 32);
            butOK.TabIndex = 220;
            butOK.Click += ButOK_Click;
            // grpFreigabeVP
            grpFreigabeVP.AccessibleRole = AccessibleRole.Grouping;
            grpFreigabeVP.Controls.Add(cBKeineVPRechMahnRA);
            grpFreigabeVP.Controls.Add(lblFreigabeVP);
            grpFreigabeVP.Controls.Add(cBKeineVPAbschlag);
            grpFreigabeVP.Controls.Add(cBKeineVPMarhn1);
            grpFreigabeVP.Controls.Add(cBKeineVPRechnung);
            grpFreigabeVP.Controls.Add(cBKeineVPMarhn2);
            grpFreigabeVP.HeaderText = "";
            grpFreigabeVP.Location = new Point(218, 12);
            grpFreigabeVP.Name = "grpFreigabeVP";
            grpFreigabeVP.Size = new Size(200, 177);
            grpFreigabeVP.TabIndex = 221;
            // lblFreigabeVP
            lblFreigabeVP.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold);
            lblFreigabeVP.Location = new Point(5, 2);
            lblFreigabeVP.Name = "lblFreigabeVP";
            lblFreigabeVP.Size = new Size(77, 16);
            lblFreigabeVP.TabIndex = 0;
            // grpFreigabeBP
            grpFreigabeBP.AccessibleRole = AccessibleRole.Grouping;
            grpFreigabeBP.Controls.Add(cBKeineBPKoopGas);
            grpFreigabeBP.Controls.Add(cBKeineBPKoopStrom);
            grpFreigabeBP.Controls.Add(cCBBPGas);
            grpFreigabeBP.Controls.Add(lblFreigabeBP);
            grpFreigabeBP.Controls.Add(cCBBPStrom);
            grpFreigabeBP.Controls.Add(cCBAPStrom);
            grpFreigabeBP.Controls.Add(cCBAPGas);
            grpFreigabeBP.HeaderText = "";
            grpFreigabeBP.Location = new Point(12, 12);
            grpFreigabeBP.Name = "grpFreigabeBP";
            grpFreigabeBP.Size = new Size(200, 177);
            grpFreigabeBP.TabIndex = 222;
            // cBKeineBPKoopGas
            cBKeineBPKoopGas.AutoSize = true;
            cBKeineBPKoopGas.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cBKeineBPKoopGas.Location = new Point(5, 144);
            cBKeineBPKoopGas.Name = "cBKeineBPKoopGas";
            cBKeineBPKoopGas.Size = new Size(176, 18);
            cBKeineBPKoopGas.TabIndex = 218;
            cBKeineBPKoopGas.UseVisualStyleBackColor = true;
            // cBKeineBPKoopStrom
            cBKeineBPKoopStrom.AutoSize = true;
            cBKeineBPKoopStrom.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            cBKeineBPKoopStrom.Location = new Point(5, 120);
            cBKeineBPKoopStrom.Name = "cBKeineBPKoopStrom";
            cBKeineBPKoopStrom.Size = new Size(189, 18);
            cBKeineBPKoopStrom.TabIndex = 217;
            cBKeineBPKoopStrom.UseVisualStyleBackColor = true;
            // lblFreigabeBP
            lblFreigabeBP.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold);
            lblFreigabeBP.Location = new Point(5, 2);
            lblFreigabeBP.Name = "lblFreigabeBP";
            lblFreigabeBP.Size = new Size(71, 16);
            lblFreigabeBP.TabIndex = 0;
            // grpFreigabeAP
            grpFreigabeAP.AccessibleRole = AccessibleRole.Grouping;
            grpFreigabeAP.Controls.Add(lblKundenkategorie);
            grpFreigabeAP.Controls.Add(lblKeinLeistungsentgeltBis);
            grpFreigabeAP.Controls.Add(cbKundenkategorie);
            grpFreigabeAP.Controls.Add(DPKeinLeistungsentgeltBis);
            grpFreigabeAP.Controls.Add(lblFreigabeAP);
            grpFreigabeAP.Controls.Add(cBOriginalBeitritt);
            grpFreigabeAP.HeaderText = "";
            grpFreigabeAP.Location = new Point(12, 195);
            grpFreigabeAP.Name = "grpFreigabeAP";
            grpFreigabeAP.Size = new Size(406, 102);
            grpFreigabeAP.TabIndex = 223;
            // lblKundenkategorie
            lblKundenkategorie.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold);
            lblKundenkategorie.Location = new Point(5, 74);
            lblKundenkategorie.Name = "lblKundenkategorie";
            lblKundenkategorie.Size = new Size(99, 16);
            lblKundenkategorie.TabIndex = 222;
            // lblKeinLeistungsentgeltBis
            lblKeinLeistungsentgeltBis.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold);
            lblKeinLeistungsentgeltBis.Location = new Point(5, 48);
            lblKeinLeistungsentgeltBis.Name = "lblKeinLeistungsentgeltBis";
            lblKeinLeistungsentgeltBis.Size = new Size(228, 16);
            lblKeinLeistungsentgeltBis.TabIndex = 220;
            // cbKundenkategorie
            cbKundenkategorie.DefaultItemsCountInDropDown = 12;
            cbKundenkategorie.DropDownAnimationEnabled = true;
            cbKundenkategorie.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            cbKundenkategorie.Location = new Point(239, 71);
            cbKundenkategorie.Name = "cbKundenkategorie";
            cbKundenkategorie.Required = false;
            cbKundenkategorie.Size = new Size(153, 20);
            cbKundenkategorie.TabIndex = 221;
            // DPKeinLeistungsentgeltBis
            DPKeinLeistungsentgeltBis.Format = DateTimePickerFormat.Short;
            DPKeinLeistungsentgeltBis.Location = new Point(239, 45);
            DPKeinLeistungsentgeltBis.Name = "DPKeinLeistungsentgeltBis";
            DPKeinLeistungsentgeltBis.Size = new Size(153, 20);
            DPKeinLeistungsentgeltBis.TabIndex = 219;
            DPKeinLeistungsentgeltBis.TabStop = false;
            DPKeinLeistungsentgeltBis.Value = new DateTime(0L);
            // lblFreigabeAP
            lblFreigabeAP.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold);
            lblFreigabeAP.Location = new Point(5, 2);
            lblFreigabeAP.Name = "lblFreigabeAP";
            lblFreigabeAP.Size = new Size(60, 16);
            lblFreigabeAP.TabIndex = 0;
            // butAbnahmestellen
            butAbnahmestellen.Location = new Point(5, 24);
            butAbnahmestellen.Name = "butAbnahmestellen";
            butAbnahmestellen.Size = new Size(110, 32);
            butAbnahmestellen.TabIndex = 224;
            butAbnahmestellen.Click += ButAbnahmestellen_Click;
            // grpOriginalbeitritt
            grpOriginalbeitritt.AccessibleRole = AccessibleRole.Grouping;
            grpOriginalbeitritt.Controls.Add(lblOriginalbeitritt);
            grpOriginalbeitritt.Controls.Add(butAbnahmestellen);
            grpOriginalbeitritt.HeaderText = "";
            grpOriginalbeitritt.Location = new Point(13, 304);
            grpOriginalbeitritt.Name = "grpOriginalbeitritt";
            grpOriginalbeitritt.Size = new Size(405, 72);
            grpOriginalbeitritt.TabIndex = 225;
            // lblOriginalbeitritt
            lblOriginalbeitritt.Font = new Font(DefaultFont.FontFamily, 8.25F, FontStyle.Bold);
            lblOriginalbeitritt.Location = new Point(5, 3);
            lblOriginalbeitritt.Name = "lblOriginalbeitritt";
            lblOriginalbeitritt.Size = new Size(67, 16);
            lblOriginalbeitritt.TabIndex = 1;
            // frmFirmaExtra
            AcceptButton = butOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            CancelButton = butCancel;
            ClientSize = new Size(430, 429);
            ControlBox = false;
            Controls.Add(grpOriginalbeitritt);
            Controls.Add(grpFreigabeAP);
            Controls.Add(grpFreigabeBP);
            Controls.Add(grpFreigabeVP);
            Controls.Add(butOK);
            Controls.Add(butCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmFirmaExtra";
            StartPosition = FormStartPosition.CenterScreen;
            Load += FrmFirmaExtra_Load;
            ((ISupportInitialize)butCancel).EndInit();
            ((ISupportInitialize)butOK).EndInit();
            ((ISupportInitialize)grpFreigabeVP).EndInit();
            grpFreigabeVP.ResumeLayout(false);
            grpFreigabeVP.PerformLayout();
            ((ISupportInitialize)lblFreigabeVP).EndInit();
            ((ISupportInitialize)grpFreigabeBP).EndInit();
            grpFreigabeBP.ResumeLayout(false);
            grpFreigabeBP.PerformLayout();
            ((ISupportInitialize)lblFreigabeBP).EndInit();
            ((ISupportInitialize)grpFreigabeAP).EndInit();
            grpFreigabeAP.ResumeLayout(false);
            grpFreigabeAP.PerformLayout();
            ((ISupportInitialize)lblKundenkategorie).EndInit();
            ((ISupportInitialize)lblKeinLeistungsentgeltBis).EndInit();
            ((ISupportInitialize)cbKundenkategorie).EndInit();
            ((ISupportInitialize)DPKeinLeistungsentgeltBis).EndInit();
            ((ISupportInitialize)lblFreigabeAP).EndInit();
            ((ISupportInitialize)butAbnahmestellen).EndInit();
            ((ISupportInitialize)grpOriginalbeitritt).EndInit();
            grpOriginalbeitritt.ResumeLayout(false);
            grpOriginalbeitritt.PerformLayout();
            ((ISupportInitialize)lblOriginalbeitritt).EndInit();
            ResumeLayout(false);
        }
    }
}
