/*
 * Shows contact rows in a read-only, filterable grid and passes the chosen row on to
 * caller-supplied code. The host must set Kontakte before calling ReadData and KontaktForm before
 * Add or Edit, since both delegates are invoked without a null check. ReadData reloads the grid
 * from Kontakte, restores the previously selected contact by ID, then raises SelectedRowChanged.
 * Double-clicking a cell or calling Edit hands the current row's item to KontaktForm; Add hands it
 * null.
 */
using lanneno.Data.Entities.Kontakt;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Verwaltung.Formulare.Kontakte
{
    public partial class KontaktUebersichtControl : UserControl
    {
        public event EventHandler SelectedRowChanged;
        public bool RowIsSelected { get; set; }

        public Func<List<KontaktView>> Kontakte { get; set; }
        public Action<KontaktView> KontaktForm { get; set; }

        private System.ComponentModel.IContainer components = null;
        private LannenoRadGridView gvMain;

        public KontaktUebersichtControl()
        {
            InitializeComponent();
        }

        private void gvMain_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.Edit();
        }

        private void gvMain_SelectionChanged(object sender, EventArgs e)
        {
            // Kept in sync on every grid selection change so callers can enable row-dependent
            // actions without querying the grid.
            this.RowIsSelected = this.gvMain.SelectedRows.Count > 0;
            SelectedRowChanged?.Invoke(sender, e);
        }

        private void gvMain_RowFormatting(object sender, RowFormattingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The cast assumes every bound item is a KontaktView, which holds when the grid is
            // filled by ReadData.
            var row = (KontaktView)e.RowElement.RowInfo.DataBoundItem;

            // Prio is checked first, so a row with Prio 10 stays light green even when its
            // IDKontaktart is also 43.
            if (row.Prio == 10)
            {
                SetColor(e, Color.LightGreen);
                return;
            }

            // Row elements are reused by the grid while scrolling, so colors set locally for one
            // row must be cleared before the element shows a row that does not match.
            ResetRowColor(e);

            if (row.IDKontaktart == 43)
            {
                SetColor(e, Color.Plum);
                return;
            }

            ResetRowColor(e);
        }

        private KontaktView GetCurrentDataBoundItem()
        {
            if (this.gvMain.CurrentRow?.DataBoundItem == null)
            {
                return null;
            }

            return (KontaktView)this.gvMain.CurrentRow.DataBoundItem;
        }

        private void ResetRowColor(RowFormattingEventArgs e)
        {
            // Clearing only Local-level values lets the theme's background, gradient and fill
            // apply again.
            e.RowElement.ResetValue(VisualElement.BackColorProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.GradientStyleProperty, Telerik.WinControls.ValueResetFlags.Local);
            e.RowElement.ResetValue(LightVisualElement.DrawFillProperty, Telerik.WinControls.ValueResetFlags.Local);
        }

        private void SetColor(RowFormattingEventArgs e, Color color)
        {
            // Without DrawFill and a solid gradient, the BackColor would not be painted as one
            // flat color.
            e.RowElement.DrawFill = true;
            e.RowElement.GradientStyle = Telerik.WinControls.GradientStyles.Solid;
            e.RowElement.BackColor = color;
        }

        public void ReadData()
        {
            if (this.IsDisposed)
            {
                return;
            }

            // The ID is captured before the data source is replaced, because rebinding discards
            // the current row.
            long? selectedKontaktID = null;

            if (this.gvMain.SelectedRows.Count > 0)
            {
                selectedKontaktID = this.GetCurrentDataBoundItem().ID;
            }

            this.gvMain.DataSource = this.Kontakte();

            this.gvMain.FastToPopMenuInit();

            if (selectedKontaktID != null)
            {
                // Matches on ID rather than object identity, since Kontakte may return new
                // instances; SingleOrDefault throws if two rows share that ID.
                var currentRow = this.gvMain.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => ((KontaktView)row.DataBoundItem).ID == selectedKontaktID.Value);

                if (currentRow != null)
                {
                    // If the contact no longer exists, the grid keeps whatever current row the
                    // rebinding produced.
                    this.gvMain.CurrentRow = currentRow;
                }
            }

            SelectedRowChanged?.Invoke(EventArgs.Empty, EventArgs.Empty);
        }

        public void Add()
        {
            this.OpenKontaktForm(null);
        }

        public void Edit()
        {
            var kontaktView = this.GetCurrentDataBoundItem();

            if (kontaktView == null)
            {
                MessageBoxLanneno.ShowExclamationMessage(Sprache.Texte.BitteKontaktAuswaehlen);
                return;
            }

            this.OpenKontaktForm(kontaktView);
        }

        private void OpenKontaktForm(KontaktView kontaktView)
        {
            // When there is no current row the lifted comparison is false, so the form still
            // opens, which lets Add work on an empty grid.
            if (this.gvMain.CurrentRow?.Index < 0)
            {
                return;
            }

            KontaktForm(kontaktView);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gvMain = new LannenoRadGridView(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // gvMain
            // 
            this.gvMain.AutoLayout = false;
            this.gvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvMain.HierachyLevel = 0;
            this.gvMain.IDColumnName = null;
            this.gvMain.Location = new System.Drawing.Point(0, 0);
            // 
            // 
            // 
            this.gvMain.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.gvMain.MasterTemplate.AllowAddNewRow = false;
            this.gvMain.MasterTemplate.AllowDeleteRow = false;
            this.gvMain.MasterTemplate.AllowEditRow = false;
            this.gvMain.MasterTemplate.AllowRowResize = false;
            this.gvMain.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disabled;
            this.gvMain.MasterTemplate.EnableFiltering = true;
            this.gvMain.MasterTemplate.EnableGrouping = false;
            this.gvMain.MasterTemplate.MultiSelect = true;
            this.gvMain.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvMain.Name = "gvMain";
            this.gvMain.SelectedTemplate = null;
            this.gvMain.ShowAssignedColumnsOnly = false;
            this.gvMain.Size = new System.Drawing.Size(607, 338);
            this.gvMain.TabIndex = 4;
            this.gvMain.TitleText = "";
            this.gvMain.RowFormatting += new Telerik.WinControls.UI.RowFormattingEventHandler(this.gvMain_RowFormatting);
            this.gvMain.SelectionChanged += new System.EventHandler(this.gvMain_SelectionChanged);
            this.gvMain.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gvMain_CellDoubleClick);
            // 
            // KontaktUebersichtControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.gvMain);
            this.Name = "KontaktUebersichtControl";
            this.Size = new System.Drawing.Size(607, 338);
            ((System.ComponentModel.ISupportInitialize)(this.gvMain.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
