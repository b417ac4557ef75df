/*
 * Shows Strom and Gas energy prices in a tabbed dialog: future prices, monthly prices and Kaution
 * prices, plus a risk configuration control. The user adds, edits and deletes prices in memory,
 * and everything is written back in one go. LoadData fills six lists from repositories and binds
 * each list to its grid; the edit and delete handlers change those lists, rebind the grid and call
 * SetNotSave(true). WriteData passes every list to PreisWorkflow and clears the unsaved flag, and
 * CanClose asks on closing whether unsaved changes should be written, discarded or kept open. Role
 * checks in Berechtigungen run after loading and either disable editing or remove whole pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using lanneno.Data.Entities.Kaution;
using lanneno.Data.Entities.Preise;
using lanneno.Data.Entities.Preise.Interfaces;
using lanneno.Data.Repositories.Kaution;
using lanneno.Data.Repositories.Preise;
using lanneno.Data.Repositories.Preise.BasisRepositories;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.Rollen;
using Telerik.WinControls.UI;
using Verwaltung.Formulare.Risikomanagement.RisikoKonfiguration;
using Verwaltung.Properties;

namespace Verwaltung.Formulare.Preise
{
    /// <summary>
    /// A modal WinForms dialog whose result is OK after a successful save and Cancel when closed
    /// through Abbrechen.
    /// </summary>
    public class EnergiepreiseÜbersichtForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Set when the lists hold changes not yet written; CanClose reads it to decide whether to
        /// ask before closing, and WriteData and LoadData reset it.
        /// </summary>
        private bool m_notSave;
        /// <summary>
        /// While true, SetNotSave ignores every call, so binding data in LoadData cannot mark the
        /// form as changed.
        /// </summary>
        private bool m_UIInitInProgress;
        /// <summary>
        /// Used only in Berechtigungen to look up the current user's roles.
        /// </summary>
        private readonly RollenManager m_RollenManager;
        /// <summary>
        /// These six lists are the working copies the grids show and WriteData persists; edits and
        /// deletes change them in place until saving.
        /// </summary>
        private List<StromFuturePreis>? m_stromFuturePreise;
        private List<GasFuturePreis>? m_gasFuturePreise;
        private List<GasPreis>? m_gasMonatspreise;
        private List<StrompreisVIK>? m_stromMonatspreise;
        private List<KautionPreis>? m_stromKautionspreise;
        private List<KautionPreis>? m_gasKautionspreise;

        /// <summary>
        /// Owns the designer components; the grids are created with it and it is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RadButton abbrechenButton;
        private RadPageView pageView;
        private RadPageViewPage futurePreisePage;
        private RadPageViewPage monatspreisePage;
        private RadGroupBox gasFuturePreiseGroupBox;
        private RadGroupBox stromFuturePreiseGroupBox;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gasFuturePreiseGrid;
        private System.Windows.Forms.MenuStrip gasFuturePreiseMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem gasFuturePreisNeuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gasFuturePreisBearbeitenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gasFuturePreisLoeschenMenuItem;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView stromFuturePreiseGrid;
        private System.Windows.Forms.MenuStrip stromFuturePreiseMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem stromFuturePreisNeuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stromFuturePreisBearbeitenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stromFuturePreisLoeschenMenuItem;
        private RadButton speichernButton;
        private RadGroupBox gasMonatspreiseGroupBox;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gasMonatspreiseGrid;
        private System.Windows.Forms.MenuStrip gasMonatspreiseMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem gasMonatspreisNeuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gasMonatspreisBearbeitenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gasMonatspreisLoeschenMenuItem;
        private RadGroupBox stromMonatspreiseGroupBox;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView stromMonatspreiseGrid;
        private System.Windows.Forms.MenuStrip stromMonatspreiseMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem stromMonatspreisNeuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stromMonatspreisBearbeitenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stromMonatspreisLoeschenMenuItem;
        private RadPageViewPage kautionspreisePage;
        private RadGroupBox gasKautionspreiseGroupBox;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView gasKautionspreiseGrid;
        private System.Windows.Forms.MenuStrip gasKautionspreiseMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem gasKautionspreisNeuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gasKautionspreisBearbeitenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gasKautionspreisLoeschenMenuItem;
        private RadGroupBox stromKautionspreiseGroupBox;
        private lanneno.UI.Forms.Controls.Grid.LannenoRadGridView stromKautionspreiseGrid;
        private System.Windows.Forms.MenuStrip stromKautionspreiseMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem stromKautionspreisNeuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stromKautionspreisBearbeitenMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stromKautionspreisLoeschenMenuItem;
        private RadPageViewPage risikoKonfigurationPage;
        private RadGroupBox risikoKonfigurationGroupBox;
        private PreisRisikoKonfigurationUebersichtControl preisRisikoKonfigurationUebersichtControl;
        private System.Windows.Forms.SplitContainer futurePreiseSplitContainer;
        private System.Windows.Forms.SplitContainer monatspreiseSplitContainer;
        private System.Windows.Forms.SplitContainer kautionspreiseSplitContainer;

        /// <summary>
        /// Only four lists are created here; the two Kautionspreis lists are first assigned in
        /// LoadData, which the Load handler calls.
        /// </summary>
        public EnergiepreiseÜbersichtForm()
        {
            InitializeComponent();
            m_RollenManager = new RollenManager();
            m_stromFuturePreise = new List<StromFuturePreis>();
            m_gasFuturePreise = new List<GasFuturePreis>();
            m_gasMonatspreise = new List<GasPreis>();
            m_stromMonatspreise = new List<StrompreisVIK>();
        }

        /// <summary>
        /// Loads and binds all data before Berechtigungen runs, so pages and handlers are removed
        /// from an already filled form; the menus are refreshed after binding so edit and delete
        /// follow the grids' selection at that point.
        /// </summary>
        private void EnergiepreiseÜbersichtForm_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The first page is selected before Berechtigungen may remove pages.
            pageView.SelectedPage = futurePreisePage;

            LoadData();

            UpdateFuturePreiseMenu();
            UpdateMonatspreiseMenu();
            UpdateKautionspreiseMenu();
            Berechtigungen();
        }

        private void EnergiepreiseÜbersichtForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Closing is cancelled when CanClose returns false, which covers the Cancel answer of
            // the unsaved-changes prompt and a failed WriteData.
            e.Cancel = !CanClose();
        }

        private void SpeichernButton_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // WriteData clears the unsaved flag on success, so the Close below passes CanClose
            // without asking again; on failure the dialog stays open.
            if (WriteData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void AbbrechenButton_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Close still runs through FormClosing, so unsaved changes bring up the prompt before
            // the dialog goes away.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void StromFuturePreisNeu_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // A new entity goes to the same editor as an existing one; EditFuturePreis adds it to
            // the list only if the editor returns OK.
            EditFuturePreis(new StromFuturePreis(), enumProduct.Strom);
        }

        private void StromFuturePreisBearbeiten_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Edits the grid's current row, not every selected row; with several rows selected
            // only the current one opens.
            EditFuturePreis(GetSelectedStromFuturePreis(), enumProduct.Strom);
        }

        private void StromFuturePreisLoeschen_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // The menus are refreshed after deletion so Bearbeiten and Loeschen follow the grid's
            // selection after the rebind.
            DeleteSelectedPreise(stromFuturePreiseGrid, m_stromFuturePreise);
            UpdateFuturePreiseMenu();
        }

        private void GasFuturePreisNeu_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditFuturePreis(new GasFuturePreis(), enumProduct.Gas);
        }

        private void GasFuturePreisBearbeiten_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditFuturePreis(GetSelectedGasFuturePreis(), enumProduct.Gas);
        }

        private void GasFuturePreisLoeschen_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            DeleteSelectedPreise(gasFuturePreiseGrid, m_gasFuturePreise);
            UpdateFuturePreiseMenu();
        }

        private void StromFuturePreiseGrid_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Double-click takes the same path as Bearbeiten; Berechtigungen detaches this handler
            // when the user may not edit prices.
            EditFuturePreis(GetSelectedStromFuturePreis(), enumProduct.Strom);
        }

        private void GasFuturePreiseGrid_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditFuturePreis(GetSelectedGasFuturePreis(), enumProduct.Gas);
        }

        private void StromMonatspreisNeu_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditStromMonatspreis(new StrompreisVIK());
        }

        private void StromMonatspreisBearbeiten_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditStromMonatspreis(GetSelectedStromMonatspreis());
        }

        private void StromMonatspreisLoeschen_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            DeleteSelectedPreise(stromMonatspreiseGrid, m_stromMonatspreise);
            UpdateMonatspreiseMenu();
        }

        private void GasMonatspreisNeu_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditGasMonatspreis(new GasPreis());
        }

        private void GasMonatspreisBearbeiten_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditGasMonatspreis(GetSelectedGasMonatspreis());
        }

        private void GasMonatspreisLoeschen_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            DeleteSelectedPreise(gasMonatspreiseGrid, m_gasMonatspreise);
            UpdateMonatspreiseMenu();
        }

        private void GasMonatspreiseGrid_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditGasMonatspreis(GetSelectedGasMonatspreis());
        }

        private void StromMonatspreiseGrid_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditStromMonatspreis(GetSelectedStromMonatspreis());
        }

        private void StromKautionspreisBearbeiten_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // One grid-driven getter serves both Kaution grids, so the grid passed here must match
            // the product.
            EditKautionspreis(GetSelectedKautionspreis(stromKautionspreiseGrid), enumProduct.Strom);
        }

        private void StromKautionspreiseGrid_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditKautionspreis(GetSelectedKautionspreis(stromKautionspreiseGrid), enumProduct.Strom);
        }

        private void StromKautionspreisLoeschen_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Uses the Kaution-specific delete, which keeps prices the repository still reports as
            // current.
            DeleteSelectedKautionspreise(stromKautionspreiseGrid, m_stromKautionspreise);
            UpdateKautionspreiseMenu();
        }

        private void StromKautionspreisNeu_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // A new entry is not yet in the list, and that is what EditKautionspreis uses to
            // decide whether to close the current price for the same profile.
            EditKautionspreis(new KautionPreis(), enumProduct.Strom);
        }

        private void GasKautionspreiseGrid_CellDoubleClick(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditKautionspreis(GetSelectedKautionspreis(gasKautionspreiseGrid), enumProduct.Gas);
        }

        private void GasKautionspreisNeu_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditKautionspreis(new KautionPreis(), enumProduct.Gas);
        }

        private void GasKautionspreisBearbeiten_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            EditKautionspreis(GetSelectedKautionspreis(gasKautionspreiseGrid), enumProduct.Gas);
        }

        private void GasKautionspreisLoeschen_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            DeleteSelectedKautionspreise(gasKautionspreiseGrid, m_gasKautionspreise);
            UpdateKautionspreiseMenu();
        }

        private void PageView_SelectedPageChanged(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            // Saving is disabled while the risk configuration page is shown, since WriteData does
            // not touch that page's control; any other page turns the button back on.
            if (pageView.SelectedPage == risikoKonfigurationPage)
                speichernButton.Enabled = false;
            else
                speichernButton.Enabled = true;
        }

        private bool ValidateData()
        {
            return true;
        }

        private bool CanClose()
        {
            // Asks only when m_notSave is set; otherwise closing goes ahead.
            if (m_notSave)
            {
                System.Windows.Forms.DialogResult dialogResult = MessageBoxLanneno.ShowQuestionMessage(Resources.EnergiepreiseUebersichtNotSaveMessage, System.Windows.Forms.MessageBoxButtons.YesNoCancel);

                // Yes writes all data and closes only if that succeeds, No closes and drops the
                // in-memory changes, Cancel keeps the form open; any other result throws.
                return (dialogResult switch
                {
                    System.Windows.Forms.DialogResult.Yes => WriteData(),
                    System.Windows.Forms.DialogResult.No => true,
                    System.Windows.Forms.DialogResult.Cancel => false,
                    _ => throw new UnhandledEnumValueException(dialogResult),
                });
            }
            else
            {
                return true;
            }
        }

        private void LoadData()
        {
            // The previous flag value is kept and restored in finally, so a nested call cannot end
            // the guard of an outer one.
            bool uiInitInProgress = m_UIInitInProgress;
            m_UIInitInProgress = true;
            try
            {
                StromFuturePreisRepository stromFuturePreisRepository = new();
                // The Strom future repository is queried through a generic Get and the others
                // through plain Get calls; the Kaution repository is queried once per product,
                // with the enum cast to int.
                m_stromFuturePreise = stromFuturePreisRepository.Get<StromFuturePreis>();

                GasFuturePreisRepository gasFuturePreisRepository = new();
                m_gasFuturePreise = gasFuturePreisRepository.Get();

                m_stromMonatspreise = StrompreisVikRepository.Current.Get();

                m_gasMonatspreise = GasPreisRepository.Current.Get();

                m_stromKautionspreise = KautionPreisRepository.Current.Get((int)enumProduct.Strom);

                m_gasKautionspreise = KautionPreisRepository.Current.Get((int)enumProduct.Gas);

                // Each grid is bound to the list object itself, so the handlers' later Add and
                // Remove calls change the data the grid was loaded from.
                stromFuturePreiseGrid.DataSource = m_stromFuturePreise;
                gasFuturePreiseGrid.DataSource = m_gasFuturePreise;
                stromMonatspreiseGrid.DataSource = m_stromMonatspreise;
                gasMonatspreiseGrid.DataSource = m_gasMonatspreise;
                stromKautionspreiseGrid.DataSource = m_stromKautionspreise;
                gasKautionspreiseGrid.DataSource = m_gasKautionspreise;

                // Init on the risk control also runs inside the guard.
                preisRisikoKonfigurationUebersichtControl.Init();
            }
            finally
            {
                m_UIInitInProgress = uiInitInProgress;
            }
            // Called after the guard is restored, so outside a nested load it takes effect and a
            // fresh load starts with no unsaved changes.
            SetNotSave(false);
        }

        private void Berechtigungen()
        {
            // One role decides editing for all six grids; the view roles further down decide which
            // pages exist.
            bool darfPreiseBearbeiten = m_RollenManager.HatRolle(Rolle.StammdatenEnergiepreiseBearbeiten);

            stromFuturePreiseMenuStrip.Enabled = darfPreiseBearbeiten;
            gasFuturePreiseMenuStrip.Enabled = darfPreiseBearbeiten;
            stromMonatspreiseMenuStrip.Enabled = darfPreiseBearbeiten;
            gasMonatspreiseMenuStrip.Enabled = darfPreiseBearbeiten;
            stromKautionspreiseMenuStrip.Enabled = darfPreiseBearbeiten;
            gasKautionspreiseMenuStrip.Enabled = darfPreiseBearbeiten;
            if (!darfPreiseBearbeiten)
            {
                // Removing the handlers with new delegates works because delegates to the same
                // method and instance compare equal, so the handlers wired in InitializeComponent
                // are detached and a double-click no longer opens an editor.
                stromFuturePreiseGrid.CellDoubleClick -= new GridViewCellEventHandler(StromFuturePreiseGrid_CellDoubleClick);
                gasFuturePreiseGrid.CellDoubleClick -= new GridViewCellEventHandler(GasFuturePreiseGrid_CellDoubleClick);
                stromMonatspreiseGrid.CellDoubleClick -= new GridViewCellEventHandler(StromMonatspreiseGrid_CellDoubleClick);
                gasMonatspreiseGrid.CellDoubleClick -= new GridViewCellEventHandler(GasMonatspreiseGrid_CellDoubleClick);
                stromKautionspreiseGrid.CellDoubleClick -= new GridViewCellEventHandler(StromKautionspreiseGrid_CellDoubleClick);
                gasKautionspreiseGrid.CellDoubleClick -= new GridViewCellEventHandler(GasKautionspreiseGrid_CellDoubleClick);
            }
            // Pages are removed rather than hidden, so a user without the role cannot select them
            // at all.
            if (!m_RollenManager.HatRolle(Rolle.StammdatenEnergiepreiseFuturepreisAnzeigen))
            {
                pageView.Pages.Remove(futurePreisePage);
            }
            if (!m_RollenManager.HatRolle(Rolle.StammdatenEnergiepreiseMonatspreisAnzeigen))
            {
                pageView.Pages.Remove(monatspreisePage);
            }
            if (!m_RollenManager.HatRolle(Rolle.StammdatenEnergiepreiseKautionspreisAnzeigen))
            {
                pageView.Pages.Remove(kautionspreisePage);
            }
            if (!m_RollenManager.HatRolle(Rolle.RisikoKonfigurationAnzeigen))
            {
                pageView.Pages.Remove(risikoKonfigurationPage);
            }
        }

        private void SetNotSave(bool notSave)
        {
            // During LoadData every call is dropped, whether it sets or clears the flag.
            if (m_UIInitInProgress)
            {
                return;
            }

            m_notSave = notSave;
        }

        private bool WriteData()
        {
            if (!ValidateData())
            {
                return false;
            }

            // Every list is handed to PreisWorkflow as a whole in this fixed order: future prices
            // for Strom and Gas, then UpdateSpaText, monthly prices for Gas and Strom, and Kaution
            // prices for Strom and Gas.
            PreisWorkflow.SaveFuturePreise<StromFuturePreisRepository, StromFuturePreis>(m_stromFuturePreise);
            PreisWorkflow.SaveFuturePreise<GasFuturePreisRepository, GasFuturePreis>(m_gasFuturePreise);
            PreisWorkflow.UpdateSpaText();
            PreisWorkflow.SaveGasMonatspreise(m_gasMonatspreise);
            PreisWorkflow.SaveStromMonatspreise(m_stromMonatspreise);
            PreisWorkflow.SaveKautionspreise(m_stromKautionspreise, enumProduct.Strom);
            PreisWorkflow.SaveKautionspreise(m_gasKautionspreise, enumProduct.Gas);
            // Clearing the flag here lets SpeichernButton_Click and CanClose close without a
            // second prompt.
            SetNotSave(false);
            return true;
        }

        /// <summary>
        /// The generic constraint lets one method serve both future types, but the product value,
        /// not TPreis, decides which list and grid are updated, so callers must pass matching
        /// pairs.
        /// </summary>
        private void EditFuturePreis<TPreis>(TPreis preis, enumProduct product) where TPreis : IFuturePreis, new()
        {
            using FuturePreisEditForm<TPreis> editForm = new(preis, product);
            System.Windows.Forms.DialogResult result = editForm.ShowDialog(this);
            // The wait cursor is set again after the modal editor closes, for the rebind that
            // follows.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                switch (product)
                {
                    case enumProduct.Strom:

                        // The grid is detached before the list changes and then bound to a newly
                        // sorted sequence, newest LetzteUpdate first; the list itself keeps its
                        // insertion order.
                        stromFuturePreiseGrid.DataSource = null;
                        // An edited entry is already in the list and was changed in place by the
                        // editor; only an entity that fails Contains is added.
                        if (!m_stromFuturePreise.Contains(preis as StromFuturePreis))
                        {
                            m_stromFuturePreise.Add(preis as StromFuturePreis);
                        }
                        stromFuturePreiseGrid.DataSource = m_stromFuturePreise.OrderByDescending((StromFuturePreis stromPreis) => stromPreis.LetzteUpdate);
                        break;

                    case enumProduct.Gas:

                        gasFuturePreiseGrid.DataSource = null;
                        if (!m_gasFuturePreise.Contains(preis as GasFuturePreis))
                        {
                            m_gasFuturePreise.Add(preis as GasFuturePreis);
                        }
                        gasFuturePreiseGrid.DataSource = m_gasFuturePreise.OrderByDescending((GasFuturePreis gasPreis) => gasPreis.LetzteUpdate);
                        break;

                    default:

                        throw new UnhandledEnumValueException(product);
                }
                // Any OK marks the form as changed, even if the editor left the values as they
                // were.
                SetNotSave(true);
            }
            // The menus are refreshed whatever the dialog result.
            UpdateFuturePreiseMenu();
        }

        private void EditGasMonatspreis(GasPreis preis)
        {
            using MonatspreisGasEditForm editForm = new(preis, m_gasMonatspreise);
            System.Windows.Forms.DialogResult result = editForm.ShowDialog(this);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                gasMonatspreiseGrid.DataSource = null;
                if (!m_gasMonatspreise.Contains(preis))
                {
                    m_gasMonatspreise.Add(preis);
                }
                // Sorted newest first by Jahr, then Monat, then Gebiet; for example, an entry with
                // Monat 3 comes before one with Monat 1 in the same Jahr, and entries for the same
                // month are ordered by Gebiet descending.
                gasMonatspreiseGrid.DataSource = m_gasMonatspreise.OrderByDescending(gas => gas.Jahr).ThenByDescending(gas => gas.Monat).ThenByDescending(gas => gas.Gebiet);
                SetNotSave(true);
            }
            UpdateMonatspreiseMenu();
        }

        private void EditStromMonatspreis(StrompreisVIK preis)
        {
            using MonatspreisStromEditForm editForm = new(preis, m_stromMonatspreise);
            System.Windows.Forms.DialogResult result = editForm.ShowDialog(this);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                stromMonatspreiseGrid.DataSource = null;
                if (!m_stromMonatspreise.Contains(preis))
                {
                    m_stromMonatspreise.Add(preis);
                }
                // Strom monthly prices sort only by Jahr and Monat, with no third key.
                stromMonatspreiseGrid.DataSource = m_stromMonatspreise.OrderByDescending(strom => strom.Jahr).ThenByDescending(strom => strom.Monat);
                SetNotSave(true);
            }
            UpdateMonatspreiseMenu();
        }

        /// <summary>
        /// Like the other editors, this one calls SetNotSave on OK. Entries that changed are
        /// flagged through their own Changed property.
        /// </summary>
        private void EditKautionspreis(KautionPreis preis, enumProduct product)
        {
            using KautionspreisEditForm editForm = new(preis, product);
            System.Windows.Forms.DialogResult result = editForm.ShowDialog(this);
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            if (result == System.Windows.Forms.DialogResult.OK)
            {
                switch (product)
                {
                    case enumProduct.Strom:

                        // Only a new entry, one not yet in the list, triggers the lookup of the
                        // price stored as current for this product and ProfileID; editing an
                        // existing entry leaves the other entries alone.
                        stromKautionspreiseGrid.DataSource = null;
                        if (!m_stromKautionspreise.Contains(preis))
                        {
                            KautionPreis aktuellerPreis = KautionPreisRepository.Current.GetKautionPreis((int)product, preis.ProfileID);
                            if (aktuellerPreis != null)
                            {
                                // Every local entry with that KautionPreisID gets GueltigBis set
                                // to now and Changed set. For example, if the stored current price
                                // has ID 7 for profile 3, adding a new profile-3 price closes
                                // entry 7 in the list and appends the new one.
                                m_stromKautionspreise.Where(p => p.KautionPreisID == aktuellerPreis.KautionPreisID).ToList().ForEach(p =>
                                {
                                    p.GueltigBis = DateTime.Now;
                                    p.Changed = true;
                                });
                            }
                            m_stromKautionspreise.Add(preis);
                        }
                        // Newest GueltigAb first, with ties broken by ProfileID descending.
                        stromKautionspreiseGrid.DataSource = m_stromKautionspreise.OrderByDescending((KautionPreis p) => p.GueltigAb).ThenByDescending((KautionPreis p) => p.ProfileID);
                        break;

                    case enumProduct.Gas:

                        gasKautionspreiseGrid.DataSource = null;
                        if (!m_gasKautionspreise.Contains(preis))
                        {
                            // Same steps as for Strom, run against the Gas list.
                            KautionPreis aktuellerPreis = KautionPreisRepository.Current.GetKautionPreis((int)product, preis.ProfileID);
                            if (aktuellerPreis != null)
                            {
                                m_gasKautionspreise.Where(p => p.KautionPreisID == aktuellerPreis.KautionPreisID).ToList().ForEach(p =>
                                {
                                    p.GueltigBis = DateTime.Now;
                                    p.Changed = true;
                                });
                            }
                            m_gasKautionspreise.Add(preis);
                        }
                        gasKautionspreiseGrid.DataSource = m_gasKautionspreise.OrderByDescending(p => p.GueltigAb).ThenByDescending(p => p.ProfileID);
                        break;

                    default:

                        throw new UnhandledEnumValueException(product);
                }
                SetNotSave(true);
            }
            UpdateKautionspreiseMenu();
        }

        private void DeleteSelectedPreise<T>(RadGridView grid, List<T> preise)
        {
            if (!grid.SelectedRows.Any())
                return;

            // The selected items are copied before the grid is detached, because clearing
            // DataSource drops the grid's rows and with them the selection.
            List<T> selected = grid.SelectedRows.Select(row => (T)row.DataBoundItem).ToList();
            if (MessageBoxLanneno.ShowQuestionMessage(Resources.EnergiepreiseUebersichtDoYouReallyWantToDeletePrices) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                // The grid is unbound while items are removed and then bound back to the plain
                // list, so a sort applied after an edit is not kept.
                grid.DataSource = null;
                foreach (T item in selected)
                {
                    preise.Remove(item);
                }
                grid.DataSource = preise;
                SetNotSave(true);
            }
        }

        private void DeleteSelectedKautionspreise(lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grid, List<KautionPreis> preise)
        {
            // Nothing happens, not even the prompt, when no row is selected.
            if (!grid.SelectedRows.Any())
                return;

            List<KautionPreis> selected = grid.SelectedRows.Select(row => (KautionPreis)row.DataBoundItem).ToList();
            if (MessageBoxLanneno.ShowQuestionMessage(Resources.EnergiepreiseUebersichtDoYouReallyWantToDeletePrices) == System.Windows.Forms.DialogResult.Yes)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                grid.DataSource = null;
                foreach (KautionPreis preis in selected)
                {
                    // Each price the repository still reports as current is kept, with one warning
                    // shown per such price; all other selected prices are removed from the list.
                    if (KautionPreisRepository.Current.IstPreisAktuell(preis))
                    {
                        MessageBoxLanneno.ShowWarningMessage(Resources.EnergiepreiseUebersichtdeleteKautionspreiswarning);
                    }
                    else
                    {
                        preise.Remove(preis);
                    }
                }
                grid.DataSource = preise;
                // The flag is set after confirmation even when every selected price was kept.
                SetNotSave(true);
            }
        }

        private StromFuturePreis? GetSelectedStromFuturePreis()
        {
            // Returns null when the grid has no current row; the cast relies on the grid being
            // bound to StromFuturePreis items.
            return (StromFuturePreis?)stromFuturePreiseGrid.CurrentRow?.DataBoundItem;
        }

        private GasFuturePreis? GetSelectedGasFuturePreis()
        {
            return (GasFuturePreis?)gasFuturePreiseGrid.CurrentRow?.DataBoundItem;
        }

        private GasPreis GetSelectedGasMonatspreis()
        {
            return (GasPreis)gasMonatspreiseGrid.CurrentRow?.DataBoundItem;
        }

        private StrompreisVIK GetSelectedStromMonatspreis()
        {
            return (StrompreisVIK)stromMonatspreiseGrid.CurrentRow?.DataBoundItem;
        }

        /// <summary>
        /// The same getter serves both Kaution grids, returning null when the given grid has no
        /// current row.
        /// </summary>
        private KautionPreis GetSelectedKautionspreis(lanneno.UI.Forms.Controls.Grid.LannenoRadGridView grid)
        {
            return (KautionPreis)grid.CurrentRow?.DataBoundItem;
        }

        /// <summary>
        /// Bearbeiten and Loeschen are enabled per grid only while that grid has at least one
        /// selected row; Neu is not touched here.
        /// </summary>
        private void UpdateFuturePreiseMenu()
        {
            bool stromSelected;
            bool gasSelected;

            stromSelected = stromFuturePreiseGrid.SelectedRows.Count > 0;
            gasSelected = gasFuturePreiseGrid.SelectedRows.Count > 0;

            stromFuturePreisBearbeitenMenuItem.Enabled = stromSelected;
            stromFuturePreisLoeschenMenuItem.Enabled = stromSelected;
            gasFuturePreisBearbeitenMenuItem.Enabled = gasSelected;
            gasFuturePreisLoeschenMenuItem.Enabled = gasSelected;
        }

        /// <summary>
        /// Same rule as UpdateFuturePreiseMenu, applied to the monthly-price grids.
        /// </summary>
        private void UpdateMonatspreiseMenu()
        {
            bool stromSelected;
            bool gasSelected;

            stromSelected = stromMonatspreiseGrid.SelectedRows.Count > 0;
            gasSelected = gasMonatspreiseGrid.SelectedRows.Count > 0;

            stromMonatspreisBearbeitenMenuItem.Enabled = stromSelected;
            stromMonatspreisLoeschenMenuItem.Enabled = stromSelected;
            gasMonatspreisBearbeitenMenuItem.Enabled = gasSelected;
            gasMonatspreisLoeschenMenuItem.Enabled = gasSelected;
        }

        /// <summary>
        /// Same rule as UpdateFuturePreiseMenu, applied to the Kaution grids.
        /// </summary>
        private void UpdateKautionspreiseMenu()
        {
            bool stromSelected;
            bool gasSelected;

            stromSelected = stromKautionspreiseGrid.SelectedRows.Count > 0;
            gasSelected = gasKautionspreiseGrid.SelectedRows.Count > 0;

            stromKautionspreisBearbeitenMenuItem.Enabled = stromSelected;
            stromKautionspreisLoeschenMenuItem.Enabled = stromSelected;
            gasKautionspreisBearbeitenMenuItem.Enabled = gasSelected;
            gasKautionspreisLoeschenMenuItem.Enabled = gasSelected;
        }

        /// <summary>
        /// Disposes the designer container, and with it the grids created on it, before the base
        /// form.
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
        /// Builds the layout: four pages in a page view, the first three split horizontally with
        /// the Strom group above the Gas group. Each group holds a read-only, multi-select,
        /// filterable grid and a menu strip whose edit and delete items start disabled. It also
        /// wires every handler and sets Speichern and Abbrechen as the accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition2 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition3 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition4 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition5 = new TableViewDefinition();
            TableViewDefinition tableViewDefinition6 = new TableViewDefinition();
            abbrechenButton = new RadButton();
            pageView = new RadPageView();
            futurePreisePage = new RadPageViewPage();
            futurePreiseSplitContainer = new System.Windows.Forms.SplitContainer();
            stromFuturePreiseGroupBox = new RadGroupBox();
            stromFuturePreiseGrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            stromFuturePreiseMenuStrip = new System.Windows.Forms.MenuStrip();
            stromFuturePreisNeuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            stromFuturePreisBearbeitenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            stromFuturePreisLoeschenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gasFuturePreiseGroupBox = new RadGroupBox();
            gasFuturePreiseGrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            gasFuturePreiseMenuStrip = new System.Windows.Forms.MenuStrip();
            gasFuturePreisNeuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gasFuturePreisBearbeitenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gasFuturePreisLoeschenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            monatspreisePage = new RadPageViewPage();
            monatspreiseSplitContainer = new System.Windows.Forms.SplitContainer();
            stromMonatspreiseGroupBox = new RadGroupBox();
            stromMonatspreiseGrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            stromMonatspreiseMenuStrip = new System.Windows.Forms.MenuStrip();
            stromMonatspreisNeuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            stromMonatspreisBearbeitenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            stromMonatspreisLoeschenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gasMonatspreiseGroupBox = new RadGroupBox();
            gasMonatspreiseGrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            gasMonatspreiseMenuStrip = new System.Windows.Forms.MenuStrip();
            gasMonatspreisNeuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gasMonatspreisBearbeitenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gasMonatspreisLoeschenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            kautionspreisePage = new RadPageViewPage();
            kautionspreiseSplitContainer = new System.Windows.Forms.SplitContainer();
            stromKautionspreiseGroupBox = new RadGroupBox();
            stromKautionspreiseGrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            stromKautionspreiseMenuStrip = new System.Windows.Forms.MenuStrip();
            stromKautionspreisNeuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            stromKautionspreisBearbeitenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            stromKautionspreisLoeschenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gasKautionspreiseGroupBox = new RadGroupBox();
            gasKautionspreiseGrid = new lanneno.UI.Forms.Controls.Grid.LannenoRadGridView(components);
            gasKautionspreiseMenuStrip = new System.Windows.Forms.MenuStrip();
            gasKautionspreisNeuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gasKautionspreisBearbeitenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gasKautionspreisLoeschenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            risikoKonfigurationPage = new RadPageViewPage();
            risikoKonfigurationGroupBox = new RadGroupBox();
            preisRisikoKonfigurationUebersichtControl = new PreisRisikoKonfigurationUebersichtControl();
            speichernButton = new RadButton();
            ((System.ComponentModel.ISupportInitialize)abbrechenButton).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pageView).BeginInit();
            pageView.SuspendLayout();
            futurePreisePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)futurePreiseSplitContainer).BeginInit();
            futurePreiseSplitContainer.Panel1.SuspendLayout();
            futurePreiseSplitContainer.Panel2.SuspendLayout();
            futurePreiseSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stromFuturePreiseGroupBox).BeginInit();
            stromFuturePreiseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stromFuturePreiseGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stromFuturePreiseGrid.MasterTemplate).BeginInit();
            stromFuturePreiseMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gasFuturePreiseGroupBox).BeginInit();
            gasFuturePreiseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gasFuturePreiseGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gasFuturePreiseGrid.MasterTemplate).BeginInit();
            gasFuturePreiseMenuStrip.SuspendLayout();
            monatspreisePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)monatspreiseSplitContainer).BeginInit();
            monatspreiseSplitContainer.Panel1.SuspendLayout();
            monatspreiseSplitContainer.Panel2.SuspendLayout();
            monatspreiseSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stromMonatspreiseGroupBox).BeginInit();
            stromMonatspreiseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stromMonatspreiseGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stromMonatspreiseGrid.MasterTemplate).BeginInit();
            stromMonatspreiseMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gasMonatspreiseGroupBox).BeginInit();
            gasMonatspreiseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gasMonatspreiseGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gasMonatspreiseGrid.MasterTemplate).BeginInit();
            gasMonatspreiseMenuStrip.SuspendLayout();
            kautionspreisePage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kautionspreiseSplitContainer).BeginInit();
            kautionspreiseSplitContainer.Panel1.SuspendLayout();
            kautionspreiseSplitContainer.Panel2.SuspendLayout();
            kautionspreiseSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stromKautionspreiseGroupBox).BeginInit();
            stromKautionspreiseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stromKautionspreiseGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stromKautionspreiseGrid.MasterTemplate).BeginInit();
            stromKautionspreiseMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gasKautionspreiseGroupBox).BeginInit();
            gasKautionspreiseGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gasKautionspreiseGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gasKautionspreiseGrid.MasterTemplate).BeginInit();
            gasKautionspreiseMenuStrip.SuspendLayout();
            risikoKonfigurationPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)risikoKonfigurationGroupBox).BeginInit();
            risikoKonfigurationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)speichernButton).BeginInit();
            SuspendLayout();
            // 
            // abbrechenButton
            // 
            abbrechenButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            abbrechenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            abbrechenButton.Location = new System.Drawing.Point(832, 573);
            abbrechenButton.Name = "abbrechenButton";
            abbrechenButton.Size = new System.Drawing.Size(90, 32);
            abbrechenButton.TabIndex = 10;
            abbrechenButton.Text = "";
            abbrechenButton.Click += new System.EventHandler(AbbrechenButton_Click);
            // 
            // pageView
            // 
            pageView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pageView.Controls.Add(futurePreisePage);
            pageView.Controls.Add(monatspreisePage);
            pageView.Controls.Add(kautionspreisePage);
            pageView.Controls.Add(risikoKonfigurationPage);
            pageView.Location = new System.Drawing.Point(12, 21);
            pageView.Name = "pageView";
            pageView.SelectedPage = futurePreisePage;
            pageView.Size = new System.Drawing.Size(910, 531);
            pageView.TabIndex = 12;
            pageView.SelectedPageChanged += new System.EventHandler(PageView_SelectedPageChanged);
            ((RadPageViewStripElement)pageView.GetChildAt(0)).StripButtons = StripViewButtons.All;
            ((RadPageViewStripElement)pageView.GetChildAt(0)).ShowItemCloseButton = false;
            // 
            // futurePreisePage
            // 
            futurePreisePage.Controls.Add(futurePreiseSplitContainer);
            futurePreisePage.ItemSize = new System.Drawing.SizeF(72f, 28f);
            futurePreisePage.Location = new System.Drawing.Point(10, 37);
            futurePreisePage.Name = "futurePreisePage";
            futurePreisePage.Size = new System.Drawing.Size(889, 483);
            futurePreisePage.Text = "";
            // 
            // futurePreiseSplitContainer
            // 
            futurePreiseSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            futurePreiseSplitContainer.Location = new System.Drawing.Point(0, 0);
            futurePreiseSplitContainer.Name = "futurePreiseSplitContainer";
            futurePreiseSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            futurePreiseSplitContainer.Panel1.Controls.Add(stromFuturePreiseGroupBox);
            futurePreiseSplitContainer.Panel2.Controls.Add(gasFuturePreiseGroupBox);
            futurePreiseSplitContainer.Size = new System.Drawing.Size(889, 483);
            futurePreiseSplitContainer.SplitterDistance = 241;
            futurePreiseSplitContainer.TabIndex = 2;
            // 
            // stromFuturePreiseGroupBox
            // 
            stromFuturePreiseGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            stromFuturePreiseGroupBox.Controls.Add(stromFuturePreiseGrid);
            stromFuturePreiseGroupBox.Controls.Add(stromFuturePreiseMenuStrip);
            stromFuturePreiseGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            stromFuturePreiseGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
            stromFuturePreiseGroupBox.HeaderText = "";
            stromFuturePreiseGroupBox.Location = new System.Drawing.Point(0, 0);
            stromFuturePreiseGroupBox.Name = "stromFuturePreiseGroupBox";
            stromFuturePreiseGroupBox.Size = new System.Drawing.Size(889, 241);
            stromFuturePreiseGroupBox.TabIndex = 0;
            stromFuturePreiseGroupBox.Text = "";
            // 
            // stromFuturePreiseGrid
            // 
            stromFuturePreiseGrid.AutoLayout = false;
            stromFuturePreiseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            stromFuturePreiseGrid.HierachyLevel = 0;
            stromFuturePreiseGrid.IDColumnName = null;
            stromFuturePreiseGrid.Location = new System.Drawing.Point(2, 42);
            stromFuturePreiseGrid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            stromFuturePreiseGrid.MasterTemplate.AllowAddNewRow = false;
            stromFuturePreiseGrid.MasterTemplate.AllowDeleteRow = false;
            stromFuturePreiseGrid.MasterTemplate.AllowEditRow = false;
            stromFuturePreiseGrid.MasterTemplate.AllowRowResize = false;
            stromFuturePreiseGrid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            stromFuturePreiseGrid.MasterTemplate.EnableFiltering = true;
            stromFuturePreiseGrid.MasterTemplate.EnableGrouping = false;
            stromFuturePreiseGrid.MasterTemplate.MultiSelect = true;
            stromFuturePreiseGrid.MasterTemplate.ViewDefinition = tableViewDefinition1;
            stromFuturePreiseGrid.Name = "stromFuturePreiseGrid";
            stromFuturePreiseGrid.ReadOnly = true;
            stromFuturePreiseGrid.SelectedTemplate = null;
            stromFuturePreiseGrid.ShowAssignedColumnsOnly = false;
            stromFuturePreiseGrid.Size = new System.Drawing.Size(885, 197);
            stromFuturePreiseGrid.TabIndex = 4;
            stromFuturePreiseGrid.TitleText = "";
            stromFuturePreiseGrid.CellDoubleClick += new GridViewCellEventHandler(StromFuturePreiseGrid_CellDoubleClick);
            // 
            // stromFuturePreiseMenuStrip
            // 
            stromFuturePreiseMenuStrip.BackColor = System.Drawing.Color.White;
            stromFuturePreiseMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { stromFuturePreisNeuMenuItem, stromFuturePreisBearbeitenMenuItem, stromFuturePreisLoeschenMenuItem });
            stromFuturePreiseMenuStrip.Location = new System.Drawing.Point(2, 18);
            stromFuturePreiseMenuStrip.Name = "stromFuturePreiseMenuStrip";
            stromFuturePreiseMenuStrip.Size = new System.Drawing.Size(885, 24);
            stromFuturePreiseMenuStrip.TabIndex = 3;
            stromFuturePreiseMenuStrip.Text = "";
            // 
            // stromFuturePreisNeuMenuItem
            // 
            stromFuturePreisNeuMenuItem.Image = Resources.icon_add;
            stromFuturePreisNeuMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            stromFuturePreisNeuMenuItem.Name = "stromFuturePreisNeuMenuItem";
            stromFuturePreisNeuMenuItem.Size = new System.Drawing.Size(57, 20);
            stromFuturePreisNeuMenuItem.Text = "";
            stromFuturePreisNeuMenuItem.Click += new System.EventHandler(StromFuturePreisNeu_Click);
            // 
            // stromFuturePreisBearbeitenMenuItem
            // 
            stromFuturePreisBearbeitenMenuItem.Enabled = false;
            stromFuturePreisBearbeitenMenuItem.Image = Resources.icon_edit;
            stromFuturePreisBearbeitenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            stromFuturePreisBearbeitenMenuItem.Name = "stromFuturePreisBearbeitenMenuItem";
            stromFuturePreisBearbeitenMenuItem.Size = new System.Drawing.Size(91, 20);
            stromFuturePreisBearbeitenMenuItem.Text = "";
            stromFuturePreisBearbeitenMenuItem.Click += new System.EventHandler(StromFuturePreisBearbeiten_Click);
            // 
            // stromFuturePreisLoeschenMenuItem
            // 
            stromFuturePreisLoeschenMenuItem.Enabled = false;
            stromFuturePreisLoeschenMenuItem.Image = Resources.icon_delete;
            stromFuturePreisLoeschenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            stromFuturePreisLoeschenMenuItem.Name = "stromFuturePreisLoeschenMenuItem";
            stromFuturePreisLoeschenMenuItem.Size = new System.Drawing.Size(79, 20);
            stromFuturePreisLoeschenMenuItem.Text = "";
            stromFuturePreisLoeschenMenuItem.Click += new System.EventHandler(StromFuturePreisLoeschen_Click);
            // 
            // gasFuturePreiseGroupBox
            // 
            gasFuturePreiseGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            gasFuturePreiseGroupBox.Controls.Add(gasFuturePreiseGrid);
            gasFuturePreiseGroupBox.Controls.Add(gasFuturePreiseMenuStrip);
            gasFuturePreiseGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            gasFuturePreiseGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
            gasFuturePreiseGroupBox.HeaderText = "";
            gasFuturePreiseGroupBox.Location = new System.Drawing.Point(0, 0);
            gasFuturePreiseGroupBox.Name = "gasFuturePreiseGroupBox";
            gasFuturePreiseGroupBox.Size = new System.Drawing.Size(889, 238);
            gasFuturePreiseGroupBox.TabIndex = 1;
            gasFuturePreiseGroupBox.Text = "";
            // 
            // gasFuturePreiseGrid
            // 
            gasFuturePreiseGrid.AutoLayout = false;
            gasFuturePreiseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gasFuturePreiseGrid.HierachyLevel = 0;
            gasFuturePreiseGrid.IDColumnName = null;
            gasFuturePreiseGrid.Location = new System.Drawing.Point(2, 42);
            gasFuturePreiseGrid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            gasFuturePreiseGrid.MasterTemplate.AllowAddNewRow = false;
            gasFuturePreiseGrid.MasterTemplate.AllowDeleteRow = false;
            gasFuturePreiseGrid.MasterTemplate.AllowEditRow = false;
            gasFuturePreiseGrid.MasterTemplate.AllowRowResize = false;
            gasFuturePreiseGrid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            gasFuturePreiseGrid.MasterTemplate.EnableFiltering = true;
            gasFuturePreiseGrid.MasterTemplate.EnableGrouping = false;
            gasFuturePreiseGrid.MasterTemplate.MultiSelect = true;
            gasFuturePreiseGrid.MasterTemplate.ViewDefinition = tableViewDefinition2;
            gasFuturePreiseGrid.Name = "gasFuturePreiseGrid";
            gasFuturePreiseGrid.ReadOnly = true;
            gasFuturePreiseGrid.SelectedTemplate = null;
            gasFuturePreiseGrid.ShowAssignedColumnsOnly = false;
            gasFuturePreiseGrid.Size = new System.Drawing.Size(885, 194);
            gasFuturePreiseGrid.TabIndex = 5;
            gasFuturePreiseGrid.TitleText = "";
            gasFuturePreiseGrid.CellDoubleClick += new GridViewCellEventHandler(GasFuturePreiseGrid_CellDoubleClick);
            // 
            // gasFuturePreiseMenuStrip
            // 
            gasFuturePreiseMenuStrip.BackColor = System.Drawing.Color.White;
            gasFuturePreiseMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gasFuturePreisNeuMenuItem, gasFuturePreisBearbeitenMenuItem, gasFuturePreisLoeschenMenuItem });
            gasFuturePreiseMenuStrip.Location = new System.Drawing.Point(2, 18);
            gasFuturePreiseMenuStrip.Name = "gasFuturePreiseMenuStrip";
            gasFuturePreiseMenuStrip.Size = new System.Drawing.Size(885, 24);
            gasFuturePreiseMenuStrip.TabIndex = 3;
            gasFuturePreiseMenuStrip.Text = "";
            // 
            // gasFuturePreisNeuMenuItem
            // 
            gasFuturePreisNeuMenuItem.Image = Resources.icon_add;
            gasFuturePreisNeuMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            gasFuturePreisNeuMenuItem.Name = "gasFuturePreisNeuMenuItem";
            gasFuturePreisNeuMenuItem.Size = new System.Drawing.Size(57, 20);
            gasFuturePreisNeuMenuItem.Text = "";
            gasFuturePreisNeuMenuItem.Click += new System.EventHandler(GasFuturePreisNeu_Click);
            // 
            // gasFuturePreisBearbeitenMenuItem
            // 
            gasFuturePreisBearbeitenMenuItem.Enabled = false;
            gasFuturePreisBearbeitenMenuItem.Image = Resources.icon_edit;
            gasFuturePreisBearbeitenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            gasFuturePreisBearbeitenMenuItem.Name = "gasFuturePreisBearbeitenMenuItem";
            gasFuturePreisBearbeitenMenuItem.Size = new System.Drawing.Size(91, 20);
            gasFuturePreisBearbeitenMenuItem.Text = "";
            gasFuturePreisBearbeitenMenuItem.Click += new System.EventHandler(GasFuturePreisBearbeiten_Click);
            // 
            // gasFuturePreisLoeschenMenuItem
            // 
            gasFuturePreisLoeschenMenuItem.Enabled = false;
            gasFuturePreisLoeschenMenuItem.Image = Resources.icon_delete;
            gasFuturePreisLoeschenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            gasFuturePreisLoeschenMenuItem.Name = "gasFuturePreisLoeschenMenuItem";
            gasFuturePreisLoeschenMenuItem.Size = new System.Drawing.Size(79, 20);
            gasFuturePreisLoeschenMenuItem.Text = "";
            gasFuturePreisLoeschenMenuItem.Click += new System.EventHandler(GasFuturePreisLoeschen_Click);
            // 
            // monatspreisePage
            // 
            monatspreisePage.Controls.Add(monatspreiseSplitContainer);
            monatspreisePage.ItemSize = new System.Drawing.SizeF(78f, 28f);
            monatspreisePage.Location = new System.Drawing.Point(10, 37);
            monatspreisePage.Name = "monatspreisePage";
            monatspreisePage.Size = new System.Drawing.Size(1153, 747);
            monatspreisePage.Text = "";
            // 
            // monatspreiseSplitContainer
            // 
            monatspreiseSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            monatspreiseSplitContainer.Location = new System.Drawing.Point(0, 0);
            monatspreiseSplitContainer.Name = "monatspreiseSplitContainer";
            monatspreiseSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            monatspreiseSplitContainer.Panel1.Controls.Add(stromMonatspreiseGroupBox);
            monatspreiseSplitContainer.Panel2.Controls.Add(gasMonatspreiseGroupBox);
            monatspreiseSplitContainer.Size = new System.Drawing.Size(1153, 747);
            monatspreiseSplitContainer.SplitterDistance = 373;
            monatspreiseSplitContainer.TabIndex = 3;
            // 
            // stromMonatspreiseGroupBox
            // 
            stromMonatspreiseGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            stromMonatspreiseGroupBox.Controls.Add(stromMonatspreiseGrid);
            stromMonatspreiseGroupBox.Controls.Add(stromMonatspreiseMenuStrip);
            stromMonatspreiseGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            stromMonatspreiseGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
            stromMonatspreiseGroupBox.HeaderText = "";
            stromMonatspreiseGroupBox.Location = new System.Drawing.Point(0, 0);
            stromMonatspreiseGroupBox.Name = "stromMonatspreiseGroupBox";
            stromMonatspreiseGroupBox.Size = new System.Drawing.Size(1153, 373);
            stromMonatspreiseGroupBox.TabIndex = 1;
            stromMonatspreiseGroupBox.Text = "";
            // 
            // stromMonatspreiseGrid
            // 
            stromMonatspreiseGrid.AutoLayout = false;
            stromMonatspreiseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            stromMonatspreiseGrid.HierachyLevel = 0;
            stromMonatspreiseGrid.IDColumnName = null;
            stromMonatspreiseGrid.Location = new System.Drawing.Point(2, 42);
            stromMonatspreiseGrid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            stromMonatspreiseGrid.MasterTemplate.AllowAddNewRow = false;
            stromMonatspreiseGrid.MasterTemplate.AllowDeleteRow = false;
            stromMonatspreiseGrid.MasterTemplate.AllowEditRow = false;
            stromMonatspreiseGrid.MasterTemplate.AllowRowResize = false;
            stromMonatspreiseGrid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            stromMonatspreiseGrid.MasterTemplate.EnableFiltering = true;
            stromMonatspreiseGrid.MasterTemplate.EnableGrouping = false;
            stromMonatspreiseGrid.MasterTemplate.MultiSelect = true;
            stromMonatspreiseGrid.MasterTemplate.ViewDefinition = tableViewDefinition3;
            stromMonatspreiseGrid.Name = "stromMonatspreiseGrid";
            stromMonatspreiseGrid.ReadOnly = true;
            stromMonatspreiseGrid.SelectedTemplate = null;
            stromMonatspreiseGrid.ShowAssignedColumnsOnly = false;
            stromMonatspreiseGrid.Size = new System.Drawing.Size(1149, 329);
            stromMonatspreiseGrid.TabIndex = 4;
            stromMonatspreiseGrid.TitleText = "";
            stromMonatspreiseGrid.CellDoubleClick += new GridViewCellEventHandler(StromMonatspreiseGrid_CellDoubleClick);
            // 
            // stromMonatspreiseMenuStrip
            // 
            stromMonatspreiseMenuStrip.BackColor = System.Drawing.Color.White;
            stromMonatspreiseMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { stromMonatspreisNeuMenuItem, stromMonatspreisBearbeitenMenuItem, stromMonatspreisLoeschenMenuItem });
            stromMonatspreiseMenuStrip.Location = new System.Drawing.Point(2, 18);
            stromMonatspreiseMenuStrip.Name = "stromMonatspreiseMenuStrip";
            stromMonatspreiseMenuStrip.Size = new System.Drawing.Size(1149, 24);
            stromMonatspreiseMenuStrip.TabIndex = 3;
            stromMonatspreiseMenuStrip.Text = "";
            // 
            // stromMonatspreisNeuMenuItem
            // 
            stromMonatspreisNeuMenuItem.Image = Resources.icon_add;
            stromMonatspreisNeuMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            stromMonatspreisNeuMenuItem.Name = "stromMonatspreisNeuMenuItem";
            stromMonatspreisNeuMenuItem.Size = new System.Drawing.Size(57, 20);
            stromMonatspreisNeuMenuItem.Text = "";
            stromMonatspreisNeuMenuItem.Click += new System.EventHandler(StromMonatspreisNeu_Click);
            // 
            // stromMonatspreisBearbeitenMenuItem
            // 
            stromMonatspreisBearbeitenMenuItem.Enabled = false;
            stromMonatspreisBearbeitenMenuItem.Image = Resources.icon_edit;
            stromMonatspreisBearbeitenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            stromMonatspreisBearbeitenMenuItem.Name = "stromMonatspreisBearbeitenMenuItem";
            stromMonatspreisBearbeitenMenuItem.Size = new System.Drawing.Size(91, 20);
            stromMonatspreisBearbeitenMenuItem.Text = "";
            stromMonatspreisBearbeitenMenuItem.Click += new System.EventHandler(StromMonatspreisBearbeiten_Click);
            // 
            // stromMonatspreisLoeschenMenuItem
            // 
            stromMonatspreisLoeschenMenuItem.Enabled = false;
            stromMonatspreisLoeschenMenuItem.Image = Resources.icon_delete;
            stromMonatspreisLoeschenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            stromMonatspreisLoeschenMenuItem.Name = "stromMonatspreisLoeschenMenuItem";
            stromMonatspreisLoeschenMenuItem.Size = new System.Drawing.Size(79, 20);
            stromMonatspreisLoeschenMenuItem.Text = "";
            stromMonatspreisLoeschenMenuItem.Click += new System.EventHandler(StromMonatspreisLoeschen_Click);
            // 
            // gasMonatspreiseGroupBox
            // 
            gasMonatspreiseGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            gasMonatspreiseGroupBox.Controls.Add(gasMonatspreiseGrid);
            gasMonatspreiseGroupBox.Controls.Add(gasMonatspreiseMenuStrip);
            gasMonatspreiseGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            gasMonatspreiseGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
            gasMonatspreiseGroupBox.HeaderText = "";
            gasMonatspreiseGroupBox.Location = new System.Drawing.Point(0, 0);
            gasMonatspreiseGroupBox.Name = "gasMonatspreiseGroupBox";
            gasMonatspreiseGroupBox.Size = new System.Drawing.Size(1153, 370);
            gasMonatspreiseGroupBox.TabIndex = 2;
            gasMonatspreiseGroupBox.Text = "";
            // 
            // gasMonatspreiseGrid
            // 
            gasMonatspreiseGrid.AutoLayout = false;
            gasMonatspreiseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gasMonatspreiseGrid.HierachyLevel = 0;
            gasMonatspreiseGrid.IDColumnName = null;
            gasMonatspreiseGrid.Location = new System.Drawing.Point(2, 42);
            gasMonatspreiseGrid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            gasMonatspreiseGrid.MasterTemplate.AllowAddNewRow = false;
            gasMonatspreiseGrid.MasterTemplate.AllowDeleteRow = false;
            gasMonatspreiseGrid.MasterTemplate.AllowEditRow = false;
            gasMonatspreiseGrid.MasterTemplate.AllowRowResize = false;
            gasMonatspreiseGrid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            gasMonatspreiseGrid.MasterTemplate.EnableFiltering = true;
            gasMonatspreiseGrid.MasterTemplate.EnableGrouping = false;
            gasMonatspreiseGrid.MasterTemplate.MultiSelect = true;
            gasMonatspreiseGrid.MasterTemplate.ViewDefinition = tableViewDefinition4;
            gasMonatspreiseGrid.Name = "gasMonatspreiseGrid";
            gasMonatspreiseGrid.ReadOnly = true;
            gasMonatspreiseGrid.SelectedTemplate = null;
            gasMonatspreiseGrid.ShowAssignedColumnsOnly = false;
            gasMonatspreiseGrid.Size = new System.Drawing.Size(1149, 326);
            gasMonatspreiseGrid.TabIndex = 5;
            gasMonatspreiseGrid.TitleText = "";
            gasMonatspreiseGrid.CellDoubleClick += new GridViewCellEventHandler(GasMonatspreiseGrid_CellDoubleClick);
            // 
            // gasMonatspreiseMenuStrip
            // 
            gasMonatspreiseMenuStrip.BackColor = System.Drawing.Color.White;
            gasMonatspreiseMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gasMonatspreisNeuMenuItem, gasMonatspreisBearbeitenMenuItem, gasMonatspreisLoeschenMenuItem });
            gasMonatspreiseMenuStrip.Location = new System.Drawing.Point(2, 18);
            gasMonatspreiseMenuStrip.Name = "gasMonatspreiseMenuStrip";
            gasMonatspreiseMenuStrip.Size = new System.Drawing.Size(1149, 24);
            gasMonatspreiseMenuStrip.TabIndex = 3;
            gasMonatspreiseMenuStrip.Text = "";
            // 
            // gasMonatspreisNeuMenuItem
            // 
            gasMonatspreisNeuMenuItem.Image = Resources.icon_add;
            gasMonatspreisNeuMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            gasMonatspreisNeuMenuItem.Name = "gasMonatspreisNeuMenuItem";
            gasMonatspreisNeuMenuItem.Size = new System.Drawing.Size(57, 20);
            gasMonatspreisNeuMenuItem.Text = "";
            gasMonatspreisNeuMenuItem.Click += new System.EventHandler(GasMonatspreisNeu_Click);
            // 
            // gasMonatspreisBearbeitenMenuItem
            // 
            gasMonatspreisBearbeitenMenuItem.Enabled = false;
            gasMonatspreisBearbeitenMenuItem.Image = Resources.icon_edit;
            gasMonatspreisBearbeitenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            gasMonatspreisBearbeitenMenuItem.Name = "gasMonatspreisBearbeitenMenuItem";
            gasMonatspreisBearbeitenMenuItem.Size = new System.Drawing.Size(91, 20);
            gasMonatspreisBearbeitenMenuItem.Text = "";
            gasMonatspreisBearbeitenMenuItem.Click += new System.EventHandler(GasMonatspreisBearbeiten_Click);
            // 
            // gasMonatspreisLoeschenMenuItem
            // 
            gasMonatspreisLoeschenMenuItem.Enabled = false;
            gasMonatspreisLoeschenMenuItem.Image = Resources.icon_delete;
            gasMonatspreisLoeschenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            gasMonatspreisLoeschenMenuItem.Name = "gasMonatspreisLoeschenMenuItem";
            gasMonatspreisLoeschenMenuItem.Size = new System.Drawing.Size(79, 20);
            gasMonatspreisLoeschenMenuItem.Text = "";
            gasMonatspreisLoeschenMenuItem.Click += new System.EventHandler(GasMonatspreisLoeschen_Click);
            // 
            // kautionspreisePage
            // 
            kautionspreisePage.Controls.Add(kautionspreiseSplitContainer);
            kautionspreisePage.ItemSize = new System.Drawing.SizeF(83f, 28f);
            kautionspreisePage.Location = new System.Drawing.Point(10, 37);
            kautionspreisePage.Name = "kautionspreisePage";
            kautionspreisePage.Size = new System.Drawing.Size(1153, 747);
            kautionspreisePage.Text = "";
            // 
            // kautionspreiseSplitContainer
            // 
            kautionspreiseSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            kautionspreiseSplitContainer.Location = new System.Drawing.Point(0, 0);
            kautionspreiseSplitContainer.Name = "kautionspreiseSplitContainer";
            kautionspreiseSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            kautionspreiseSplitContainer.Panel1.Controls.Add(stromKautionspreiseGroupBox);
            kautionspreiseSplitContainer.Panel2.Controls.Add(gasKautionspreiseGroupBox);
            kautionspreiseSplitContainer.Size = new System.Drawing.Size(1153, 747);
            kautionspreiseSplitContainer.SplitterDistance = 373;
            kautionspreiseSplitContainer.TabIndex = 5;
            // 
            // stromKautionspreiseGroupBox
            // 
            stromKautionspreiseGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            stromKautionspreiseGroupBox.Controls.Add(stromKautionspreiseGrid);
            stromKautionspreiseGroupBox.Controls.Add(stromKautionspreiseMenuStrip);
            stromKautionspreiseGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            stromKautionspreiseGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
            stromKautionspreiseGroupBox.HeaderText = "";
            stromKautionspreiseGroupBox.Location = new System.Drawing.Point(0, 0);
            stromKautionspreiseGroupBox.Name = "stromKautionspreiseGroupBox";
            stromKautionspreiseGroupBox.Size = new System.Drawing.Size(1153, 373);
            stromKautionspreiseGroupBox.TabIndex = 3;
            stromKautionspreiseGroupBox.Text = "";
            // 
            // stromKautionspreiseGrid
            // 
            stromKautionspreiseGrid.AutoLayout = false;
            stromKautionspreiseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            stromKautionspreiseGrid.HierachyLevel = 0;
            stromKautionspreiseGrid.IDColumnName = null;
            stromKautionspreiseGrid.Location = new System.Drawing.Point(2, 42);
            stromKautionspreiseGrid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            stromKautionspreiseGrid.MasterTemplate.AllowAddNewRow = false;
            stromKautionspreiseGrid.MasterTemplate.AllowDeleteRow = false;
            stromKautionspreiseGrid.MasterTemplate.AllowEditRow = false;
            stromKautionspreiseGrid.MasterTemplate.AllowRowResize = false;
            stromKautionspreiseGrid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            stromKautionspreiseGrid.MasterTemplate.EnableFiltering = true;
            stromKautionspreiseGrid.MasterTemplate.EnableGrouping = false;
            stromKautionspreiseGrid.MasterTemplate.MultiSelect = true;
            stromKautionspreiseGrid.MasterTemplate.ViewDefinition = tableViewDefinition5;
            stromKautionspreiseGrid.Name = "stromKautionspreiseGrid";
            stromKautionspreiseGrid.ReadOnly = true;
            stromKautionspreiseGrid.SelectedTemplate = null;
            stromKautionspreiseGrid.ShowAssignedColumnsOnly = false;
            stromKautionspreiseGrid.Size = new System.Drawing.Size(1149, 329);
            stromKautionspreiseGrid.TabIndex = 4;
            stromKautionspreiseGrid.TitleText = "";
            stromKautionspreiseGrid.CellDoubleClick += new GridViewCellEventHandler(StromKautionspreiseGrid_CellDoubleClick);
            // 
            // stromKautionspreiseMenuStrip
            // 
            stromKautionspreiseMenuStrip.BackColor = System.Drawing.Color.White;
            stromKautionspreiseMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { stromKautionspreisNeuMenuItem, stromKautionspreisBearbeitenMenuItem, stromKautionspreisLoeschenMenuItem });
            stromKautionspreiseMenuStrip.Location = new System.Drawing.Point(2, 18);
            stromKautionspreiseMenuStrip.Name = "stromKautionspreiseMenuStrip";
            stromKautionspreiseMenuStrip.Size = new System.Drawing.Size(1149, 24);
            stromKautionspreiseMenuStrip.TabIndex = 3;
            stromKautionspreiseMenuStrip.Text = "";
            // 
            // stromKautionspreisNeuMenuItem
            // 
            stromKautionspreisNeuMenuItem.Image = Resources.icon_add;
            stromKautionspreisNeuMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            stromKautionspreisNeuMenuItem.Name = "stromKautionspreisNeuMenuItem";
            stromKautionspreisNeuMenuItem.Size = new System.Drawing.Size(57, 20);
            stromKautionspreisNeuMenuItem.Text = "";
            stromKautionspreisNeuMenuItem.Click += new System.EventHandler(StromKautionspreisNeu_Click);
            // 
            // stromKautionspreisBearbeitenMenuItem
            // 
            stromKautionspreisBearbeitenMenuItem.Enabled = false;
            stromKautionspreisBearbeitenMenuItem.Image = Resources.icon_edit;
            stromKautionspreisBearbeitenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            stromKautionspreisBearbeitenMenuItem.Name = "stromKautionspreisBearbeitenMenuItem";
            stromKautionspreisBearbeitenMenuItem.Size = new System.Drawing.Size(91, 20);
            stromKautionspreisBearbeitenMenuItem.Text = "";
            stromKautionspreisBearbeitenMenuItem.Click += new System.EventHandler(StromKautionspreisBearbeiten_Click);
            // 
            // stromKautionspreisLoeschenMenuItem
            // 
            stromKautionspreisLoeschenMenuItem.Enabled = false;
            stromKautionspreisLoeschenMenuItem.Image = Resources.icon_delete;
            stromKautionspreisLoeschenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            stromKautionspreisLoeschenMenuItem.Name = "stromKautionspreisLoeschenMenuItem";
            stromKautionspreisLoeschenMenuItem.Size = new System.Drawing.Size(79, 20);
            stromKautionspreisLoeschenMenuItem.Text = "";
            stromKautionspreisLoeschenMenuItem.Click += new System.EventHandler(StromKautionspreisLoeschen_Click);
            // 
            // gasKautionspreiseGroupBox
            // 
            gasKautionspreiseGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            gasKautionspreiseGroupBox.Controls.Add(gasKautionspreiseGrid);
            gasKautionspreiseGroupBox.Controls.Add(gasKautionspreiseMenuStrip);
            gasKautionspreiseGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            gasKautionspreiseGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
            gasKautionspreiseGroupBox.HeaderText = "";
            gasKautionspreiseGroupBox.Location = new System.Drawing.Point(0, 0);
            gasKautionspreiseGroupBox.Name = "gasKautionspreiseGroupBox";
            gasKautionspreiseGroupBox.Size = new System.Drawing.Size(1153, 370);
            gasKautionspreiseGroupBox.TabIndex = 4;
            gasKautionspreiseGroupBox.Text = "";
            // 
            // gasKautionspreiseGrid
            // 
            gasKautionspreiseGrid.AutoLayout = false;
            gasKautionspreiseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gasKautionspreiseGrid.HierachyLevel = 0;
            gasKautionspreiseGrid.IDColumnName = null;
            gasKautionspreiseGrid.Location = new System.Drawing.Point(2, 42);
            gasKautionspreiseGrid.MasterTemplate.AddNewRowPosition = SystemRowPosition.Bottom;
            gasKautionspreiseGrid.MasterTemplate.AllowAddNewRow = false;
            gasKautionspreiseGrid.MasterTemplate.AllowDeleteRow = false;
            gasKautionspreiseGrid.MasterTemplate.AllowEditRow = false;
            gasKautionspreiseGrid.MasterTemplate.AllowRowResize = false;
            gasKautionspreiseGrid.MasterTemplate.ClipboardCopyMode = GridViewClipboardCopyMode.Disable;
            gasKautionspreiseGrid.MasterTemplate.EnableFiltering = true;
            gasKautionspreiseGrid.MasterTemplate.EnableGrouping = false;
            gasKautionspreiseGrid.MasterTemplate.MultiSelect = true;
            gasKautionspreiseGrid.MasterTemplate.ViewDefinition = tableViewDefinition6;
            gasKautionspreiseGrid.Name = "gasKautionspreiseGrid";
            gasKautionspreiseGrid.ReadOnly = true;
            gasKautionspreiseGrid.SelectedTemplate = null;
            gasKautionspreiseGrid.ShowAssignedColumnsOnly = false;
            gasKautionspreiseGrid.Size = new System.Drawing.Size(1149, 326);
            gasKautionspreiseGrid.TabIndex = 5;
            gasKautionspreiseGrid.TitleText = "";
            gasKautionspreiseGrid.CellDoubleClick += new GridViewCellEventHandler(GasKautionspreiseGrid_CellDoubleClick);
            // 
            // gasKautionspreiseMenuStrip
            // 
            gasKautionspreiseMenuStrip.BackColor = System.Drawing.Color.White;
            gasKautionspreiseMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { gasKautionspreisNeuMenuItem, gasKautionspreisBearbeitenMenuItem, gasKautionspreisLoeschenMenuItem });
            gasKautionspreiseMenuStrip.Location = new System.Drawing.Point(2, 18);
            gasKautionspreiseMenuStrip.Name = "gasKautionspreiseMenuStrip";
            gasKautionspreiseMenuStrip.Size = new System.Drawing.Size(1149, 24);
            gasKautionspreiseMenuStrip.TabIndex = 3;
            gasKautionspreiseMenuStrip.Text = "";
            // 
            // gasKautionspreisNeuMenuItem
            // 
            gasKautionspreisNeuMenuItem.Image = Resources.icon_add;
            gasKautionspreisNeuMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            gasKautionspreisNeuMenuItem.Name = "gasKautionspreisNeuMenuItem";
            gasKautionspreisNeuMenuItem.Size = new System.Drawing.Size(57, 20);
            gasKautionspreisNeuMenuItem.Text = "";
            gasKautionspreisNeuMenuItem.Click += new System.EventHandler(GasKautionspreisNeu_Click);
            // 
            // gasKautionspreisBearbeitenMenuItem
            // 
            gasKautionspreisBearbeitenMenuItem.Enabled = false;
            gasKautionspreisBearbeitenMenuItem.Image = Resources.icon_edit;
            gasKautionspreisBearbeitenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            gasKautionspreisBearbeitenMenuItem.Name = "gasKautionspreisBearbeitenMenuItem";
            gasKautionspreisBearbeitenMenuItem.Size = new System.Drawing.Size(91, 20);
            gasKautionspreisBearbeitenMenuItem.Text = "";
            gasKautionspreisBearbeitenMenuItem.Click += new System.EventHandler(GasKautionspreisBearbeiten_Click);
            // 
            // gasKautionspreisLoeschenMenuItem
            // 
            gasKautionspreisLoeschenMenuItem.Enabled = false;
            gasKautionspreisLoeschenMenuItem.Image = Resources.icon_delete;
            gasKautionspreisLoeschenMenuItem.MergeAction = System.Windows.Forms.MergeAction.Remove;
            gasKautionspreisLoeschenMenuItem.Name = "gasKautionspreisLoeschenMenuItem";
            gasKautionspreisLoeschenMenuItem.Size = new System.Drawing.Size(79, 20);
            gasKautionspreisLoeschenMenuItem.Text = "";
            gasKautionspreisLoeschenMenuItem.Click += new System.EventHandler(GasKautionspreisLoeschen_Click);
            // 
            // risikoKonfigurationPage
            // 
            risikoKonfigurationPage.Controls.Add(risikoKonfigurationGroupBox);
            risikoKonfigurationPage.ItemSize = new System.Drawing.SizeF(70f, 28f);
            risikoKonfigurationPage.Location = new System.Drawing.Point(10, 37);
            risikoKonfigurationPage.Name = "risikoKonfigurationPage";
            risikoKonfigurationPage.Size = new System.Drawing.Size(1153, 747);
            risikoKonfigurationPage.Text = "";
            // 
            // risikoKonfigurationGroupBox
            // 
            risikoKonfigurationGroupBox.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            risikoKonfigurationGroupBox.Controls.Add(preisRisikoKonfigurationUebersichtControl);
            risikoKonfigurationGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            risikoKonfigurationGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
            risikoKonfigurationGroupBox.HeaderText = "";
            risikoKonfigurationGroupBox.Location = new System.Drawing.Point(0, 0);
            risikoKonfigurationGroupBox.Name = "risikoKonfigurationGroupBox";
            risikoKonfigurationGroupBox.Size = new System.Drawing.Size(1153, 747);
            risikoKonfigurationGroupBox.TabIndex = 1;
            risikoKonfigurationGroupBox.Text = "";
            // 
            // preisRisikoKonfigurationUebersichtControl
            // 
            preisRisikoKonfigurationUebersichtControl.BackColor = System.Drawing.SystemColors.Window;
            preisRisikoKonfigurationUebersichtControl.Dock = System.Windows.Forms.DockStyle.Fill;
            preisRisikoKonfigurationUebersichtControl.Location = new System.Drawing.Point(2, 18);
            preisRisikoKonfigurationUebersichtControl.Name = "preisRisikoKonfigurationUebersichtControl";
            preisRisikoKonfigurationUebersichtControl.Size = new System.Drawing.Size(1149, 727);
            preisRisikoKonfigurationUebersichtControl.TabIndex = 0;
            // 
            // speichernButton
            // 
            speichernButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            speichernButton.Location = new System.Drawing.Point(734, 573);
            speichernButton.Name = "speichernButton";
            speichernButton.Size = new System.Drawing.Size(90, 32);
            speichernButton.TabIndex = 11;
            speichernButton.Text = "";
            speichernButton.Click += new System.EventHandler(SpeichernButton_Click);
            // 
            // EnergiepreiseÜbersichtForm
            // 
            AcceptButton = speichernButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = abbrechenButton;
            ClientSize = new System.Drawing.Size(934, 617);
            Controls.Add(pageView);
            Controls.Add(speichernButton);
            Controls.Add(abbrechenButton);
            MinimumSize = new System.Drawing.Size(900, 500);
            Name = "EnergiepreiseÜbersichtForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(EnergiepreiseÜbersichtForm_FormClosing);
            Load += new System.EventHandler(EnergiepreiseÜbersichtForm_Load);
            ((System.ComponentModel.ISupportInitialize)abbrechenButton).EndInit();
            ((System.ComponentModel.ISupportInitialize)pageView).EndInit();
            pageView.ResumeLayout(false);
            futurePreisePage.ResumeLayout(false);
            futurePreiseSplitContainer.Panel1.ResumeLayout(false);
            futurePreiseSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)futurePreiseSplitContainer).EndInit();
            futurePreiseSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stromFuturePreiseGroupBox).EndInit();
            stromFuturePreiseGroupBox.ResumeLayout(false);
            stromFuturePreiseGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)stromFuturePreiseGrid.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)stromFuturePreiseGrid).EndInit();
            stromFuturePreiseMenuStrip.ResumeLayout(false);
            stromFuturePreiseMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gasFuturePreiseGroupBox).EndInit();
            gasFuturePreiseGroupBox.ResumeLayout(false);
            gasFuturePreiseGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gasFuturePreiseGrid.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)gasFuturePreiseGrid).EndInit();
            gasFuturePreiseMenuStrip.ResumeLayout(false);
            gasFuturePreiseMenuStrip.PerformLayout();
            monatspreisePage.ResumeLayout(false);
            monatspreiseSplitContainer.Panel1.ResumeLayout(false);
            monatspreiseSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)monatspreiseSplitContainer).EndInit();
            monatspreiseSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stromMonatspreiseGroupBox).EndInit();
            stromMonatspreiseGroupBox.ResumeLayout(false);
            stromMonatspreiseGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)stromMonatspreiseGrid.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)stromMonatspreiseGrid).EndInit();
            stromMonatspreiseMenuStrip.ResumeLayout(false);
            stromMonatspreiseMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gasMonatspreiseGroupBox).EndInit();
            gasMonatspreiseGroupBox.ResumeLayout(false);
            gasMonatspreiseGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gasMonatspreiseGrid.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)gasMonatspreiseGrid).EndInit();
            gasMonatspreiseMenuStrip.ResumeLayout(false);
            gasMonatspreiseMenuStrip.PerformLayout();
            kautionspreisePage.ResumeLayout(false);
            kautionspreiseSplitContainer.Panel1.ResumeLayout(false);
            kautionspreiseSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kautionspreiseSplitContainer).EndInit();
            kautionspreiseSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)stromKautionspreiseGroupBox).EndInit();
            stromKautionspreiseGroupBox.ResumeLayout(false);
            stromKautionspreiseGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)stromKautionspreiseGrid.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)stromKautionspreiseGrid).EndInit();
            stromKautionspreiseMenuStrip.ResumeLayout(false);
            stromKautionspreiseMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gasKautionspreiseGroupBox).EndInit();
            gasKautionspreiseGroupBox.ResumeLayout(false);
            gasKautionspreiseGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gasKautionspreiseGrid.MasterTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)gasKautionspreiseGrid).EndInit();
            gasKautionspreiseMenuStrip.ResumeLayout(false);
            gasKautionspreiseMenuStrip.PerformLayout();
            risikoKonfigurationPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)risikoKonfigurationGroupBox).EndInit();
            risikoKonfigurationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)speichernButton).EndInit();
            ResumeLayout(false);
        }
    }
}
