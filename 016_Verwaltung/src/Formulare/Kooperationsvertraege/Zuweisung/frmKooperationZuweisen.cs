/*
 * A dialog for assigning contract entries (Sonderkondition) of three categories to one company,
 * identified by the id passed to the constructor. On Load it reads the customer entity, fills the
 * Strom, Gas and Ladetechnik drop-downs, preselects the entity's current IDs and then applies
 * role-based read-only rules, which depend on those selections. Selection changes mark the form
 * dirty through SetChanged, except during loading, when the locked flag suppresses them. Both OK
 * and a Yes answer on closing run WriteData, which validates, updates the company through
 * KundeClient, copies the IDs into the public properties and raises Changed and FirmaChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using ErrorOr;

using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Kunden;
using lanneno.Data.Repositories.Kunden;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.UI.Forms;
using lanneno.UI.Forms.Controls;
using LANNENO.UI.Winforms.Manager;

using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

using Verwaltung.Classes;
using Verwaltung.Clients.Kooperationen.GroupZuordnungen;
using Verwaltung.Clients.Kunde;

using Color = System.Drawing.Color;

namespace Verwaltung.Formulare.Kooperationsvertraege.Zuweisung;

public partial class frmKooperationZuweisen : Form
{
    #region events definition

    public delegate void ChangedEventHandler(object sender, EventArgs e);
    /// <summary>
    /// Raised after a successful save, with the company id converted to a string.
    /// </summary>
    public event FirmaChangedEventHandler FirmaChanged;
    public event ChangedEventHandler Changed;

    #endregion
    #region fields

    // Define the background color for Vertraege which ended already
    Color BackColorVertragEnded = Color.LightCoral;
    // Define the background color for Vertraege which aren't started yet
    Color BackColorVertragNotStartedYet = Color.FromArgb(253, 196, 81);
    /// <summary>
    /// Built in the constructor from the two colours above; FormatDropDownListVisualItem writes
    /// tooltip texts into it just before each colouring call.
    /// </summary>
    private LANNENO.UI.Winforms.Manager.ColoredRadDropDownListItemManager coloredRadDropDownListItemManager;


    private readonly RollenManager _rollenManager = new RollenManager();
    private readonly long _firmenid;
    private readonly KundeClient _kundeClient;

    /// <summary>
    /// These three hold the saved IDs only after WriteData succeeds; before that they stay 0 unless
    /// a caller sets them.
    /// </summary>
    private int _stromMitgliederkategorie;
    private int _gasMitgliederkategorie;
    private int _ladetechnikMitgliederkategorie;

    private KundeEntity? _entity;
    /// <summary>
    /// Dirty flag read by QueryClose to decide whether to ask about saving on close.
    /// </summary>
    private bool _changed;

    /// <summary>
    /// While true, SetChanged ignores calls, so selection events raised by data binding during
    /// loading do not count as user edits.
    /// </summary>
    private bool locked = false;

    #endregion

    #region constructors

    public frmKooperationZuweisen(long firmenId)
    {
        InitializeComponent();
        _firmenid = firmenId;
        // Constructor only stores inputs; all data loading waits for the Load event.
        coloredRadDropDownListItemManager = new ColoredRadDropDownListItemManager(BackColorVertragEnded, BackColorVertragNotStartedYet);
        _kundeClient = new KundeClient();
    }

    #endregion

    #region properties

    public int StromMitgliederkategorie
    {
        get => _stromMitgliederkategorie;
        set => _stromMitgliederkategorie = value;
    }

    public int GasMitgliederkategorie
    {
        get => _gasMitgliederkategorie;
        set => _gasMitgliederkategorie = value;
    }

    public int LadetechnikMitgliederkategorie
    {
        get => _ladetechnikMitgliederkategorie;
        set => _ladetechnikMitgliederkategorie = value;
    }

    #endregion

    #region private events

    private void frmKooperationZuweisen_Load(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        LoadAusgangssituation();
        // Must run after LoadAusgangssituation, because the rules read the preselected values and
        // the loaded entity.
        Berechtigungen();
    }

    private void frmKooperationZuweisen_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Returning false from QueryClose keeps the form open, for example when the user cancels
        // or the save fails.
        e.Cancel = !QueryClose(e);
    }

    private void btnOk_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        // On failure DialogResult stays unset, so the dialog remains open. On success, setting it
        // closes the form, and QueryClose then finds _changed already reset and does not ask
        // again.
        if (WriteData(e))
        {
            DialogResult = DialogResult.OK;
        }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;

        // Closing this way still passes through QueryClose, so unsaved changes trigger the save
        // question.
        DialogResult = DialogResult.Cancel;
    }

    private void drdListe_SelectedValueChanged(object sender, EventArgs e)
    {
        SetChanged();
    }

    private void drdList_PopupOpening(object sender, CancelEventArgs e)
    {
        // Stops a read-only list from showing its popup, so its value cannot be changed through
        // the popup.
        if (drdList.ReadOnly)
        {
            e.Cancel = true;
        }
    }

    private void drdStrom_PopupOpening(object sender, CancelEventArgs e)
    {
        if (drdStrom.ReadOnly)
        {
            e.Cancel = true;
        }
    }

    private void rdShowEnded_VisualListItemFormatting(object sender, VisualItemFormattingEventArgs e)
    {
        // Assumes every bound item is a Sonderkondition, as supplied by FillVertragDropDown.
        var sonderkondition = (Sonderkondition)e.VisualItem.Data.DataBoundItem;
        (bool hasEndDate, bool hasEnded) = FormatDropDownListVisualItem(sonderkondition);

        coloredRadDropDownListItemManager.SetVisualItemColorAndToolTip(e, hasEndDate, hasEnded);
    }

    private void drdStrom_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
    {
        SetTooltipAndBackColor(drdStrom, lblStromInfo);
    }

    private void drdList_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
    {
        SetTooltipAndBackColor(drdList, lblList);
    }

    #endregion
    #region private methoeds

    /// <summary>
    /// Only the Strom and Gas lists are checked. The message is a prefix text followed by the label
    /// of the missing field, and focus moves to that list.
    /// </summary>
    private bool CheckInputs()
    {
        if (drdStrom.SelectedValue == null)
        {
            MessageBoxLanneno.ShowExclamationMessage(Texts.ZuweisungsformularFehlendesDatum + lblStrom.Text);
            drdStrom.Focus();
            return false;
        }

        if (drdList.SelectedValue == null)
        {
            MessageBoxLanneno.ShowExclamationMessage(Texts.ZuweisungsformularFehlendesDatum + lblGas.Text);
            drdList.Focus();
            return false;
        }

        return true;
    }

    private bool QueryClose(EventArgs e)
    {
        if (_changed)
        {
            DialogResult dr = MessageBoxLanneno.ShowQuestionMessage(Texts.ZuweisungsformularSpeicherndatei,
                MessageBoxButtons.YesNoCancel);

            switch (dr)
            {
                case DialogResult.Yes:
                    // Save

                    return WriteData(e);
                case DialogResult.No:
                    // Not save
                    return true;
                case DialogResult.Cancel:
                    // Cancel
                    return false;
                default:
                    throw new UnhandledEnumValueException(dr);
            }
        }
        return true;
    }

    private void LoadAusgangssituation()
    {
        // Saves and restores the previous lock state so a nested call leaves an outer lock intact.
        bool wasLocked = locked;
        locked = true;
        try
        {
            _entity = KundenRepository.Current.Get(_firmenid);

            FillVertraege();
        }
        finally
        {
            locked = wasLocked;
        }

        // Clears any dirty state after loading; it runs outside the lock so the reset is not
        // ignored.
        SetChanged(false);
    }

    private void SetChanged(bool changed = true)
    {
        if (locked)
        {
            return;
        }

        _changed = changed;
    }

    private void FillVertraege()
    {
        FillVertragDropDown(drdStrom, GetAvailableVertraege(_entity.IDMitgliederkategorie, 1), Texts.ErlaeuterungVerlusthaftungsbefreiung, nameof(Sonderkondition.SonderkonditionID));
        FillVertragDropDown(drdList, GetAvailableVertraege(_entity.IDGasMitgliederkategorie, 2), Texts.ErlaeuterungVerlusthaftungsbefreiung, nameof(Sonderkondition.SonderkonditionID));
        FillVertragDropDown(drdLadetechnik, GetAvailableVertraege(_entity.IDLadetechnikMitgliederkategorie, 4), Texts.ErlaeuterungVerlusthaftungsbefreiung, nameof(Sonderkondition.SonderkonditionID));

        // Assigning SelectedValue fires SelectedValueChanged; the lock set by the caller keeps
        // this from marking the form dirty.
        drdStrom.SelectedValue = _entity.IDMitgliederkategorie;
        drdList.SelectedValue = _entity.IDGasMitgliederkategorie;
        drdLadetechnik.SelectedValue = _entity.IDLadetechnikMitgliederkategorie;
    }

    private List<Sonderkondition> GetAvailableVertraege(int? mitgliederkategorie, int sparte)
    {
        var client = new SonderkonditionenGroupZuordnungClient();
        // When the category value is 1 and the user lacks the show-all role, only the contracts
        // assigned to the current user for that sparte are offered; in every other case the
        // general list for the sparte is returned.
        if (mitgliederkategorie == 1 && !_rollenManager.HatRolle(Rolle.VerwaltungStammdatenNetzkundenKooperationenSonderkonditionenAlleAnzeigen))
        {
            return client.GetZugewieseneSonderkonditionsvertraege(CurrentUser.GetIDUser(), sparte);
        }
        return client.GetVerfuegbareVertraege(0, sparte);
    }

    private void FillVertragDropDown(RadDropDownList dropDown, List<Sonderkondition> vertraege, string displayMember, string valueMember)
    {
        // Entries without a Vertragsbeginn are filtered out, so a preselected ID pointing to such
        // an entry finds no item in the list.
        dropDown.DataSource = vertraege.Where(x => x.Vertragsbeginn != null);
        dropDown.DisplayMember = displayMember;
        dropDown.ValueMember = valueMember;
    }

    private bool WriteData(EventArgs e)
    {
        if (!CheckInputs())
        {
            return false;
        }

        // A failure in either GetFirma or UpdateFirma falls through to the same error message and
        // returns false.
        ErrorOr<Lanneno.Api.Model.Models.Firma.Firma> firma = _kundeClient.GetFirma(_firmenid);
        if (!firma.IsError)
        {
            firma.Value.IDMitgliederkategorie = drdStrom.SelectedValue.ToIntNullableAware();
            firma.Value.IDGasMitgliederkategorie = drdList.SelectedValue.ToIntNullableAware();
            firma.Value.IDLadetechnikMitgliederkategorie = drdLadetechnik.SelectedValue.ToIntNullableAware();

            if (!_kundeClient.UpdateFirma(firma.Value).IsError)
            {
                StromMitgliederkategorie = drdStrom.SelectedValue.ToInt();
                GasMitgliederkategorie = drdList.SelectedValue.ToInt();
                LadetechnikMitgliederkategorie = drdLadetechnik.SelectedValue.ToInt();

                SetChanged(false);
                // The properties are set before the events are raised, so handlers can read the
                // new IDs.
                Changed.Invoke(this, e);

                FirmaChanged
                    .Invoke(this, new EventArgsFirmaChanged(_firmenid.ToString())
                );

                return true;
            }
        }

        MessageBoxLanneno.ShowExclamationMessage(Texts.KundendatenSpeichernFehlerhaft);
        return false;
    }

    private void Berechtigungen()
    {
        // Without the assign role, each of Strom and Gas becomes read-only when its selected value
        // converts to an int below 1.
        if (!_rollenManager.HatRolle(Rolle.SystemBerechtigungsrollenVertragZuweisungKundezuweisen))
        {
            drdStrom.ReadOnly = drdStrom.SelectedValue.ToInt() < 1;
            drdList.ReadOnly = drdList.SelectedValue.ToInt() < 1;
        }

        // This role overrides the previous step and makes both lists editable, skipping the
        // membership check below.
        if (_rollenManager.HatRolle(Rolle.SystemBerechtigungsrollenVertragZuweisungKundezuweisennichtberaten))
        {
            SetControlState(false);
            return;
        }

        // A non-null, non-zero Mitgliedsnr makes both lists read-only, overriding the first step.
        if (_entity.Mitgliedsnr != null && _entity.Mitgliedsnr != 0)
        {
            SetControlState(true);
        }
    }

    private void SetControlState(bool readOnly)
    {
        drdStrom.ReadOnly = readOnly;
        drdList.ReadOnly = readOnly;
    }

    private void SetTooltipAndBackColor(RadDropDownList dropDown, RadLabel label)
    {
        if (dropDown.SelectedItem == null)
        {
            return;
        }

        // Returns earlier when nothing is selected, so this cast only ever sees a bound
        // Sonderkondition.
        Sonderkondition sonderkondition = (Sonderkondition)dropDown.SelectedItem.DataBoundItem;
        (bool hasEndDate, bool hasEnded) = FormatDropDownListVisualItem(sonderkondition);

        coloredRadDropDownListItemManager.SetBackColorAndLabelToolTip(dropDown, label, hasEndDate, hasEnded);
    }

    private (bool hasEndDate, bool hasEnded) FormatDropDownListVisualItem(Sonderkondition sonderkondition)
    {
        bool hasEndDate = sonderkondition.Vertragsende.HasValue;
        // Example: a Vertragsende of yesterday gives (true, true), tomorrow gives (true, false),
        // and no end date gives (false, false).
        bool hasEnded = hasEndDate && sonderkondition.Vertragsende.Value <= DateTime.Now;

        // Without an end date the manager keeps the tooltip texts from the previous item, so the
        // texts matter only when hasEndDate is true.
        if (hasEndDate)
        {
            coloredRadDropDownListItemManager.ToolTipTextTrue = Texts.LaufzeitStatusTitel + sonderkondition.Vertragsende.ToDateTime().ToString("dd.MM.yyyy");
            coloredRadDropDownListItemManager.ToolTipTextFalse = Texts.ZeitraumKonditionsvertragVon + sonderkondition.Vertragsende.ToDateTime().ToString("dd.MM.yyyy");
        }

        return (hasEndDate, hasEnded);
    }

    #endregion
}
