using System.ComponentModel;
using System.Windows.Forms;
using Verwaltung.Formulare.Geschaeftspartner.Controls;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmGeschäftspartner. No file of the source holds this form: it shows the orphan
    /// partner overview GeschaeftspartnerGeschaeftspartnerUebersichtControl (all partners; a double-click opens
    /// GeschaeftspartnerEditForm), as the other overview windows do; the list is read again when a partner was saved
    /// (GlobalEvents.GeschaeftspartnerAktualisieren).
    /// </summary>
    public class GeschaeftspartnerUebersichtForm : Form
    {
        private IContainer components;
        private GeschaeftspartnerGeschaeftspartnerUebersichtControl geschaeftspartnerUebersicht;

        public GeschaeftspartnerUebersichtForm()
        {
            InitializeComponent();
        }

        private void GeschaeftspartnerUebersichtForm_Load(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            geschaeftspartnerUebersicht.Init();
            lanneno.Events.GlobalEvents.GeschaeftspartnerAktualisieren += GlobalEvents_GeschaeftspartnerAktualisieren;
        }

        private void GlobalEvents_GeschaeftspartnerAktualisieren(object sender, System.EventArgs e)
        {
            geschaeftspartnerUebersicht.Init();
        }

        protected override void Dispose(bool disposing)
        {
            lanneno.Events.GlobalEvents.GeschaeftspartnerAktualisieren -= GlobalEvents_GeschaeftspartnerAktualisieren;
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            geschaeftspartnerUebersicht = new GeschaeftspartnerGeschaeftspartnerUebersichtControl();
            SuspendLayout();
            geschaeftspartnerUebersicht.Name = "geschaeftspartnerUebersicht";
            geschaeftspartnerUebersicht.Dock = DockStyle.Fill;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 500);
            Controls.Add(geschaeftspartnerUebersicht);
            Name = "GeschaeftspartnerUebersichtForm";
            Text = "Geschäftspartner";
            Load += GeschaeftspartnerUebersichtForm_Load;
            ResumeLayout(false);
        }
    }
}
