/*
 * Shows, in a read-only grid, the access log entries for all contract penalty records passed to
 * the constructor. On load it asks the repository for the logs of their IDs in one call and binds
 * the result, or reports that there are none and closes. Escape closes the form with
 * DialogResult.Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using lanneno.Data.Entities.DSGVO;
using lanneno.Data.Repositories.DSGVO;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.Grid;

namespace Verwaltung.Formulare.DSGVO.DatenschutzCenter
{
    public class ZugriffslogForm : Form
    {
        #region Private Fields

        /// <summary>
        /// Only their IDs are used, to query the logs.
        /// </summary>
        private readonly List<DatenschutzVertragsstrafe> _vertragsstrafen;

        private IContainer components;
        private LannenoRadGridView RadGridView;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ZugriffslogForm(List<DatenschutzVertragsstrafe> vertragsstrafen)
        {
            InitializeComponent();
            _vertragsstrafen = vertragsstrafen;
        }

        #endregion

        #region Events

        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            GetZugriffslog();
        }

        private void ZugriffslogForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape)
            {
                return;
            }

            // Setting DialogResult closes a modal form; KeyPreview lets the form see the key
            // before the grid does.
            DialogResult = DialogResult.Cancel;
        }

        #endregion

        #region Methods

        private void GetZugriffslog()
        {
            // Lade die Zugriffslogs aller gegebenen Vertragsstrafen
            var zugriffslogs = DatenschutzVertragsstrafeZugriffslogRepository.Current.Get(_vertragsstrafen.Select(v => v.VertragsstrafeID).ToList());
            // An empty result shows a message and closes the form during Load instead of showing
            // an empty grid.
            if (zugriffslogs.Any())
            {
                RadGridView.DataSource = zugriffslogs;
            }
            else
            {
                MessageBoxLanneno.ShowExclamationMessage(@"Es gibt keine Zugriffe für den Vertrag!");
                Cursor.Current = Cursors.WaitCursor;
                Close();
            }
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
        /// The grid allows filtering and multi-select but no adding, editing, deleting or clipboard
        /// copy.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var tableViewDefinition = new TableViewDefinition();
            RadGridView = new LannenoRadGridView(components);
            ((ISupportInitialize)RadGridView).BeginInit();
            ((ISupportInitialize)RadGridView.MasterTemplate).BeginInit();
            SuspendLayout();
            //
            // RadGridView
            //
            RadGridView.AutoLayout = false;
            RadGridView.Dock = DockStyle.Fill;
            RadGridView.IDColumnName = null;
            RadGridView.Location = new Point(0, 0);
            RadGridView.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            RadGridView.MasterTemplate.AllowAddNewRow = false;
            RadGridView.MasterTemplate.AllowDeleteRow = false;
            RadGridView.MasterTemplate.AllowEditRow = false;
            RadGridView.MasterTemplate.AllowRowResize = false;
            RadGridView.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            RadGridView.MasterTemplate.EnableFiltering = true;
            RadGridView.MasterTemplate.EnableGrouping = false;
            RadGridView.MasterTemplate.MultiSelect = true;
            RadGridView.MasterTemplate.ViewDefinition = tableViewDefinition;
            RadGridView.Name = "RadGridView";
            RadGridView.ReadOnly = true;
            RadGridView.ShowAssignedColumnsOnly = false;
            RadGridView.Size = new Size(952, 594);
            RadGridView.TabIndex = 3;
            RadGridView.TitleText = "Zugriffslog";
            //
            // ZugriffslogForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(952, 594);
            Controls.Add(RadGridView);
            KeyPreview = true;
            Name = "ZugriffslogForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Zugriffslog";
            Load += Form_Load;
            KeyDown += ZugriffslogForm_KeyDown;
            ((ISupportInitialize)RadGridView.MasterTemplate).EndInit();
            ((ISupportInitialize)RadGridView).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
