using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using lanneno.enums;
using Telerik.WinControls.UI;
using Verwaltung.Formulare;
using Vertriebsregion = lanneno.Data.Entities.Vertriebsregion.Vertriebsregion;

namespace Verwaltung
{
    /// <summary>
    /// Opened by frmMain's menu item tsmVertriebsregionen. No file of the source holds this form: it lists the sales
    /// regions (VertriebsregionRepository) and opens the orphan frmVertriebsregionBearbeiten to add or change one, as
    /// the other overview windows do.
    /// </summary>
    public class frmVertriebsregion : Form
    {
        private IContainer components;
        private MenuStrip menuStrip;
        private ToolStripMenuItem menNeu;
        private ToolStripMenuItem menBearbeiten;
        private ToolStripMenuItem menAktualisieren;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grdVertriebsregionen;

        /// <summary>
        /// Reading and editing rights from the user's roles; frmMain sets them before showing the form.
        /// </summary>
        public VertriebsregionRechte Rights { get; set; }

        public frmVertriebsregion()
        {
            InitializeComponent();
        }

        private void frmVertriebsregion_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadData();
            SetButtons();
        }

        private void menNeu_Click(object sender, EventArgs e) => OpenEditForm(null);

        private void menBearbeiten_Click(object sender, EventArgs e) => OpenEditForm(GetSelected());

        private void menAktualisieren_Click(object sender, EventArgs e) => LoadData();

        private void grdVertriebsregionen_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            if (Rights.HasFlag(VertriebsregionRechte.ChangeVertriebsregion) && GetSelected() != null)
                OpenEditForm(GetSelected());
        }

        private void grdVertriebsregionen_SelectionChanged(object sender, EventArgs e) => SetButtons();

        private Vertriebsregion GetSelected() => grdVertriebsregionen.CurrentRow?.DataBoundItem as Vertriebsregion;

        private void OpenEditForm(Vertriebsregion vertriebsregion)
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var form = new frmVertriebsregionBearbeiten(vertriebsregion))
            {
                form.ShowDialog(this);
            }
            LoadData();
            SetButtons();
        }

        /// <summary>
        /// Reloads the regions and keeps the selected one current.
        /// </summary>
        private void LoadData()
        {
            int? id = GetSelected()?.ID;
            grdVertriebsregionen.DataSource = lanneno.Data.Repositories.Vertriebsregion.VertriebsregionRepository.Current.Get();
            var row = grdVertriebsregionen.Rows.FirstOrDefault(r => (r.DataBoundItem as Vertriebsregion)?.ID == id);
            if (row != null)
                grdVertriebsregionen.CurrentRow = row;
        }

        private void SetButtons()
        {
            bool aendern = Rights.HasFlag(VertriebsregionRechte.ChangeVertriebsregion);
            menNeu.Enabled = aendern;
            menBearbeiten.Enabled = aendern && GetSelected() != null;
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
            menNeu = new ToolStripMenuItem { Name = "menNeu", Text = "Neu" };
            menBearbeiten = new ToolStripMenuItem { Name = "menBearbeiten", Text = "Bearbeiten" };
            menAktualisieren = new ToolStripMenuItem { Name = "menAktualisieren", Text = "Aktualisieren" };
            grdVertriebsregionen = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            SuspendLayout();
            menuStrip.Items.AddRange(new ToolStripItem[] { menNeu, menBearbeiten, menAktualisieren });
            menuStrip.Name = "menuStrip";
            menNeu.Click += menNeu_Click;
            menBearbeiten.Click += menBearbeiten_Click;
            menAktualisieren.Click += menAktualisieren_Click;
            grdVertriebsregionen.Name = "grdVertriebsregionen";
            grdVertriebsregionen.Dock = DockStyle.Fill;
            grdVertriebsregionen.ReadOnly = true;
            grdVertriebsregionen.AllowAddNewRow = false;
            grdVertriebsregionen.CellDoubleClick += grdVertriebsregionen_CellDoubleClick;
            grdVertriebsregionen.SelectionChanged += grdVertriebsregionen_SelectionChanged;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(760, 420);
            Controls.Add(grdVertriebsregionen);
            Controls.Add(menuStrip);
            MainMenuStrip = menuStrip;
            Name = "frmVertriebsregion";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Vertriebsregionen";
            Load += frmVertriebsregion_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
