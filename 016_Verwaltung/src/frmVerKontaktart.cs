using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item miVerKontaktarten. No file of the source holds this form: it lists the contact
    /// types as the orphan frmKontaktart reads them (its SQL) and opens frmKontaktart on a double-click or
    /// "Bearbeiten", as the other overview windows do.
    /// </summary>
    public class frmVerKontaktart : Form
    {
        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem menBearbeiten;
        private ToolStripMenuItem menAktualisieren;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdKontaktarten;

        public frmVerKontaktart()
        {
            InitializeComponent();
        }

        private void frmVerKontaktart_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadData();
        }

        private void menBearbeiten_Click(object sender, EventArgs e) => OpenEditForm();

        private void menAktualisieren_Click(object sender, EventArgs e) => LoadData();

        private void grdKontaktarten_CellDoubleClick(object sender, GridViewCellEventArgs e) => OpenEditForm();

        private void OpenEditForm()
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var form = new frmKontaktart())
            {
                form.ShowDialog(this);
            }
            LoadData();
        }

        private void LoadData()
        {
            grdKontaktarten.DataSource = lanneno.SQL.SqlAccessor.GetDataTable.Invoke("SELECT sysKe.Bezeichnung as Anzeige , sysKe.ID_Art as ID " +
                                                                                     "FROM eWMS.SystemKatalog.KE_KontaktArt sysKe");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            menuStrip = new MenuStrip();
            menBearbeiten = new ToolStripMenuItem { Name = "menBearbeiten", Text = "Bearbeiten" };
            menAktualisieren = new ToolStripMenuItem { Name = "menAktualisieren", Text = "Aktualisieren" };
            grdKontaktarten = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            SuspendLayout();
            menuStrip.Items.AddRange(new ToolStripItem[] { menBearbeiten, menAktualisieren });
            menuStrip.Name = "menuStrip";
            menBearbeiten.Click += menBearbeiten_Click;
            menAktualisieren.Click += menAktualisieren_Click;
            grdKontaktarten.Name = "grdKontaktarten";
            grdKontaktarten.Dock = DockStyle.Fill;
            grdKontaktarten.ReadOnly = true;
            grdKontaktarten.AllowAddNewRow = false;
            grdKontaktarten.CellDoubleClick += grdKontaktarten_CellDoubleClick;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(420, 360);
            Controls.Add(grdKontaktarten);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            Name = "frmVerKontaktart";
            Text = "Kontaktarten";
            Load += frmVerKontaktart_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
