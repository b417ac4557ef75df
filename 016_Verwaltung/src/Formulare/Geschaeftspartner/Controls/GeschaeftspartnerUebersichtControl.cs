/*
 * A generic WinForms user control that lists business partner views in a Telerik grid and offers
 * menu actions to add, edit, refresh, start a risk calculation, reassign assignments and open a
 * credit-check window. Init or Init(request) sets the filter mode, reads role flags, loads the
 * grid and then enables the buttons. SetButtonActivation relies on those role flags, so InitRolle
 * must run before it. _mitFilter and _filterRequest decide whether a refresh uses the paged,
 * filtered query or the full list. Every load keeps the selected row by primary key, and a
 * successful edit or reassignment either reloads the grid or raises a global change event.
 */
using lanneno;
using lanneno.BackgroundTasks;
using lanneno.Data;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Entities.Paging;
using lanneno.Data.Models.Geschaeftspartner;
using lanneno.Data.Repositories.Meldung;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.Events;
using lanneno.Konfiguration;
using lanneno.LaunchExternalApplication;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls.Grid;
using lanneno.User;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Services.ExternalApplicationLaunch;
using Action = System.Action;

namespace Verwaltung.Formulare.Geschaeftspartner.Controls
{
    public class GeschaeftspartnerUebersichtControl<TEntity, TEditForm, TClient, TEntityView> : UserControl
        where TEntity : class, ILannenoGeschaeftspartner, new()
        where TEditForm : Form, new()
        where TClient : IGeschaeftspartnerClient<TEntity, TEntityView>, new()
        where TEntityView : class, IGeschaeftspartnerView, new()
    {
        /// <summary>
        /// Role flags filled by InitRolle and combined with the current selection in
        /// SetButtonActivation; until Init runs they are false, so the actions they gate stay
        /// disabled.
        /// </summary>
        protected bool bearbeitenErlaubt;
        protected bool berechnungStarten;
        protected bool loeschenErlaubt;
        protected bool bonitaetAbfragenErlaubt;
        private readonly ExternApplicationService _externApplicationsService;
        private readonly GeschaeftspartnerControlBezeichnung _bezeichnung;
        /// <summary>
        /// True after Init(request); the refresh button and Edit use it to choose between the
        /// filtered reload and the unfiltered reload or event.
        /// </summary>
        private bool _mitFilter;
        /// <summary>
        /// Filter stored by Init(request) and replayed on each refresh while _mitFilter is true.
        /// </summary>
        private SearchGeschaeftspartnerRequest _filterRequest;
        private readonly RollenManager _rollenManager;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        protected System.Windows.Forms.ToolStripMenuItem AktualisierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hinzuToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem BearbeitenToolStripMenuItem;
        protected lanneno.UI.Forms.Controls.Grid.LannenoRadGridView LannenoRadGridView;
        protected System.Windows.Forms.ToolStripMenuItem LoeschenToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem BerechnungStartenToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem UmhaengenToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem BoniCenterToolStripMenuItem;

        public GeschaeftspartnerUebersichtControl()
        {
            InitializeComponent();
            _rollenManager = new RollenManager();
            // The launch service is given the current message repository; it is used only to open
            // the credit-check window.
            _externApplicationsService = new(MeldungRepository.Current);
        }

        /// <summary>
        /// Virtual so derived controls can supply their own value; Umhaengen compares it with
        /// Abnahmestelle to decide on the extra message and the follow-up calculation.
        /// </summary>
        public virtual GeschaeftspartnerControlBezeichnung Bezeichnung => _bezeichnung;

        private void hinzuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cursor.Current stays in effect only until the message loop runs again, so each
            // handler sets it right before its blocking work.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Edit(new TEntity());
        }

