using lanneno.Data.Entities.Newsletter;
using lanneno.Data.Repositories.NewsletterMonitor;
using lanneno.Manager;

using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.NewsletterEMonitor;

public partial class frmNewsletterEMonitor : Form
{
    private readonly long _idFirma;
    private readonly long _idAnrede;
    private readonly string _titel;
    private readonly string _vorname;
    private readonly string _nachname;
    private readonly string _email;

    /// <summary>
    /// These contact values are only passed on to prefill a new entry. The list itself is loaded by
    /// _idFirma.
    /// </summary>
    public frmNewsletterEMonitor(long idFirma, long idAnrede, string titel, string vorname, string nachname, string email)
    {
        InitializeComponent();
        _idFirma = idFirma;
        _idAnrede = idAnrede;
        _titel = titel;
        _vorname = vorname;
        _nachname = nachname;
        _email = email;
    }

    #region Events

    private void btnNewItem_Click(object sender, EventArgs e)
    {
        // Programm-Cursor aktualisieren
        Cursor.Current = Cursors.WaitCursor;

        // Das neue Element bearbeiten
        _EditElement(null);
    }

    /// <summary>
    /// Edit and double-click pass on whatever _GetItemFromGrid returns; when no row is current this
    /// is null, and _EditElement then opens the dialog for a new entry.
    /// </summary>
    private void btnEditItem_Click(object sender, EventArgs e)
    {
        // Programm-Cursor aktualisieren
        Cursor.Current = Cursors.WaitCursor;

        // Zu bearbeitendes Element ermitteln
        var newsletterMonitor = _GetItemFromGrid();

        // Das ausgewählte Element bearbeiten
        _EditElement(newsletterMonitor);
    }

    private void btnDeleteItem_Click(object sender, EventArgs e)
    {
        // Programm-Cursor aktualisieren
        Cursor.Current = Cursors.WaitCursor;

        // Zu löschendes Element ermitteln
        var newsletterMonitor = _GetItemFromGrid();
        // Without a current row there is nothing to delete, and nothing is asked.
        if (newsletterMonitor == null) return;

        // Löschen anfordern
        if (MessageBoxLanneno.ShowQuestionMessage("Wollen Sie wirklich den markierten "
                                              + @"Eintrag löschen?" ) == DialogResult.Yes)
        {
            // Programm-Cursor aktualisieren
            Cursor.Current = Cursors.WaitCursor;

            // Element löschen
            NewsletterMonitorRepository.Delete(newsletterMonitor.ID);

            // Liste aktualisieren
            _RefreshList();

            // Schaltflächenstatus aktualisieren
            _UpdateButtonStatus();
        }
    }

    private void btnRefresh_Click(object sender, EventArgs e)
    {
        // Programm-Cursor aktualisieren
        Cursor.Current = Cursors.WaitCursor;

        // Liste aktualisieren
        _RefreshList();
    }

    /// <summary>
    /// btnClose is also the form's CancelButton, so Escape reaches Close both through it and
    /// through KeyDown, which only fires because KeyPreview is set.
    /// </summary>
    private void frmListe_Close(object sender, EventArgs e)
    {
        Close();
    }
    
    private void grdNewsletterMonitor_CellDoubleClick(object sender, GridViewCellEventArgs e)
    {
        // Programm-Cursor aktualisieren
        Cursor.Current = Cursors.WaitCursor;

        // Zu bearbeitendes Element ermitteln
        var newsletterMonitor = _GetItemFromGrid();

        // Das ausgewählte Element bearbeiten
        _EditElement(newsletterMonitor);
    }

    private void grdNewsletterMonitor_SelectionChanged(object sender, EventArgs e)
    {
        // Schaltflächenstatus aktualisieren
        _UpdateButtonStatus();
    }

    private void frmListe_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Escape)
        {
            Close();
        }
    }

    private void frmListe_Load(object sender, EventArgs e)
    {
        // Programm-Cursor aktualisieren
        Cursor.Current = Cursors.WaitCursor;

        // Liste aktualisieren
        _RefreshList();
    }

    #endregion

    #region Private Methods

    private void _EditElement(NewsletterMonitor newsletterMonitor)
    {
        // A null entry opens the dialog for a new entry, prefilled with the contact data from the
        // constructor; otherwise the existing entry is edited. The using block disposes the modal
        // dialog once it closes.
        using var update = newsletterMonitor == null 
            ? new frmEditNewsletterEMonitor(_idFirma, _idAnrede, _titel, _vorname, _nachname, _email) 
            : new frmEditNewsletterEMonitor(_idFirma, newsletterMonitor);

        // The list is reloaded after the dialog closes, whatever its result, so a cancelled edit
        // also costs a reload.
        update.ShowDialog(this);

        // Liste aktualisieren
        _RefreshList();

        // Schaltflächenstatus aktualisieren
        _UpdateButtonStatus();
    }
    
    private NewsletterMonitor _GetItemFromGrid()
    {
        if (grdNewsletterMonitor.CurrentRow == null || grdNewsletterMonitor.CurrentRow.DataBoundItem == null)
            return null;
        
        return (NewsletterMonitor)grdNewsletterMonitor.CurrentRow.DataBoundItem;
    }

    private void _RefreshList()
    {
        // ID des zuletzt aktuell ausgewählten Elementes in der Liste ermitteln
        long? idNewsletter = null;
        // SelectedRows can be non-empty while CurrentRow is null, in which case _GetItemFromGrid
        // returns null and no ID is kept; the check is on the selection, not on the
        // current row.
        if (grdNewsletterMonitor.SelectedRows.Count > 0)
            idNewsletter = _GetItemFromGrid()?.ID;

        // Datenquelle setzen
        grdNewsletterMonitor.DataSource = NewsletterMonitorRepository.GetNewsletterMonitors(_idFirma);

        // Das zuletzt aktuell ausgewählte Element wieder auswählen
        if (idNewsletter != null)
        {
            // Element in der Liste suchen
            var row = grdNewsletterMonitor.Rows.OfType<GridViewRowInfo>().SingleOrDefault(gridRow => ((NewsletterMonitor)gridRow.DataBoundItem).ID == idNewsletter.Value);

            // Wenn das Element gefunden wurde, dann dieses selektieren
            if (row != null)
                grdNewsletterMonitor.CurrentRow = row;
        }
    }

    /// <summary>
    /// With MultiSelect enabled, several rows may be selected, but edit and delete act only on the
    /// current row.
    /// </summary>
    private void _UpdateButtonStatus()
    {
        // get some info about what and when to enable/disable
        var rowSelected = grdNewsletterMonitor.SelectedRows.Count > 0;

        // update the buttons
        btnEditItem.Enabled = rowSelected;
        btnDeleteItem.Enabled = rowSelected;
    }

    #endregion
}
