/*
 * Shows one stored contact email in a fixed-size, read-only dialog. The constructor loads the
 * email record and its contact using the same id. The Load event then fills the controls. An
 * embedded browser shows the body when it counts as HTML, and a multiline text box shows it
 * otherwise. The close button returns Cancel and also answers the Escape key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Verwaltung.Clients.Kontakt;
using lanneno.Data.Entities.Kontakt;
using lanneno.Data.Repositories.Kontakt;
using lanneno.Manager.Kontakte;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare;

public class frmKontaktEmailDetails : System.Windows.Forms.Form
{
    private readonly KontaktEmail kontaktEmail;

    private readonly KontaktClient kontaktClient;

    private readonly lanneno.Data.Entities.Kontakt.Kontakt kontakt;

    private IContainer components;

    private RadLabel lblAbsender;

    private RadLabel lblEmpfaenger;

    private RadLabel lblCC;

    private RadLabel lblBCC;

    private RadLabel lblGesendetAm;

    private RadLabel lblBetreff;

    private RadLabel lblText;

    private RadLabel lblAnhaenge;

    private RadTextBox txtAbsender;

    private RadTextBox txtEmpfaenger;

    private RadTextBox txtCC;

    private RadTextBox txtBCC;

    private RadTextBox txtGesendetAm;

    private RadTextBox txtBetreff;

    private RadTextBox txtAnhaenge;

    private RadButton btnSchliessen;

    private RadTextBoxControl txtBody;

    private WebBrowser webBrowserBody;

    public frmKontaktEmailDetails(long idKontakt)
    {
        Verwaltung.ObfuscatorRuntime.Initialize();
        InitializeComponent();
        kontaktClient = new KontaktClient();
        // FillControls reads both the email and the contact, so both lookups must be done before
        // the Load event fires.
        kontaktEmail = KontaktEmailRepository.Current.GetKontaktEmail(idKontakt);
        kontakt = kontaktClient.GetKontakt(idKontakt);
    }

    private void frmKontaktEmailDetails_Load(object? sender, EventArgs? e)
    {
        Cursor.Current = Cursors.WaitCursor;
        FillControls();
    }

    private void FillControls()
    {
        // The HTML check uses both the body text and the contact's AngelegtVon value. Its result
        // decides which body control is filled and shown.
        bool flag = KontaktHelper.KontaktIsHTMLKontakt(kontaktEmail.Body, kontakt.AngelegtVon);
        if (flag)
        {
            webBrowserBody.DocumentText = KontaktHelper.GetHtmlTextForKontakt(kontaktEmail.Body);
        }
        else
        {
            ((Control)txtBody).Text = kontaktEmail.Body;
        }
        // Both body controls sit at (14,176) with size 755x334, so switching Visible swaps one for
        // the other in the same area.
        webBrowserBody.Visible = flag;
        ((Control)txtBody).Visible = !flag;
        ((Control)txtAbsender).Text = kontaktEmail.Absenderadresse;
        ((Control)txtEmpfaenger).Text = kontaktEmail.Empfängeradressen;
        ((Control)txtGesendetAm).Text = kontaktEmail.GesendetAm.ToString();
        ((Control)txtCC).Text = kontaktEmail.CC;
        ((Control)txtBCC).Text = kontaktEmail.BCC;
        ((Control)txtBetreff).Text = kontaktEmail.Betreff;
        ((Control)txtAnhaenge).Text = kontaktEmail.Anhänge;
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
    /// Every text field is set read-only here. Each Telerik control's property setup is wrapped in
    /// BeginInit/EndInit.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(frmKontaktEmailDetails));
        lblAbsender = new RadLabel();
        lblEmpfaenger = new RadLabel();
        lblCC = new RadLabel();
        lblBCC = new RadLabel();
        lblGesendetAm = new RadLabel();
        lblBetreff = new RadLabel();
        lblText = new RadLabel();
        lblAnhaenge = new RadLabel();
        txtAbsender = new RadTextBox();
        txtEmpfaenger = new RadTextBox();
        txtCC = new RadTextBox();
        txtBCC = new RadTextBox();
        txtGesendetAm = new RadTextBox();
        txtBetreff = new RadTextBox();
        txtAnhaenge = new RadTextBox();
        btnSchliessen = new RadButton();
        txtBody = new RadTextBoxControl();
        webBrowserBody = new WebBrowser();
        ((ISupportInitialize)lblAbsender).BeginInit();
        ((ISupportInitialize)lblEmpfaenger).BeginInit();
        ((ISupportInitialize)lblCC).BeginInit();
        ((ISupportInitialize)lblBCC).BeginInit();
        ((ISupportInitialize)lblGesendetAm).BeginInit();
        ((ISupportInitialize)lblBetreff).BeginInit();
        ((ISupportInitialize)lblText).BeginInit();
        ((ISupportInitialize)lblAnhaenge).BeginInit();
        ((ISupportInitialize)txtAbsender).BeginInit();
        ((ISupportInitialize)txtEmpfaenger).BeginInit();
        ((ISupportInitialize)txtCC).BeginInit();
        ((ISupportInitialize)txtBCC).BeginInit();
        ((ISupportInitialize)txtGesendetAm).BeginInit();
        ((ISupportInitialize)txtBetreff).BeginInit();
        ((ISupportInitialize)txtAnhaenge).BeginInit();
        ((ISupportInitialize)btnSchliessen).BeginInit();
        ((ISupportInitialize)txtBody).BeginInit();
        SuspendLayout();
        ((Control)lblAbsender).Location = new System.Drawing.Point(14, 9);
        ((Control)lblAbsender).Name = HiddenStrings.HiddenText.Get(unchecked(2094382130 + 1232118235) ^ -967894473);
        ((Control)lblAbsender).Size = new System.Drawing.Size(92, 18);
        ((Control)lblAbsender).TabIndex = 0;
        ((Control)lblAbsender).Text = HiddenStrings.HiddenText.Get(-607679885 ^ -607203819);
        ((Control)lblEmpfaenger).Location = new System.Drawing.Point(274, 9);
        ((Control)lblEmpfaenger).Name = HiddenStrings.HiddenText.Get(-1243378169 ^ -1242903921);
        ((Control)lblEmpfaenger).Size = new System.Drawing.Size(105, 18);
        ((Control)lblEmpfaenger).TabIndex = 1;
        ((Control)lblEmpfaenger).Text = HiddenStrings.HiddenText.Get(-422431661 - 113715548 ^ -536719793);
        ((Control)lblCC).Location = new System.Drawing.Point(274, 57);
        ((Control)lblCC).Name = HiddenStrings.HiddenText.Get(-384709833 ^ -384266263);
        ((Control)lblCC).Size = new System.Drawing.Size(20, 18);
        ((Control)lblCC).TabIndex = 2;
        ((Control)lblCC).Text = HiddenStrings.HiddenText.Get(967810959 << 4 ^ -1695445762);
        ((Control)lblBCC).Location = new System.Drawing.Point(534, 57);
        ((Control)lblBCC).Name = HiddenStrings.HiddenText.Get(-1849448828 ^ -1848974732);
        ((Control)lblBCC).Size = new System.Drawing.Size(27, 18);
        ((Control)lblBCC).TabIndex = 3;
        ((Control)lblBCC).Text = HiddenStrings.HiddenText.Get(-1557102546 ^ -1556756042);
        ((Control)lblGesendetAm).Location = new System.Drawing.Point(14, 57);
        ((Control)lblGesendetAm).Name = HiddenStrings.HiddenText.Get(-1537909838 + -181464569 ^ -1718802243);
        ((Control)lblGesendetAm).Size = new System.Drawing.Size(72, 18);
        ((Control)lblGesendetAm).TabIndex = 4;
        ((Control)lblGesendetAm).Text = HiddenStrings.HiddenText.Get(~-326355389 ^ 326798490);
        ((Control)lblBetreff).Location = new System.Drawing.Point(14, 106);
        ((Control)lblBetreff).Name = HiddenStrings.HiddenText.Get(-1865452101 ^ -1866059525);
        ((Control)lblBetreff).Size = new System.Drawing.Size(39, 18);
        ((Control)lblBetreff).TabIndex = 5;
        ((Control)lblBetreff).Text = HiddenStrings.HiddenText.Get(14434470 ^ 13941474);
        ((Control)lblText).Location = new System.Drawing.Point(14, 156);
        ((Control)lblText).Name = HiddenStrings.HiddenText.Get(721580012 >> 2 ^ 181001895);
        ((Control)lblText).Size = new System.Drawing.Size(31, 18);
        ((Control)lblText).TabIndex = 6;
        ((Control)lblText).Text = HiddenStrings.HiddenText.Get(unchecked(-(-568817187)) ^ 569258833);
        ((Control)lblAnhaenge).Location = new System.Drawing.Point(14, 523);
        ((Control)lblAnhaenge).Name = HiddenStrings.HiddenText.Get(-384709833 ^ -384250057);
        ((Control)lblAnhaenge).Size = new System.Drawing.Size(51, 18);
        ((Control)lblAnhaenge).TabIndex = 7;
        ((Control)lblAnhaenge).Text = HiddenStrings.HiddenText.Get(2042886799 ^ 2043335451);
        ((Control)txtAbsender).Location = new System.Drawing.Point(14, 29);
        ((Control)txtAbsender).Name = HiddenStrings.HiddenText.Get(1992399969 ^ 1992874271);
        ((RadTextBoxBase)txtAbsender).ReadOnly = true;
        ((Control)txtAbsender).Size = new System.Drawing.Size(237, 20);
        ((Control)txtAbsender).TabIndex = 8;
        ((Control)txtEmpfaenger).Location = new System.Drawing.Point(274, 29);
        ((Control)txtEmpfaenger).Name = HiddenStrings.HiddenText.Get(721580012 >> 2 ^ 181001813);
        ((RadTextBoxBase)txtEmpfaenger).ReadOnly = true;
        ((Control)txtEmpfaenger).Size = new System.Drawing.Size(495, 20);
        ((Control)txtEmpfaenger).TabIndex = 9;
        ((Control)txtCC).Location = new System.Drawing.Point(274, 77);
        ((Control)txtCC).Name = HiddenStrings.HiddenText.Get(2088647615 ^ 2088179227);
        ((RadTextBoxBase)txtCC).ReadOnly = true;
        ((Control)txtCC).Size = new System.Drawing.Size(237, 20);
        ((Control)txtCC).TabIndex = 10;
        ((Control)txtBCC).Location = new System.Drawing.Point(534, 77);
        ((Control)txtBCC).Name = HiddenStrings.HiddenText.Get(~103432711 ^ -102985662);
        ((RadTextBoxBase)txtBCC).ReadOnly = true;
        ((Control)txtBCC).Size = new System.Drawing.Size(235, 20);
        ((Control)txtBCC).TabIndex = 11;
        ((Control)txtGesendetAm).Location = new System.Drawing.Point(14, 77);
        ((Control)txtGesendetAm).Name = HiddenStrings.HiddenText.Get(~-1309064381 ^ 1309669726);
        ((RadTextBoxBase)txtGesendetAm).ReadOnly = true;
        ((Control)txtGesendetAm).Size = new System.Drawing.Size(237, 20);
        ((Control)txtGesendetAm).TabIndex = 12;
        ((Control)txtBetreff).Location = new System.Drawing.Point(14, 126);
        ((Control)txtBetreff).Name = HiddenStrings.HiddenText.Get(~1975732551 ^ -1976198294);
        ((RadTextBoxBase)txtBetreff).ReadOnly = true;
        ((Control)txtBetreff).Size = new System.Drawing.Size(755, 20);
        ((Control)txtBetreff).TabIndex = 13;
        ((Control)txtAnhaenge).Location = new System.Drawing.Point(14, 543);
        ((Control)txtAnhaenge).Name = HiddenStrings.HiddenText.Get(1617237723 ^ 1617711315);
        ((RadTextBoxBase)txtAnhaenge).ReadOnly = true;
        ((Control)txtAnhaenge).Size = new System.Drawing.Size(755, 20);
        ((Control)txtAnhaenge).TabIndex = 14;
        btnSchliessen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        ((Control)btnSchliessen).Location = new System.Drawing.Point(669, 586);
        ((Control)btnSchliessen).Name = HiddenStrings.HiddenText.Get(999572213 ^ 999677305);
        ((Control)btnSchliessen).Size = new System.Drawing.Size(100, 32);
        ((Control)btnSchliessen).TabIndex = 15;
        ((RadButton)btnSchliessen).Text = HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960715584);
        ((RadTextBoxControl)txtBody).AcceptsReturn = true;
        ((RadTextBoxControl)txtBody).AcceptsTab = true;
        ((Control)txtBody).Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        ((RadTextBoxControl)txtBody).IsReadOnly = true;
        ((Control)txtBody).Location = new System.Drawing.Point(14, 176);
        ((RadTextBoxControl)txtBody).Multiline = true;
        ((Control)txtBody).Name = HiddenStrings.HiddenText.Get(~1975732551 ^ -1976176496);
        ((Control)txtBody).Size = new System.Drawing.Size(755, 334);
        ((Control)txtBody).TabIndex = 16;
        webBrowserBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        webBrowserBody.Location = new System.Drawing.Point(14, 176);
        webBrowserBody.MinimumSize = new System.Drawing.Size(20, 20);
        webBrowserBody.Name = HiddenStrings.HiddenText.Get(unchecked(-1147584280 - -72898055) ^ -1074212691);
        webBrowserBody.Size = new System.Drawing.Size(755, 334);
        webBrowserBody.TabIndex = 17;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.White;
        this.CancelButton = btnSchliessen;
        this.ClientSize = new System.Drawing.Size(785, 633);
        this.Controls.Add(webBrowserBody);
        this.Controls.Add(txtBody);
        this.Controls.Add(btnSchliessen);
        this.Controls.Add(txtAnhaenge);
        this.Controls.Add(txtBetreff);
        this.Controls.Add(txtGesendetAm);
        this.Controls.Add(txtBCC);
        this.Controls.Add(txtCC);
        this.Controls.Add(txtEmpfaenger);
        this.Controls.Add(txtAbsender);
        this.Controls.Add(lblAnhaenge);
        this.Controls.Add(lblText);
        this.Controls.Add(lblBetreff);
        this.Controls.Add(lblGesendetAm);
        this.Controls.Add(lblBCC);
        this.Controls.Add(lblCC);
        this.Controls.Add(lblEmpfaenger);
        this.Controls.Add(lblAbsender);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        ((Form)this).Icon = (System.Drawing.Icon)resources.GetObject(HiddenStrings.HiddenText.Get(unchecked(1632438737 - -1701779645) ^ -960623946));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        ((Control)this).Name = HiddenStrings.HiddenText.Get(~1975732551 ^ -1976176414);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        ((Control)this).Text = HiddenStrings.HiddenText.Get(-1557102546 ^ -1556494684);
        this.Load += frmKontaktEmailDetails_Load;
        ((ISupportInitialize)lblAbsender).EndInit();
        ((ISupportInitialize)lblEmpfaenger).EndInit();
        ((ISupportInitialize)lblCC).EndInit();
        ((ISupportInitialize)lblBCC).EndInit();
        ((ISupportInitialize)lblGesendetAm).EndInit();
        ((ISupportInitialize)lblBetreff).EndInit();
        ((ISupportInitialize)lblText).EndInit();
        ((ISupportInitialize)lblAnhaenge).EndInit();
        ((ISupportInitialize)txtAbsender).EndInit();
        ((ISupportInitialize)txtEmpfaenger).EndInit();
        ((ISupportInitialize)txtCC).EndInit();
        ((ISupportInitialize)txtBCC).EndInit();
        ((ISupportInitialize)txtGesendetAm).EndInit();
        ((ISupportInitialize)txtBetreff).EndInit();
        ((ISupportInitialize)txtAnhaenge).EndInit();
        ((ISupportInitialize)btnSchliessen).EndInit();
        ((ISupportInitialize)txtBody).EndInit();
        ResumeLayout(performLayout: false);
        PerformLayout();
    }
}
