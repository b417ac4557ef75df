/*
 * Shows a dialog with three tabs (Preis, Kategorie, Versicherung), each holding one overview
 * control. A control's Init runs when its tab becomes selected: on Load for the Preis tab, and
 * again on every later tab switch, so a revisited tab is initialised anew. The close button and
 * Escape both end the dialog with Cancel.
 */
using System;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration
{
    public class RisikoKonfigurationUebersichtForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Telerik.WinControls.UI.RadButton btnClose;
        private KategorieRisikoKonfigurationUebersichtControl kategorieRisikoKonfigurationUebersichtControl;
        private PreisRisikoKonfigurationUebersichtControl preisRisikoKonfigurationUebersichtControl;
        private Telerik.WinControls.UI.RadPageView rpvlMain;
        private Telerik.WinControls.UI.RadPageViewPage rppPreisRisikoKonfiguration;
        private Telerik.WinControls.UI.RadPageViewPage rppKategorieRisikoKonfiguration;
        private Telerik.WinControls.UI.RadPageViewPage rppVersicherungRisikoKonfiguration;
        private VersicherungRisikoKonfigurationUebersichtControl versicherungRisikoKonfigurationUebersichtControl;

        public RisikoKonfigurationUebersichtForm()
        {
            InitializeComponent();
        }

        private void RisikoKonfigurationUebersichtForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Selecting the Preis tab explicitly makes the first Init below target the price
            // control.
            rpvlMain.SelectedPage = rppPreisRisikoKonfiguration;
            InitialisierungsMethodenausfuehrung();
        }

        private void RisikoKonfigurationUebersichtForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so this also sees Escape pressed inside child controls. Setting
            // DialogResult closes a modally shown form.
            if(e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void rpvlMain_SelectedPageChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            InitialisierungsMethodenausfuehrung();
        }

        /// <summary>
        /// Calls Init only on the control of the currently selected page. Any other page is
        /// ignored.
        /// </summary>
        private void InitialisierungsMethodenausfuehrung()
        {
            if(rpvlMain.SelectedPage == rppPreisRisikoKonfiguration)
            {
                preisRisikoKonfigurationUebersichtControl.Init();
            }
            else if(rpvlMain.SelectedPage == rppKategorieRisikoKonfiguration)
            {
                kategorieRisikoKonfigurationUebersichtControl.Init();
            }
            else if(rpvlMain.SelectedPage == rppVersicherungRisikoKonfiguration)
            {
                versicherungRisikoKonfigurationUebersichtControl.Init();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components may stay null, hence the check.
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout are matched by EndInit and ResumeLayout at the end, so
        /// layout runs once after every control is configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnClose = new Telerik.WinControls.UI.RadButton();
            this.kategorieRisikoKonfigurationUebersichtControl = new KategorieRisikoKonfigurationUebersichtControl();
            this.preisRisikoKonfigurationUebersichtControl = new PreisRisikoKonfigurationUebersichtControl();
            this.rpvlMain = new Telerik.WinControls.UI.RadPageView();
            this.rppPreisRisikoKonfiguration = new Telerik.WinControls.UI.RadPageViewPage();
            this.rppKategorieRisikoKonfiguration = new Telerik.WinControls.UI.RadPageViewPage();
            this.rppVersicherungRisikoKonfiguration = new Telerik.WinControls.UI.RadPageViewPage();
            this.versicherungRisikoKonfigurationUebersichtControl = new VersicherungRisikoKonfigurationUebersichtControl();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpvlMain)).BeginInit();
            this.rpvlMain.SuspendLayout();
            this.rppPreisRisikoKonfiguration.SuspendLayout();
            this.rppKategorieRisikoKonfiguration.SuspendLayout();
            this.rppVersicherungRisikoKonfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(1554, 678);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(110, 32);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Schließen";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // kategorieRisikoKonfigurationUebersichtControl
            // 
            this.kategorieRisikoKonfigurationUebersichtControl.BackColor = System.Drawing.SystemColors.Window;
            this.kategorieRisikoKonfigurationUebersichtControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kategorieRisikoKonfigurationUebersichtControl.Location = new System.Drawing.Point(0, 0);
            this.kategorieRisikoKonfigurationUebersichtControl.Name = "kategorieRisikoKonfigurationUebersichtControl";
            this.kategorieRisikoKonfigurationUebersichtControl.Size = new System.Drawing.Size(1596, 628);
            this.kategorieRisikoKonfigurationUebersichtControl.TabIndex = 0;
            // 
            // preisRisikoKonfigurationUebersichtControl
            // 
            this.preisRisikoKonfigurationUebersichtControl.BackColor = System.Drawing.SystemColors.Window;
            this.preisRisikoKonfigurationUebersichtControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.preisRisikoKonfigurationUebersichtControl.Location = new System.Drawing.Point(0, 0);
            this.preisRisikoKonfigurationUebersichtControl.Name = "preisRisikoKonfigurationUebersichtControl";
            this.preisRisikoKonfigurationUebersichtControl.Size = new System.Drawing.Size(1631, 612);
            this.preisRisikoKonfigurationUebersichtControl.TabIndex = 0;
            // 
            // rpvlMain
            // 
            this.rpvlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rpvlMain.Controls.Add(this.rppPreisRisikoKonfiguration);
            this.rpvlMain.Controls.Add(this.rppKategorieRisikoKonfiguration);
            this.rpvlMain.Controls.Add(this.rppVersicherungRisikoKonfiguration);
            this.rpvlMain.Location = new System.Drawing.Point(12, 12);
            this.rpvlMain.Name = "rpvlMain";
            this.rpvlMain.SelectedPage = this.rppPreisRisikoKonfiguration;
            this.rpvlMain.Size = new System.Drawing.Size(1652, 660);
            this.rpvlMain.TabIndex = 8;
            this.rpvlMain.SelectedPageChanged += new System.EventHandler(this.rpvlMain_SelectedPageChanged);
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.rpvlMain.GetChildAt(0))).StripButtons = ((Telerik.WinControls.UI.StripViewButtons)(-1));
            // 
            // rppPreisRisikoKonfiguration
            // 
            this.rppPreisRisikoKonfiguration.Controls.Add(this.preisRisikoKonfigurationUebersichtControl);
            this.rppPreisRisikoKonfiguration.ItemSize = new System.Drawing.SizeF(72F, 28F);
            this.rppPreisRisikoKonfiguration.Location = new System.Drawing.Point(10, 37);
            this.rppPreisRisikoKonfiguration.Name = "rppPreisRisikoKonfiguration";
            this.rppPreisRisikoKonfiguration.Size = new System.Drawing.Size(1631, 612);
            this.rppPreisRisikoKonfiguration.Text = "Preis";
            // 
            // rppKategorieRisikoKonfiguration
            // 
            this.rppKategorieRisikoKonfiguration.Controls.Add(this.kategorieRisikoKonfigurationUebersichtControl);
            this.rppKategorieRisikoKonfiguration.ItemSize = new System.Drawing.SizeF(97F, 28F);
            this.rppKategorieRisikoKonfiguration.Location = new System.Drawing.Point(10, 37);
            this.rppKategorieRisikoKonfiguration.Name = "rppKategorieRisikoKonfiguration";
            this.rppKategorieRisikoKonfiguration.Size = new System.Drawing.Size(1596, 628);
            this.rppKategorieRisikoKonfiguration.Text = "Kategorie";
            // 
            // rppVersicherungRisikoKonfiguration
            // 
            this.rppVersicherungRisikoKonfiguration.Controls.Add(this.versicherungRisikoKonfigurationUebersichtControl);
            this.rppVersicherungRisikoKonfiguration.ItemSize = new System.Drawing.SizeF(114F, 28F);
            this.rppVersicherungRisikoKonfiguration.Location = new System.Drawing.Point(10, 37);
            this.rppVersicherungRisikoKonfiguration.Name = "rppVersicherungRisikoKonfiguration";
            this.rppVersicherungRisikoKonfiguration.Size = new System.Drawing.Size(1631, 612);
            this.rppVersicherungRisikoKonfiguration.Text = "Versicherung";
            // 
            // versicherungRisikoKonfigurationUebersichtControl
            // 
            this.versicherungRisikoKonfigurationUebersichtControl.BackColor = System.Drawing.SystemColors.Window;
            this.versicherungRisikoKonfigurationUebersichtControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.versicherungRisikoKonfigurationUebersichtControl.Location = new System.Drawing.Point(0, 0);
            this.versicherungRisikoKonfigurationUebersichtControl.Name = "versicherungRisikoKonfigurationUebersichtControl";
            this.versicherungRisikoKonfigurationUebersichtControl.Size = new System.Drawing.Size(1631, 612);
            this.versicherungRisikoKonfigurationUebersichtControl.TabIndex = 0;
            // 
            // RisikoKonfigurationUebersichtForm
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1676, 722);
            this.Controls.Add(this.rpvlMain);
            this.Controls.Add(this.btnClose);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(600, 390);
            this.Name = "RisikoKonfigurationUebersichtForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Risiko-Preise und Risiko-Aktivitäten";
            this.Load += new System.EventHandler(this.RisikoKonfigurationUebersichtForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RisikoKonfigurationUebersichtForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpvlMain)).EndInit();
            this.rpvlMain.ResumeLayout(false);
            this.rppPreisRisikoKonfiguration.ResumeLayout(false);
            this.rppKategorieRisikoKonfiguration.ResumeLayout(false);
            this.rppVersicherungRisikoKonfiguration.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
