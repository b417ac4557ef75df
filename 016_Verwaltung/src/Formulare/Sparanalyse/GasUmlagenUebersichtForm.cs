/*
 * Shows gas surcharge types in the upper grid and, below, the surcharges of the selected type,
 * with add, edit, delete and refresh actions for each grid. Fuelle_grdUebersicht is the shared
 * path: it remembers the selected type ID, optionally rebinds the type list, reselects that type
 * and loads its surcharges into the lower grid. Role checks through _rollenManager hide the menu
 * items at load and gate editing, deleting and double-click opening. Edits happen in modal edit
 * forms, and only an OK result triggers a reload. The _loaded flag keeps selection-change reloads
 * from running while the form is loading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms.Controls.Grid;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Sparanalyse;

namespace Verwaltung.Formulare.Sparanalyse;

public partial class GasUmlagenUebersichtForm : Form
{
    /// <summary>
    /// Loads the complete type list for the upper grid and deletes a single type.
    /// </summary>
    private readonly GasUmlageTypClient _gasUmlageTypClient;
    /// <summary>
    /// Loads the surcharges that belong to one type ID, which become the lower grid's data source.
    /// </summary>
    private readonly GasUmlageClient _gasUmlageClient;
    /// <summary>
    /// Queried anew on every permission check; no role result is cached in this form.
    /// </summary>
    private readonly RollenManager _rollenManager;
    /// <summary>
    /// While true, grdSteuern_SelectionChanged returns at once; the Load handler sets it only for
    /// the duration of its setup.
    /// </summary>
    private bool _loaded;
    private MenuStrip menueUebersicht;
    private ToolStripMenuItem uebersichtHinzufuegenToolStripMenuItem;
    private ToolStripMenuItem uebersichtBearbeitenToolStripMenuItem;
    private ToolStripMenuItem uebersichtLoeschenToolStripMenuItem;
    private ToolStripMenuItem uebersichtAktualisierenToolStripMenuItem;
    private LannenoRadGridView grdUebersicht;
    private SplitContainer spcMain;
    private RadGroupBox gbxUebersichtDatenobere;
    private RadGroupBox gbxUebersichtDatenuntere;
    private LannenoRadGridView grdUmlagen;
    private MenuStrip menueUmlagen;
    private ToolStripMenuItem uebersichtHinzufuegenToolStripMenuItem1;
    private ToolStripMenuItem uebersichtBearbeitenToolStripMenuItem1;
    private ToolStripMenuItem uebersichtLoeschenToolStripMenuItem1;
    private ToolStripMenuItem uebersichtAktualisierenToolStripMenuItem1;
    private RadButton btnBeenden;

    public GasUmlagenUebersichtForm()
    {
        InitializeComponent();
        _gasUmlageTypClient = new GasUmlageTypClient();
        _gasUmlageClient = new GasUmlageClient();
        // Overrides the designer's MultiSelect = true for the upper grid, so the lower grid is
        // tied to one type at a time.
        grdUebersicht.MultiSelect = false;
        _rollenManager = new RollenManager();
    }

    private void GasUmlagenUebersichtForm_Load(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        // The previous value is saved so the finally block can restore it; any SelectionChanged
        // raised while the type list is bound returns early instead of reloading.
        var loaded = _loaded;
        _loaded = true;
        try
        {
            SetzeRollenberechtigungen();
            Fuelle_grdUebersicht(true);
            SetzeMenueStatus();
        }
        finally
        {
            _loaded = loaded;
            // Runs after the flag is restored and without refetching types, so it loads the lower
            // grid for whichever type row is selected once binding has finished.
            Fuelle_grdUebersicht();
        }
    }

    private void GasUmlagenUebersichtForm_KeyDown(object? sender, KeyEventArgs e)
    {
        // KeyPreview is true, so Escape reaches the form even when a grid has focus; setting
        // DialogResult closes the form when it is shown modally.
        if (e.KeyCode == Keys.Escape)
        {
            DialogResult = DialogResult.Cancel;
        }
    }

    /// <summary>
    /// Also the form's AcceptButton and CancelButton, so Enter and Escape end up here as well.
    /// </summary>
    private void btnBeenden_Click(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        DialogResult = DialogResult.Cancel;
        Close();
    }

    /// <summary>
    /// Passing null makes the edit form create a new type instead of editing one.
    /// </summary>
    private void uebersichtHinzufuegenToolStripMenuItem_Click(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        AuswahlDatenAnzeigen(null);
    }

    private void uebersichtBearbeitenToolStripMenuItem_Click(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        AuswahlDatenAnzeigen(grdUebersicht.GetSelectedEntityOfType<GasUmlageTyp>());
    }

    private void btnUebersichtLoeschen_Click(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        Loeschen_uebersicht();
    }

    private void btnUebersichtAktualisieren_Click(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        Fuelle_grdUebersicht(true);
    }

    /// <summary>
    /// The menu items are hidden without the role, but a double-click still fires, so the
    /// type-editing role is checked here again.
    /// </summary>
    private void grdUebersicht_CellDoubleClick(object sender, GridViewCellEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        if (!SetzeUebersichtRollenberechtigungen(true))
        {
            return;
        }

        AuswahlDatenAnzeigen(grdUebersicht.GetSelectedEntityOfType<GasUmlageTyp>());
    }

    /// <summary>
    /// Handles upper-grid selection changes: it refreshes the enabled state and reloads the lower
    /// grid for the newly selected type, without refetching the type list.
    /// </summary>
    private void grdSteuern_SelectionChanged(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        if (_loaded)
        {
            return;
        }

        SetzeMenueStatus();

        Fuelle_grdUebersicht();
    }

    /// <summary>
    /// Wired to the lower grid's SelectionChanged; it only updates which edit and delete items are
    /// enabled.
    /// </summary>
    private void uebersichtAktualisierenToolStripMenuItem1_Click(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        SetzeMenueStatus();
    }

    private void uebersichtHinzufuegenToolStripMenuItem1_Click(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        AuswahlDatenDetailAnzeigen(null);
    }

    private void uebersichtBearbeitenToolStripMenuItem1_Click(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        AuswahlDatenDetailAnzeigen(grdUmlagen.GetSelectedEntityOfType<GasUmlage>());
    }

    /// <summary>
    /// Needs the surcharge-editing role, which SetzeUebersichtRollenberechtigungen(false) returns.
    /// </summary>
    private void grdSteuergruppen_CellDoubleClick(object sender, GridViewCellEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        if (!SetzeUebersichtRollenberechtigungen(false))
        {
            return;
        }

        AuswahlDatenDetailAnzeigen(grdUmlagen.GetSelectedEntityOfType<GasUmlage>());
    }

    private void uebersichtLoeschenToolStripMenuItem1_Click(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        Loeschen_uebersichtdetail();
    }

    /// <summary>
    /// Wired to the lower menu's refresh item; it reloads the surcharges of the current type but
    /// not the type list.
    /// </summary>
    private void uebersichtAktualisierenToolStripMenuItem_Click(object? sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        Fuelle_grdUebersicht(false);
    }

    private void Fuelle_grdUebersicht(bool fuelleDatenQuelle = false)
    {
        // Captured before any rebinding, because replacing the data source would lose the
        // selection that the lower grid depends on.
        var currentTypID = grdUebersicht.SelectedRows.Count > 0
            ? grdUebersicht.GetSelectedEntityOfType<GasUmlageTyp>().GasUmlageTypID
            : (int?)null;

        if (fuelleDatenQuelle)
        {
            grdUebersicht.DataSource = _gasUmlageTypClient.AlleGasUmlageTypenErmitteln();
        }

        // With no type selected, the method stops and the lower grid keeps whatever it showed
        // before.
        if (!currentTypID.HasValue)
        {
            return;
        }

        // SingleOrDefault expects unique type IDs and throws if two rows share one; for example,
        // remembered ID 3 matches exactly one row here.
        var row =
            grdUebersicht.Rows.OfType<GridViewRowInfo>().SingleOrDefault(row =>
                ((GasUmlageTyp)row.DataBoundItem).GasUmlageTypID == currentTypID.Value);
        
        // If the remembered type is missing from the rebound list, the lower grid is left as it
        // was.
        if (row is null)
        {
            return;
        }

        grdUebersicht.CurrentRow = row;
        grdUmlagen.DataSource = _gasUmlageClient.GasUmlagenErmitteln(currentTypID.ToInt());
    }

    /// <summary>
    /// The refresh items are never hidden here; only add, edit and delete depend on the two roles.
    /// </summary>
    private void SetzeRollenberechtigungen()
    {
        var ubMenuHinzufuegen = _rollenManager.HatRolle(Rolle.GasUmlagenTypBearbeiten);
        uebersichtHinzufuegenToolStripMenuItem.Visible = ubMenuHinzufuegen;
        uebersichtBearbeitenToolStripMenuItem.Visible = ubMenuHinzufuegen;
        uebersichtLoeschenToolStripMenuItem.Visible = ubMenuHinzufuegen;

        var udMenuHinzufuegen = _rollenManager.HatRolle(Rolle.GasUmlagenBearbeiten);
        uebersichtHinzufuegenToolStripMenuItem1.Visible = udMenuHinzufuegen;
        uebersichtBearbeitenToolStripMenuItem1.Visible = udMenuHinzufuegen;
        uebersichtLoeschenToolStripMenuItem1.Visible = udMenuHinzufuegen;
    }

    /// <summary>
    /// Edit and delete are enabled only when their own grid has a selection and the user holds the
    /// matching role; the add items stay enabled.
    /// </summary>
    private void SetzeMenueStatus()
    {
        var uebersichtAktiv = grdUebersicht.SelectedRows.Count > 0 && SetzeUebersichtRollenberechtigungen(true);
        uebersichtBearbeitenToolStripMenuItem.Enabled = uebersichtAktiv;
        uebersichtLoeschenToolStripMenuItem.Enabled = uebersichtAktiv;

        var umlagenAktiv = grdUmlagen.SelectedRows.Count > 0 && SetzeUebersichtRollenberechtigungen(false);
        uebersichtBearbeitenToolStripMenuItem1.Enabled = umlagenAktiv;
        uebersichtLoeschenToolStripMenuItem1.Enabled = umlagenAktiv;
    }

    /// <summary>
    /// true selects the type-editing role and false selects the surcharge-editing role.
    /// </summary>
    private bool SetzeUebersichtRollenberechtigungen(bool maseActiv)
    {
        var ubMenuHinzufuegen = _rollenManager.HatRolle(Rolle.GasUmlagenTypBearbeiten);
        var udMenuHinzufuegen = _rollenManager.HatRolle(Rolle.GasUmlagenBearbeiten);

        return !maseActiv ? udMenuHinzufuegen : ubMenuHinzufuegen;
    }

    private void AuswahlDatenAnzeigen(GasUmlageTyp? auswahl)
    {
        using var frmAnzeigen = new GasUmlageTypEditForm(auswahl);
        var result = frmAnzeigen.ShowDialog(this);

        Cursor.Current = Cursors.WaitCursor;
        // On OK the type list is fetched again, and the previously selected type is reselected by
        // its ID.
        if (result == DialogResult.OK)
        {
            Fuelle_grdUebersicht(true);
        }

        SetzeMenueStatus();
    }

    private void AuswahlDatenDetailAnzeigen(GasUmlage? auswahl)
    {
        // The selected type's ID is cast to the enum, so nothing is shown while no type row is
        // selected.
        var typ = grdUebersicht.GetSelectedEntityOfType<GasUmlageTyp>();
        if (typ is null)
        {
            return;
        }

        // The new or edited surcharge is tied to the type that is selected in the upper grid.
        using var frmAnzeigen = new GasUmlageEditForm(auswahl,
            (lanneno.enums.Spa.GasUmlageTyp)typ.GasUmlageTypID);
        var result = frmAnzeigen.ShowDialog(this);
        Cursor.Current = Cursors.WaitCursor;
        if (result == DialogResult.OK)
        {
            // Only the lower grid is reloaded, because a surcharge edit does not change the type
            // list.
            Fuelle_grdUebersicht();
        }

        SetzeMenueStatus();
    }

    private void Loeschen_uebersicht()
    {
        if (grdUebersicht.CurrentRow is null)
        {
            MessageBoxLanneno.ShowExclamationMessage(Meldungen.Spa1006);
            return;
        }

        // A type that still has surcharges cannot be deleted; the pattern matches only a
        // List<GasUmlage> with at least one entry, so an empty list lets the deletion continue.
        if (grdUmlagen.DataSource is List<GasUmlage>
                {
                    Count: > 0
                })
        {
            MessageBoxLanneno.ShowExclamationMessage(Meldungen.Spa1028);
            return;
        }

        var (result, rows) = grdUebersicht.DeleteSelectedRows<GasUmlageTyp>(true);
        if (result != DialogResult.OK)
        {
            return;
        }

        var rowsArray = rows.ToArray();
        // With MultiSelect off, at most one row is expected, and only the first returned entity is
        // passed to the client.
        _gasUmlageTypClient.GasUmlageTypLoeschen(rowsArray.FirstOrDefault());
        Fuelle_grdUebersicht(true);
        SetzeMenueStatus();
    }

    private void Loeschen_uebersichtdetail()
    {
        // Nothing happens when no surcharge is selected or when the user answers anything but Yes;
        // after a successful delete, the lower grid is reloaded for the current type.
        if (grdUmlagen.GetSelectedEntitiesOfType<GasUmlage>().Any()
            && MessageBoxLanneno.ShowQuestionMessage(Meldungen.Spa1020) == DialogResult.Yes)
        {
            if (grdUmlagen.DeleteEntityOfType<GasUmlage>() != DialogResult.OK)
            {
                return;
            }

            Fuelle_grdUebersicht();

            SetzeMenueStatus();
        }
    }
}