        private void bearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Edit(LannenoRadGridView.GetSelectedEntityOfType<TEntity>());
        }

        private void loeschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Loeschen();
        }

        private void AktualisierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Repeats whichever query the last Init used, so a filtered view stays filtered after
            // a refresh.
            if (_mitFilter) ReadData(_filterRequest); else ReadData();
        }

        protected virtual void LannenoRadGridView_SelectionChanged(object sender, EventArgs e)
        {
            SetButtonActivation();
        }

        private void LannenoRadGridView_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            Edit(LannenoRadGridView.GetSelectedEntityOfType<TEntity>());
        }

        protected virtual void BerechnungStartenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            BerechnungStarten(LannenoRadGridView.GetSelectedEntitiesOfType<TEntity>().Select(e => e.GeschaeftspartnerID).ToList());
        }

        protected virtual void UmhaengenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Distinct removes duplicate partner IDs when several selected rows belong to the same
            // partner, while the entity list passed alongside keeps every selected row.
            List<int> _geschaeftspartnerIDs = LannenoRadGridView.GetSelectedEntitiesOfType<TEntity>().Select(e => e.GeschaeftspartnerID).Distinct().ToList();
            Umhaengen(_geschaeftspartnerIDs, GetSelectedEntities());
        }

        public void Init()
        {
            _mitFilter = false;
            InitRolle();
            ReadData();
            SetButtonActivation();
        }

        public void Init(SearchGeschaeftspartnerRequest request)
        {
            _mitFilter = true;
            _filterRequest = request;
            InitRolle();
            ReadData(request);
            SetButtonActivation();
        }

        private void InitRolle()
        {
            // Without this role the calculation item is hidden entirely, not just disabled.
            this.berechnungStarten = _rollenManager.HatRolle(Rolle.GeschaeftspartnerKreditrisikoBerechnungBearbeiten);
            this.BerechnungStartenToolStripMenuItem.Visible = this.berechnungStarten;

            this.bearbeitenErlaubt = _rollenManager.HatRolle(Rolle.GeschaeftspartnerBearbeiten);

            // The add item is only enabled here and does not depend on the selection; the delete
            // item's state set here is overwritten by SetButtonActivation.
            this.hinzuToolStripMenuItem.Enabled = this.bearbeitenErlaubt;
            this.LoeschenToolStripMenuItem.Enabled = this.bearbeitenErlaubt;
            this.loeschenErlaubt = _rollenManager.HatRolle(Rolle.GeschaeftspartnerLoeschen);
            this.bonitaetAbfragenErlaubt = _rollenManager.HatRolle(Rolle.BonitaetsinformationenAnfragen);
            this.BoniCenterToolStripMenuItem.Visible = this.bonitaetAbfragenErlaubt;

            // Without the edit role, double-clicking a row opens nothing; removing a handler that
            // is not attached does nothing, so calling Init again is harmless.
            if (!bearbeitenErlaubt) LannenoRadGridView.CellDoubleClick -= LannenoRadGridView_CellDoubleClick;
        }

        public TEntity GetSelectedEntity()
        {
            return LannenoRadGridView.GetSelectedEntityOfType<TEntity>();
        }

        public List<TEntity> GetSelectedEntities()
        {
            return LannenoRadGridView.GetSelectedEntitiesOfType<TEntity>();
        }

        protected virtual List<TEntityView> GetDataSource()
        {
            // A new client is created for every load and not kept between calls.
            TClient client = new TClient();
            return client.Get();
        }

        protected virtual PagingData<TEntityView> GetPartialDataSource(SearchGeschaeftspartnerRequest request)
        {
            TClient client = new TClient();
            return client.GetPartialDataSource(request);
        }

        /// <summary>
        /// Bindet Daten mit Filter
        /// </summary>
        /// <param name="request">Filter</param>
        protected void ReadData(SearchGeschaeftspartnerRequest request)
        {
            long? selectedId = SelektierteIDHolen();
            // Only the Elements page of the paged result is bound; any other paging data in the
            // result is not used here.
            this.LannenoRadGridView.DataSource = GetPartialDataSource(request).Elements;
            SelektiertesElementSetzen(selectedId);
        }

        /// <summary>
        /// Bindet Daten ohne Filter
        /// </summary>
        protected void ReadData()
        {
            long? selectedId = SelektierteIDHolen();
            this.LannenoRadGridView.DataSource = GetDataSource();
            SelektiertesElementSetzen(selectedId);
        }

        /// <summary>
        /// Returns null when no row is selected, so the following rebind then leaves the current
        /// row as the grid chooses.
        /// </summary>
        private long? SelektierteIDHolen()
        {
            long? selectedId = null;
            if (LannenoRadGridView.SelectedRows.Count > 0)
            {
                selectedId = LannenoRadGridView.GetSelectedEntityOfType<TEntity>().IDPrimaryKey;
            }

            return selectedId;
        }

        private void SelektiertesElementSetzen(long? selectedId)
        {
            if (selectedId.HasValue)
            {
                // SingleOrDefault throws if two rows share the same primary key. If the row has
                // gone after the reload, for example because it now falls outside the filter, row
                // is null and the current row is left unchanged.
                GridViewRowInfo row = LannenoRadGridView.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row => row.GetEntityOfType<TEntity>().IDPrimaryKey == selectedId.Value);
                if (row != null)
                {
                    LannenoRadGridView.CurrentRow = row;
                }
            }
        }

        /// <summary>
        /// The edit form is built through its constructor that takes the entity; without such a
        /// public constructor Activator throws. Add passes a new, empty entity, while edit and
        /// double-click pass the selected one.
        /// </summary>
        protected virtual void Edit(TEntity entity)
        {
            var editForm = (TEditForm)Activator.CreateInstance(typeof(TEditForm), new object[] { entity });
            var result = editForm.ShowDialog(this);
            // Set again because showing the modal dialog ran the message loop and reset the
            // cursor.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (result == DialogResult.OK)
            {
                // When filtered, the grid is not reloaded here. Only a change event is raised, and
                // only for LannenoGeschaeftspartner entities.
                if (this._mitFilter)
                {
                    // Bei Filterung nur andere controls aktualisieren
                    if (entity is LannenoGeschaeftspartner)
                    {
                        GlobalEvents.RaiseGeschaeftspartnerAktualisieren(this);
                    }
                }
                else
                {
                    ReadData();
                }
            }
            SetButtonActivation();
        }

        protected virtual void SetButtonActivation()
        {
            // Every selection-dependent action needs at least one selected row plus its role flag,
            // e.g. a selection without the edit role leaves edit, delete and reassign disabled.
            bool hatGeschaeftspartnerAusgewaehlt = LannenoRadGridView.SelectedRows.Count > 0;
            this.BearbeitenToolStripMenuItem.Enabled = hatGeschaeftspartnerAusgewaehlt && bearbeitenErlaubt;
            this.LoeschenToolStripMenuItem.Enabled = hatGeschaeftspartnerAusgewaehlt && bearbeitenErlaubt;
            this.UmhaengenToolStripMenuItem.Enabled = hatGeschaeftspartnerAusgewaehlt && bearbeitenErlaubt;
            this.BoniCenterToolStripMenuItem.Enabled = hatGeschaeftspartnerAusgewaehlt && bonitaetAbfragenErlaubt;
            this.BerechnungStartenToolStripMenuItem.Enabled = hatGeschaeftspartnerAusgewaehlt && berechnungStarten;
        }

        /// <summary>
        /// This base version clears the grid's column filters and reloads through the unfiltered
        /// ReadData even when _mitFilter is true; derived controls can override it.
        /// </summary>
        protected virtual void Loeschen()
        {
            FilterEntfernen();
            ReadData();
            SetButtonActivation();
        }

        public void FilterEntfernen()
        {
            // EndEdit is called before the filters are cleared so that no open cell edit remains
            // when the rows are re-filtered.
            LannenoRadGridView.EndEdit();
            LannenoRadGridView.FilterDescriptors.Clear();
        }

        /// <summary>
        /// The modal dialog runs the calculation for the given IDs and cannot be closed with the X
        /// button. After it closes, the task reports the dialog result together with the error
        /// captured in the dialog's result.
        /// </summary>
        protected void BerechnungStarten(ICollection<int> geschaeftspartnerIDs)
        {
            BerechnungBackgroundTask backgroundBerechnungTask = new BerechnungBackgroundTask(geschaeftspartnerIDs);

            using (var frmRating = new frmBackgroundTask(backgroundBerechnungTask, ableCloseX: false))
            {
                var result = frmRating.ShowDialog(this);
                backgroundBerechnungTask.ShowResult(result, frmRating.Result.Error);
            }
        }

        private void Umhaengen(ICollection<int> geschaeftspartnerIDs, ICollection<TEntity> geschaeftspartner)
        {
            // The IDs come from the distinct selection, so this only fails when no row is
            // selected.
            if (!geschaeftspartnerIDs.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie mindestens einen Geschäftspartner.");
                return;
            }
            // At least one selected entity must be active; e.g. two selected rows that are both
            // inactive stop here with a message.
            if (!geschaeftspartner.Any(z => !z.Inaktiv))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie mindestens einen aktiven Geschäftspartner.");
                return;
            }

            ZuordnungenUmhaengenManager<TEntity, TEntityView, TClient> umhaengenManager = new();
            // Only the first ID is passed as the starting partner. The returned ID is the partner
            // the assignments were moved to.
            var (success, geschaeftspartnerID) = umhaengenManager.UmhaengenFormularOeffnen(geschaeftspartner, Bezeichnung, geschaeftspartnerIDs.First());
            if (success)
            {
                string bezeichnung = "";
                if (Bezeichnung == GeschaeftspartnerControlBezeichnung.Abnahmestelle)
                {
                    bezeichnung = $"Es wurde eine Abfrage der Bonität für den termingeschützten Geschäftspartner angestoßen. Sobald diese abgeschlossen wurde, " +
                        $"wird auf der Übersichtsseite eine Meldung angezeigt.";
                }

                MessageBoxLanneno.ShowInfoMessage("Die Zuordnungen wurden erfolgreich umgehängt. " + bezeichnung);

                // For delivery points the target partner is added to the selected IDs before the
                // calculation, e.g. selected {5, 7} and target 9 start a calculation for {5, 7,
                // 9}. The collection is the List built in the click handler, so Add works here.
                if (Bezeichnung == GeschaeftspartnerControlBezeichnung.Abnahmestelle)
                {
                    // termingeschützter Geschäftspartner
                    geschaeftspartnerIDs.Add(geschaeftspartnerID);
                    BerechnungStarten(geschaeftspartnerIDs);
                }

                // Other controls are notified, but this grid itself is not reloaded here.
                GlobalEvents.RaiseGeschaeftspartnerAktualisieren(this);
            }
        }

        private async void boniCenterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The item is only enabled when a row is selected, so a selected entity is expected
            // here.
            int geschaeftsPartnerID = LannenoRadGridView.GetSelectedEntityOfType<TEntity>().GeschaeftspartnerID;

            if (geschaeftsPartnerID == 0)
            {
                // Ungespeicherte Neuanlage kann nicht in BoniCenter bearbeitet werden
                return;
            }

            // Bonitätsfenster öffnen
            Uri uri = new BoniCenterUrlGenerator(KonfigurationService.Instance.GetLink("BoniCenter"), UserProviderService.Instance).GenerateBoniCenterUrl(geschaeftsPartnerID, "GeschaeftspartnerSet");
            // Awaited inside an async void handler, so an exception from opening the window is
            // raised on the UI thread rather than returned to a caller.
            await _externApplicationsService.BonitaetsfensterOeffnen(uri, $"Überwachung ID: {geschaeftsPartnerID}", this);
        }

        /// <summary>
        /// The grid was created with the components container, so disposing the container also
        /// disposes the grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a menu strip docked above a read-only grid that fills the rest of the
        /// control, with multi-select and column filtering enabled and adding, deleting and editing
        /// rows disabled. Edit starts disabled until SetButtonActivation runs, and the grid's
        /// SelectionChanged and CellDoubleClick events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.hinzuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BearbeitenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LoeschenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AktualisierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BerechnungStartenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.UmhaengenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BoniCenterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LannenoRadGridView = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(this.components);
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView.MasterTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.White;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hinzuToolStripMenuItem,
            this.BearbeitenToolStripMenuItem,
            this.LoeschenToolStripMenuItem,
            this.AktualisierenToolStripMenuItem,
            this.BerechnungStartenToolStripMenuItem,
            this.UmhaengenToolStripMenuItem,
            this.BoniCenterToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "";
            this.menuStrip1.Size = new System.Drawing.Size(649, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "";
            // 
            // hinzuToolStripMenuItem
            // 
            this.hinzuToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.plus_circle_duotone_16;
            this.hinzuToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.hinzuToolStripMenuItem.Name = "";
            this.hinzuToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.hinzuToolStripMenuItem.Text = "";
            this.hinzuToolStripMenuItem.Click += new System.EventHandler(this.hinzuToolStripMenuItem_Click);
            // 
            // BearbeitenToolStripMenuItem
            // 
            this.BearbeitenToolStripMenuItem.Enabled = false;
            this.BearbeitenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.edit_duotone_16;
            this.BearbeitenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.BearbeitenToolStripMenuItem.Name = "";
            this.BearbeitenToolStripMenuItem.Size = new System.Drawing.Size(91, 20);
            this.BearbeitenToolStripMenuItem.Text = "";
            this.BearbeitenToolStripMenuItem.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // LoeschenToolStripMenuItem
            // 
            this.LoeschenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.trash_alt_duotone_16;
            this.LoeschenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.LoeschenToolStripMenuItem.Name = "";
            this.LoeschenToolStripMenuItem.Size = new System.Drawing.Size(79, 20);
            this.LoeschenToolStripMenuItem.Text = "";
            this.LoeschenToolStripMenuItem.Click += new System.EventHandler(this.loeschenToolStripMenuItem_Click);
            // 
            // AktualisierenToolStripMenuItem
            // 
            this.AktualisierenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.sync_duotone_16;
            this.AktualisierenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.AktualisierenToolStripMenuItem.Name = "";
            this.AktualisierenToolStripMenuItem.Size = new System.Drawing.Size(103, 20);
            this.AktualisierenToolStripMenuItem.Text = "";
            this.AktualisierenToolStripMenuItem.Click += new System.EventHandler(this.AktualisierenToolStripMenuItem_Click);
            // 
            // BerechnungStartenToolStripMenuItem
            // 
            this.BerechnungStartenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.external_link_duotone_16;
            this.BerechnungStartenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.BerechnungStartenToolStripMenuItem.Name = "";
            this.BerechnungStartenToolStripMenuItem.Size = new System.Drawing.Size(147, 20);
            this.BerechnungStartenToolStripMenuItem.Text = "";
            this.BerechnungStartenToolStripMenuItem.Click += new System.EventHandler(this.BerechnungStartenToolStripMenuItem_Click);
            // 
            // UmhaengenToolStripMenuItem
            // 
            this.UmhaengenToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.exchange_duotone_16;
            this.UmhaengenToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.UmhaengenToolStripMenuItem.Name = "";
            this.UmhaengenToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.UmhaengenToolStripMenuItem.Text = "";
            this.UmhaengenToolStripMenuItem.Click += new System.EventHandler(this.UmhaengenToolStripMenuItem_Click);
            // 
            // BoniCenterToolStripMenuItem
            // 
            this.BoniCenterToolStripMenuItem.Image = global::Verwaltung.Properties.Resources.coins_duotone_20;
            this.BoniCenterToolStripMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            this.BoniCenterToolStripMenuItem.Name = "";
            this.BoniCenterToolStripMenuItem.Size = new System.Drawing.Size(111, 20);
            this.BoniCenterToolStripMenuItem.Text = "";
            this.BoniCenterToolStripMenuItem.Click += new System.EventHandler(this.boniCenterToolStripMenuItem_Click);
            // 
            // LannenoRadGridView
            // 
            this.LannenoRadGridView.AutoLayout = false;
            this.LannenoRadGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LannenoRadGridView.HierachyLevel = 0;
            this.LannenoRadGridView.IDColumnName = null;
            this.LannenoRadGridView.Location = new System.Drawing.Point(0, 24);
            this.LannenoRadGridView.MasterTemplate.AddNewRowPosition = Telerik.WinControls.UI.SystemRowPosition.Bottom;
            this.LannenoRadGridView.MasterTemplate.AllowAddNewRow = false;
            this.LannenoRadGridView.MasterTemplate.AllowDeleteRow = false;
            this.LannenoRadGridView.MasterTemplate.AllowEditRow = false;
            this.LannenoRadGridView.MasterTemplate.AllowRowResize = false;
            this.LannenoRadGridView.MasterTemplate.ClipboardCopyMode = Telerik.WinControls.UI.GridViewClipboardCopyMode.Disable;
            this.LannenoRadGridView.MasterTemplate.EnableFiltering = true;
            this.LannenoRadGridView.MasterTemplate.EnableGrouping = false;
            this.LannenoRadGridView.MasterTemplate.MultiSelect = true;
            this.LannenoRadGridView.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.LannenoRadGridView.Name = "";
            this.LannenoRadGridView.ReadOnly = true;
            this.LannenoRadGridView.SelectedTemplate = null;
            this.LannenoRadGridView.ShowAssignedColumnsOnly = false;
            this.LannenoRadGridView.Size = new System.Drawing.Size(649, 437);
            this.LannenoRadGridView.TabIndex = 4;
            this.LannenoRadGridView.TitleText = "";
            this.LannenoRadGridView.SelectionChanged += new System.EventHandler(this.LannenoRadGridView_SelectionChanged);
            this.LannenoRadGridView.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.LannenoRadGridView_CellDoubleClick);
            // 
            // GeschaeftspartnerUebersichtControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.LannenoRadGridView);
            this.Controls.Add(this.menuStrip1);
            this.Name = "";
            this.Size = new System.Drawing.Size(649, 461);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LannenoRadGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
