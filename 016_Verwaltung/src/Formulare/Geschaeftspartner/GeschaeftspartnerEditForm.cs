/*
 * Lets a user create or edit a business partner in one dialog: validity dates, inactive flag and
 * e-mail, a Stammdaten control, an address control, and two grids of company and Abnahmestelle
 * assignments. On load, GeschaeftspartnerEditForm_IniForm fills every control, either from the
 * server or from values given to the constructor. While it runs, changeInProgess keeps the
 * controls' change events from marking the form dirty. Removed assignments are only flagged
 * Geloescht and stay in the lists, so WriteData sends them along with the rest. Closing through
 * OK, Cancel or the window goes through FormClosing, which asks the user to save when any of the
 * three change flags is set.
 */
using Verwaltung.Properties;
using LANNENO.UI.Winforms.Manager;
using LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;
using LANNENO.UI.Winforms.UI.Forms.Controls.Stammdaten;
using Lanneno.Api.Model.Models.Dienstleister.Requests;
using Lanneno.Api.Model.Models.Dienstleister.Responses;
using Lanneno.Api.Model.Models.Geschaeftspartner;
using Lanneno.Api.Model.Models.Geschaeftspartner.Requests;
using Lanneno.Api.Model.Models.Geschaeftspartner.Responses;
using Lanneno.Api.Model.Requests.Geschaeftspartner;
using Lanneno.Api.Model.Responses.Geschaeftspartner;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Repositories.DHL;
using lanneno.Data.Repositories.Meldung;
using lanneno.Data.Services.Adresse;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.enums.Kommunikation;
using lanneno.Events;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Konfiguration;
using lanneno.LaunchExternalApplication;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL.Entities;
using lanneno.User;
using ErrorOr;
using Mapster;
using MapsterMapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Clients.Adresse;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Clients.Geschaeftspartner.Stammdaten;
using Verwaltung.Services.ExternalApplicationLaunch;
using GeschaeftspartnerZuKommunikationsTyp = Lanneno.Api.Model.Models.Geschaeftspartner.GeschaeftspartnerZuKommunikationsTyp;

namespace Verwaltung.Formulare.Geschaeftspartner
{
    public partial class GeschaeftspartnerEditForm : Form
    {
        /// <summary>
        /// Covers edits made in this form's own fields and grids. The address and Stammdaten
        /// controls keep their own change flags, and buOK_Click and IsFormChanged check all three.
        /// </summary>
        private bool hasDataChanged = false;
        /// <summary>
        /// While true, GeschaeftspartnerEditForm_SetChanged ignores every call, so values set in
        /// code during loading do not count as user edits.
        /// </summary>
        private bool changeInProgess = false;
        private int geschaeftspartnerID;
        private bool isNewRow;
        /// <summary>
        /// Holds the partner's header fields. For an existing partner, IniForm replaces it with the
        /// mapped server data; for a new row it keeps this empty request.
        /// </summary>
        private GeschaeftspartnerRequest m_geschaeftspartner = new GeschaeftspartnerRequest();
        /// <summary>
        /// Both assignment lists keep entries flagged Geloescht, so the grids filter them out, and
        /// WriteData still maps and sends them.
        /// </summary>
        private List<GeschaeftspartnerZuAbnahmestelleView> m_grzacas = new List<GeschaeftspartnerZuAbnahmestelleView>();
        private List<GeschaeftspartnerZuFirmaView> m_grfs = new List<GeschaeftspartnerZuFirmaView>();
        private readonly GeschaeftspartnerZuFirmaClient m_grzfc = new GeschaeftspartnerZuFirmaClient();
        private readonly GeschaeftspartnerZuAbnahmestelleClient m_grzaaC = new GeschaeftspartnerZuAbnahmestelleClient();
        private readonly DienstleisterIdentAdresseClient m_dienstleisterIdentAdresseClient = new DienstleisterIdentAdresseClient();
        private DienstleisterIdentAdresseResponse m_dienstleisterIdentAdresse;
        /// <summary>
        /// Stays null until IniKommunikationsTypen runs; GeschaeftspartnerEditForm_IsKommTypChanged
        /// creates it if it is still null when an e-mail is entered.
        /// </summary>
        private List<GeschaeftspartnerZuKommunikationsTyp> m_kommunikationstypen;
        private GeschaeftspartnerKontaktUebersichtForm m_geschaeftspartnerKontaktUebersichtForm;
        private readonly GeschaeftspartnerClient client = new GeschaeftspartnerClient();
        /// <summary>
        /// The readonly prefill values below are set only by the five-parameter constructor and
        /// stay null otherwise. IniForm uses them in place of empty defaults for a new row.
        /// </summary>
        private readonly GeschaeftspartnerZuStammdatenResponse stammdaten;
        private readonly DienstleisterIdentAdresseResponse dlrAdresse;
        private readonly GeschaeftspartnerZuKommunikationsTyp kommunikaton;
        private GeschaeftspartnerZuStammdatenRequest m_GeschaeftspartnerStammdaten;
        private readonly GeschaeftspartnerZuAbnahmestelleView grZaView;
        private readonly GeschaeftspartnerZuFirmaView grZfView;
        private readonly MapsterMapper.IMapper _mapper;
        private readonly RollenManager rollenManager = new RollenManager();
        private readonly ExternApplicationService _externApplicationService = new ExternApplicationService(MeldungRepository.Current);
        /// <summary>
        /// True only for the prefilled constructor. It makes IniForm mark the whole form as
        /// changed, so OK saves the prefilled partner even when the user edits nothing.
        /// </summary>
        private bool newGFP;
        /// <summary>
        /// Filled from a separate role than the one that shows the delete menu item, and passed to
        /// the deletion check in GeschaeftspartnerEditForm_PurgeData.
        /// </summary>
        private bool hasDeleteRights;

        public GeschaeftspartnerEditForm()
        {
            InitializeComponent();

            m_grzacas = new List<GeschaeftspartnerZuAbnahmestelleView>();
            m_grfs = new List<GeschaeftspartnerZuFirmaView>();

            // The field initializer has already set m_geschaeftspartner, so this branch only
            // matters if that initializer is removed.
            if (m_geschaeftspartner is null)
            {
                m_geschaeftspartner = new GeschaeftspartnerRequest();
            }

            _mapper = TypeAdapterConfig.GlobalSettings.CreateMapper();
        }

        /// <summary>
        /// An ID of 0 opens the form for a new partner; any other ID loads that partner in IniForm.
        /// </summary>
        public GeschaeftspartnerEditForm(int geschaeftspartnerID)
            : this()
        {
            isNewRow = geschaeftspartnerID == 0;
            Text = isNewRow ? Strings.Hinzugefuegt : Strings.Aktualisiert;
            GeschaeftspartnerID = geschaeftspartnerID;
            // InitState reads IsNewRow and the menu items, so it must run after
            // InitializeComponent and after isNewRow is set. The parameterless constructor alone
            // never calls it.
            InitState();
        }

        public GeschaeftspartnerEditForm(GeschaeftspartnerZuStammdatenResponse stammdaten, DienstleisterIdentAdresseResponse dienstleisterIdentAdresse, GeschaeftspartnerZuKommunikationsTyp kommunikation, GeschaeftspartnerZuAbnahmestelleView zuAbnahmestelleView, GeschaeftspartnerZuFirmaView zuFirmaView)
            : this()
        {
            // Always a new row: the passed objects only pre-populate it, and the partner itself is
            // created on save.
            isNewRow = true;
            Text = Strings.Hinzugefuegt;
            this.stammdaten = stammdaten;
            dlrAdresse = dienstleisterIdentAdresse;
            this.kommunikaton = kommunikation;
            grZaView = zuAbnahmestelleView;
            grZfView = zuFirmaView;
            newGFP = true;
            InitState();
        }

        public bool IsNewRow
        {
            get => isNewRow;
            private set => isNewRow = value;
        }

        public int GeschaeftspartnerID
        {
            get => geschaeftspartnerID;
            private set => geschaeftspartnerID = value;
        }

        private async void buBoniCenter_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The URL carries the current GeschaeftspartnerID; the menu item is hidden for new
            // rows, so the ID here is a saved one.
            Uri uri = new BoniCenterUrlGenerator(KonfigurationService.Instance.GetLink(nameof(BoniCenterUrlGenerator.LinkIndex)), UserProviderService.Instance).GenerateBoniCenterUrl(GeschaeftspartnerID, Strings.AnlageGeschaeftspartner_Name);

            await _externApplicationService.BonitaetsfensterOeffnen(uri, string.Format(Resources.ResourceManager.GetString(nameof(Strings.Form_Lanneno_Protokoll_des_letzen_Bonit_tsfensteraufrufes_geschaeftspartnerID)), GeschaeftspartnerID), this);
        }

        private void GeschaeftspartnerEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Sets the address field length limits from the table schema first, so they are in
            // place before IniForm fills the address control.
            GeschaeftspartnerEditForm_SetMaxLengthAdresse();
            GeschaeftspartnerEditForm_IniForm();
        }

        private void GeschaeftspartnerEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            (bool cancel, DialogResult result) = IsFormChanged();
            // A true first element from IsFormChanged lets closing go ahead, and false cancels it.
            // The dialog result becomes the user's answer, or the existing DialogResult when
            // nothing changed.
            e.Cancel = !cancel;
            DialogResult = result;
        }

        private void GeschaeftspartnerEditForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The contact overview form is owned by this form only when it was created or picked
            // up in IniGeschaeftspartnerKontaktUebersicht. Its changed contacts trigger the global
            // refresh here, because this form may have closed without saving.
            if (m_geschaeftspartnerKontaktUebersichtForm != null && m_geschaeftspartnerKontaktUebersichtForm.KontakteChanged)
            {
                GlobalEvents.RaiseGeschaeftspartnerAktualisieren(this);
            }

            m_geschaeftspartnerKontaktUebersichtForm?.Dispose();
        }

        private void GeschaeftspartnerEditForm_LocationChanged(object sender, EventArgs e)
        {
            // Keeps a pinned contact overview attached to the right edge of this form as it moves.
            SetKontaktPinLocation();
        }

        private void buOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // When nothing changed, OK does nothing and the form stays open. When WriteData fails,
            // it has already shown why and the form also stays open.
            if (hasDataChanged || adresseControl1.Changed || stammdatenControlLANNENORdl1.IsChanged())
            {
                if (WriteData())
                {
                    DialogResult = DialogResult.OK;
                    // WriteData cleared all change flags on success, so the FormClosing handler
                    // finds nothing changed and keeps DialogResult.OK without asking again.
                    Close();
                    GlobalEvents.RaiseGeschaeftspartnerAktualisieren(this);
                }
            }
        }

        private void buCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
            // Closing still passes through FormClosing, which asks about unsaved changes and
            // replaces the dialog result with the user's answer.
            Close();
        }

        private void buNeueZuordnung_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The assignment dialog gets the current customer type from the Stammdaten control,
            // and the same m_grfs list instance it works on.
            m_GeschaeftspartnerStammdaten.KundenTypID = (int)stammdatenControlLANNENORdl1.Stammdaten.KundenTypID;
            using (ZuordnungenHinzufuegenForm zuordnungenHinzufuegenForm = new ZuordnungenHinzufuegenForm(m_GeschaeftspartnerStammdaten, m_grfs))
            {
                if (zuordnungenHinzufuegenForm.ShowDialog() == DialogResult.OK)
                {
                    // Setting the source to null first makes the grid bind again, even though the
                    // same list instance is assigned.
                    egrdZuordnungFirmen.DataSource = null;
                    egrdZuordnungFirmen.DataSource = m_grfs;

                    GeschaeftspartnerEditForm_SetKundentypDropDownEnabled();
                    GeschaeftspartnerEditForm_SetChanged(true);
                }
            }
        }

        private void buEntferneZuordnung_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            List<GeschaeftspartnerZuFirmaView> firmen = egrdZuordnungFirmen.GetSelectedEntitiesOfType<GeschaeftspartnerZuFirmaView>();

            if (!firmen.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.Error_GeschaeftspartnerEditForm_buEntferneZuordnung_Click_keineFirmaSelektiert);
                return;
            }

            // Flags every entry whose FirmaID matches a selected row, not just the selected
            // objects. For example, selecting a row with FirmaID 7 flags all m_grfs entries with
            // FirmaID 7. Nothing is removed from the list, so the flags reach the server in
            // WriteData.
            m_grfs.Where(a => firmen.Select(x => x.FirmaID).Contains(a.FirmaID)).ForEach(a =>
                {
                    a.Geloescht = true;
                }
            );

            // Rebinds the grid to the non-deleted entries and marks the form as changed. The
            // customer type dropdown is then unlocked only if both assignment lists have no live
            // entries left.
            GeschaeftspartnerEditForm_InitZuordnung(m_grfs, egrdZuordnungFirmen);
            GeschaeftspartnerEditForm_SetKundentypDropDownEnabled();
        }

        private void buNeueZuordnung2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            m_GeschaeftspartnerStammdaten.KundenTypID = (int)stammdatenControlLANNENORdl1.Stammdaten.KundenTypID;
            using (ZuordnungenHinzufuegenForm zuordnungenHinzufuegenForm = new ZuordnungenHinzufuegenForm(m_GeschaeftspartnerStammdaten, m_grzacas))
            {
                if (zuordnungenHinzufuegenForm.ShowDialog() == DialogResult.OK)
                {
                    egrdZuordnungVertraege.DataSource = null;
                    // Only entries not flagged Geloescht are shown, while m_grzacas itself keeps
                    // the flagged ones for saving.
                    egrdZuordnungVertraege.DataSource = m_grzacas.Where(a => !a.Geloescht);

                    GeschaeftspartnerEditForm_SetKundentypDropDownEnabled();
                    GeschaeftspartnerEditForm_SetChanged(true);
                }
            }
        }

        private void buEntferneZuordnung2_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            List<GeschaeftspartnerZuAbnahmestelleView> zuordnungen = egrdZuordnungVertraege.GetSelectedEntitiesOfType<GeschaeftspartnerZuAbnahmestelleView>();

            if (!zuordnungen.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.Error_GeschaeftspartnerEditForm_buEntferneZuordnung2_Click_keineZuordnungZumEntfernenGefunden);
                return;
            }

            // Matches by ASID, so all entries sharing a selected ASID are flagged Geloescht.
            m_grzacas.Where(a => zuordnungen.Select(x => x.ASID).Contains(a.ASID)).ForEach(a => a.Geloescht = true);

            GeschaeftspartnerEditForm_InitZuordnung(m_grzacas, egrdZuordnungVertraege);
            GeschaeftspartnerEditForm_SetKundentypDropDownEnabled();
        }

        /// <summary>
        /// Shared by the e-mail box and both date pickers; during IniForm these events are ignored
        /// because changeInProgess is set.
        /// </summary>
        private void comboBoxField_ValueChange(object sender, EventArgs e)
        {
            GeschaeftspartnerEditForm_SetChanged(true);
        }

        private void telerikMaskedEditBoxField1_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs args)
        {
            GeschaeftspartnerEditForm_SetChanged(true);
        }

        private void buPurge_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            GeschaeftspartnerEditForm_PurgeData();
        }

        /// <summary>
        /// Called from WriteData after the Stammdaten control's own check and before the address
        /// check; it stops at the first failure and focuses the field at fault.
        /// </summary>
        private bool IsValid()
        {
            if (!radDateTimePickerGueltigkeit.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.IsValid_Geltungsbereich_von + radLabel3.Text);
                radDateTimePickerGueltigkeit.Focus();
                return false;
            }

            if (!radDateTimePicker1.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.IsValid_Geltungsbereich_bis + radLabel2.Text);
                radDateTimePicker1.Focus();
                return false;
            }

            // Only the date parts are compared, so equal start and end days pass. For example,
            // start on the 10th and end on the 9th fails, while start and end both on the 10th
            // passes.
            if (radDateTimePicker1.Value.Date < radDateTimePickerGueltigkeit.Value.Date)
            {
                MessageBoxLanneno.ShowExclamationMessage(Strings.IsValid_EndeDesNeuenGeschaeftspartners + radLabel2.Text + Strings.WirdVor + radLabel3.Text + Strings.DemBeginnNeuerNichtSeinKann);
                radDateTimePicker1.Focus();
                return false;
            }

            return true;
        }

        #region Load && init

        private void InitState()
        {
            // New rows get neither the Boni Center nor the removal menu item, because both need a
            // saved partner ID.
            bool hatBonitaetszugriff = rollenManager.HatRolle(global::lanneno.Rollen.Rolle.Boni_Center_Stub, false) && !IsNewRow;
            BoniCenterToolStripMenuItem.Visible = hatBonitaetszugriff;

            bool hatEntfernerolle = rollenManager.HatRolle(global::lanneno.Rollen.Rolle.Web_Verwaltung_Stammdaten_Geschaeftspartner_entfernen, false) && !IsNewRow;
            _ = Entfernen_erfordert_Meldung_ToolStripMenuItem.Visible = hatEntfernerolle;

            hasDeleteRights = rollenManager.HatRolle(global::lanneno.Rollen.Rolle.Web_Verwaltung_Stammdaten_Geschaeftspartner_entfernen_erfordert_Meldung, false) && !IsNewRow;
        }

        /// <summary>
        /// Returns whether closing may go ahead, plus the result to use as the dialog result. Yes
        /// saves through WriteData, so a failed save keeps the form open. No discards the changes,
        /// and Cancel keeps the form open. Any other answer throws UnhandledEnumValueException.
        /// </summary>
        private (bool CancelFormClosed, DialogResult DialogResult) IsFormChanged()
        {
            DialogResult result = DialogResult;
            if (hasDataChanged || adresseControl1.Changed || stammdatenControlLANNENORdl1.IsChanged())
            {
                result = MessageBoxLanneno.ShowQuestionMessage(Resources.ResourceManager.GetString(nameof(Strings.Form_HasDataChanged)), MessageBoxButtons.YesNoCancel);

                switch (result)
                {
                    case DialogResult.Yes:
                        return (WriteData(), result);
                    case DialogResult.No:
                        DialogResult = result;
                        return (true, result);
                    case DialogResult.Cancel:
                        DialogResult = result;
                        return (false, result);
                    default:
                        throw new UnhandledEnumValueException(result);
                }
            }
            else
            {
                return (true, result);
            }
        }

        private void GeschaeftspartnerEditForm_IniForm()
        {
            // Saves the previous flag rather than setting false at the end, so a caller that has
            // already suppressed change tracking keeps it suppressed.
            bool tmpState = changeInProgess;
            changeInProgess = true;

            try
            {
                GetGeschaeftspartnerResponse data = new GetGeschaeftspartnerResponse();

                // A new row builds the response locally from the constructor's prefill values,
                // using empty objects where none were given; an existing row is loaded from the
                // server.
                if (IsNewRow)
                {
                    data.Geschaeftspartner = new GeschaeftspartnerResponse();
                    data.GeschaeftspartnerZuStammdaten = stammdaten is null ? new GeschaeftspartnerZuStammdatenResponse() : stammdaten;
                    data.GeschaeftspartnerZuAbnahmestellen = new List<GeschaeftspartnerZuAbnahmestelleResponse>();
                    data.GeschaeftspartnerZuFirmen = new List<GeschaeftspartnerZuFirmaResponse>();

                    data.GeschaeftspartnerZuKommunikationsTypen = kommunikaton is not null ? new List<GeschaeftspartnerZuKommunikationsTyp> { kommunikaton } : new List<GeschaeftspartnerZuKommunikationsTyp>();

                    data.DienstleisterIdentAdresse = dlrAdresse is null ? new DienstleisterIdentAdresseResponse() : dlrAdresse;
                }
                else
                {
                    data = client.GetGeschaeftspartner(GeschaeftspartnerID);
                    m_geschaeftspartner = _mapper.Map<GeschaeftspartnerRequest>(data.Geschaeftspartner);
                }

                radDateTimePickerGueltigkeit.SetTodaysDate(m_geschaeftspartner.GueltigVon);
                radDateTimePicker1.SetMaxDate(m_geschaeftspartner.GueltigBis);

                radCheckBoxInaktiv.Checked = m_geschaeftspartner.Inaktiv;
                // Assignments are always fetched by the partner ID in the response, which is 0 for
                // a new row. Inactive assignments are dropped here, so they are neither shown nor
                // sent back on save.
                m_grfs = m_grzfc.Get(data.Geschaeftspartner.GeschaeftspartnerID)
                                .Where(a => !a.Inaktiv)
                                .ToList();
                m_grzacas = m_grzaaC.Get(data.Geschaeftspartner.GeschaeftspartnerID)
                                    .Where(a => !a.Inaktiv)
                                    .ToList();

                // Prefilled assignments from the five-parameter constructor are appended after the
                // fetched ones.
                if (grZfView is not null)
                {
                    m_grfs.Add(grZfView);
                }

                if (grZaView is not null)
                {
                    m_grzacas.Add(grZaView);
                }

                egrdZuordnungFirmen.DataSource = m_grfs;
                egrdZuordnungVertraege.DataSource = m_grzacas;
                // The customer type can't be changed while the partner has any assignment.
                if (m_grfs.Any() || m_grzacas.Any())
                {
                    stammdatenControlLANNENORdl1.SetKundentypDropDown(false);
                }

                GeschaeftspartnerEditForm_SetDienstleisterIdentAdresse(data.DienstleisterIdentAdresse);
                GeschaeftspartnerEditForm_IniKommunikationsTypen(data.GeschaeftspartnerZuKommunikationsTypen);
                GeschaeftspartnerEditForm_IniGeschaeftspartnerStammdaten(_mapper.Map<GeschaeftspartnerZuStammdatenRequest>(data.GeschaeftspartnerZuStammdaten));
                GeschaeftspartnerEditForm_IniGeschaeftspartnerKontaktUebersicht();

                SetKontaktPinLocation();
            }
            finally
            {
                changeInProgess = tmpState;
            }

            // Runs after changeInProgess is restored, so it takes effect. For a prefilled new
            // partner it marks the form and both controls as changed; otherwise it clears
            // hasDataChanged.
            GeschaeftspartnerEditForm_SetChanged(newGFP, newGFP);
        }

        private void GeschaeftspartnerEditForm_SetDienstleisterIdentAdresse(DienstleisterIdentAdresseResponse dienstleisterIdentAdresse)
        {
            // Keeps a non-null address object, because GeschaeftspartnerEditForm_IsAdresseChanged
            // writes the control's values into it before saving.
            m_dienstleisterIdentAdresse = dienstleisterIdentAdresse ?? new DienstleisterIdentAdresseResponse();

            adresseControl1.Init(m_dienstleisterIdentAdresse, new LaenderkennzeichenService(global::lanneno.Data.Repositories.Adresse.LaenderkennzeichenRepository.Current, new DienstleisterIdentAdresseService(global::lanneno.Data.Repositories.Adresse.DienstleisterIdentAdresseRepository.Current)), new DienstleisterIdentAdresseService(global::lanneno.Data.Repositories.Adresse.DienstleisterIdentAdresseRepository.Current), new DHLOrteService(DHLOrteRepository.Current), new DHLStrasseService(DHLStrasseRepository.Current), true);

        }

        private void GeschaeftspartnerEditForm_IniKommunikationsTypen(List<GeschaeftspartnerZuKommunikationsTyp> kommunikationsTypen)
        {
            // With no list, the e-mail box stays as it is, and an e-mail entered later is added as
            // a new entry on save.
            if (kommunikationsTypen is null)
            {
                m_kommunikationstypen = new List<GeschaeftspartnerZuKommunikationsTyp>();
                return;
            }

            m_kommunikationstypen = kommunikationsTypen;

            // SingleOrDefault throws if the list holds more than one e-mail entry.
            GeschaeftspartnerZuKommunikationsTyp emailKommunikationsWert = m_kommunikationstypen.SingleOrDefault(a => a.KommunikationsTyp == KommunikationsTyp.Email);
            if (emailKommunikationsWert is not null)
            {
                // Set while changeInProgess is true, so the TextChanged handler does not mark the
                // form dirty.
                eMailTextBoxField1.Text = emailKommunikationsWert.KommunikationsWert.Wert;
            }
        }

        private void GeschaeftspartnerEditForm_IniGeschaeftspartnerStammdaten(GeschaeftspartnerZuStammdatenRequest model)
        {
            // Keeps the model for the assignment dialogs and for create requests.
            // GeschaeftspartnerEditForm_IsStammdatenChanged replaces it with the control's data
            // when that changed.
            m_GeschaeftspartnerStammdaten = model;
            stammdatenControlLANNENORdl1.Init(new global::Verwaltung.Clients.Geschaeftspartner.Stammdaten.GeschaeftspartnerStammdatenHelperClient(), model);
        }

        private void GeschaeftspartnerEditForm_SetChanged(bool state, bool changeData = false)
        {
            if (changeInProgess)
            {
                return;
            }

            // A false state clears only this form's flag. The address and Stammdaten controls are
            // reset separately in WriteData.
            hasDataChanged = state;

            if (changeData)
            {
                adresseControl1.Changed = true;
                stammdatenControlLANNENORdl1.Changed = true;
            }
        }

        private void GeschaeftspartnerEditForm_SetKundentypDropDownEnabled()
        {
            // Enables the customer type dropdown only when neither assignment list has an entry
            // not flagged Geloescht.
            stammdatenControlLANNENORdl1.SetKundentypDropDown(m_grzacas.Any(a => !a.Geloescht) == false && m_grfs.Any(a => !a.Geloescht) == false);
        }

        private void GeschaeftspartnerEditForm_SetMaxLengthAdresse()
        {
            // Limits four address text boxes to the character lengths the schema reports for the
            // matching address columns.
            TableSchema tableSchema = m_dienstleisterIdentAdresseClient.GetTableSchema();

            adresseControl1.StrasseRadTextBox.MaxLength = tableSchema.ColumnSchema(nameof(DienstleisterIdentAdresseResponse.Strasse)).CharacterMaxLength.Value;
            adresseControl1.HausNummerRadTextBox.MaxLength = tableSchema.ColumnSchema(nameof(DienstleisterIdentAdresseResponse.HausNummer)).CharacterMaxLength.Value;
            adresseControl1.HausnummerZusatzRadTextBox.MaxLength = tableSchema.ColumnSchema(nameof(DienstleisterIdentAdresseResponse.HausNummerZusatz)).CharacterMaxLength.Value;
            adresseControl1.AdresszusatzRadTextBox.MaxLength = tableSchema.ColumnSchema(nameof(DienstleisterIdentAdresseResponse.AdressZusatz)).CharacterMaxLength.Value;
        }

        private void GeschaeftspartnerEditForm_InitZuordnung<T>(ICollection<T> grs, Telerik.WinControls.UI.RadGridView dgv) where T : class, IZuordnungView
        {
            // Binds a filtered query rather than a copy, so the grid sees the list's entries as
            // they are when it enumerates them.
            dgv.DataSource = grs.Where(gr => !gr.Geloescht);
            GeschaeftspartnerEditForm_SetChanged(true);
        }

        private void GeschaeftspartnerEditForm_IniGeschaeftspartnerKontaktUebersicht()
        {
            // New partners have no ID yet, so no contact overview is opened.
            if (IsNewRow)
            {
                return;
            }

            // An already open contact overview is reused and only brought forward. In that case no
            // PinStateChanged handler is attached here.
            m_geschaeftspartnerKontaktUebersichtForm = (GeschaeftspartnerKontaktUebersichtForm)MdiManager.IsFormAlreadyOpen(typeof(GeschaeftspartnerKontaktUebersichtForm));
            if (m_geschaeftspartnerKontaktUebersichtForm is null)
            {
                m_geschaeftspartnerKontaktUebersichtForm = new GeschaeftspartnerKontaktUebersichtForm(GeschaeftspartnerID)
                {
                    MdiParent = MdiParent
                };
                m_geschaeftspartnerKontaktUebersichtForm.PinStateChanged += KontaktUebersichtForm_PinStateChanged;
                // Showing the form is wrapped in PinStateChangeIntern true and false, so the pin
                // handling in that form can tell the change comes from code.
                m_geschaeftspartnerKontaktUebersichtForm.PinStateChangeIntern = true;
                m_geschaeftspartnerKontaktUebersichtForm.Show();
                m_geschaeftspartnerKontaktUebersichtForm.PinStateChangeIntern = false;
            }
            else
            {
                m_geschaeftspartnerKontaktUebersichtForm.Select();
            }
        }

        private void SetKontaktPinLocation()
        {
            if (m_geschaeftspartnerKontaktUebersichtForm is not null && m_geschaeftspartnerKontaktUebersichtForm.IsPinned)
            {
                bool temp = m_geschaeftspartnerKontaktUebersichtForm.PinStateChangeIntern;
                m_geschaeftspartnerKontaktUebersichtForm.PinStateChangeIntern = true;
                // Places the overview right next to this form's right edge, at the same top. For
                // example, Location (100, 50) and Width 1060 give (1160, 50).
                m_geschaeftspartnerKontaktUebersichtForm.Location = new Point(Location.X + Width, Location.Y);
                // Restores the previous flag instead of setting false, so this is correct also
                // when called while the flag is already true.
                m_geschaeftspartnerKontaktUebersichtForm.PinStateChangeIntern = temp;
            }
        }

        #endregion

        #region Write data

        private bool WriteData()
        {
            // All three checks must pass in this order; the || stops at the first failure, so
            // later checks and their messages are skipped.
            if (!stammdatenControlLANNENORdl1.CheckData() || !IsValid() || !adresseControl1.CheckData())
            {
                return false;
            }

            m_geschaeftspartner.GueltigVon = radDateTimePickerGueltigkeit.Value;
            m_geschaeftspartner.GueltigBis = radDateTimePicker1.Value;
            m_geschaeftspartner.Inaktiv = radCheckBoxInaktiv.Checked;
            // These three calls also copy the current UI values into the request fields, so they
            // must run before the requests are built below.
            bool changedKommTypen = GeschaeftspartnerEditForm_IsKommTypChanged();
            bool changedStammdaten = GeschaeftspartnerEditForm_IsStammdatenChanged();
            bool changedAdresse = GeschaeftspartnerEditForm_IsAdresseChanged();

            // The mapped lists include entries flagged Geloescht, so the server gets deletions as
            // well as additions.
            List<GeschaeftspartnerZuFirmaRequest> firmen = _mapper.Map<List<GeschaeftspartnerZuFirmaRequest>>(m_grfs);
            List<GeschaeftspartnerZuAbnahmestelleRequest> zuordnungen = _mapper.Map<List<GeschaeftspartnerZuAbnahmestelleRequest>>(m_grzacas);

            ErrorOr<GetGeschaeftspartnerResponse> result;

            if (IsNewRow)
            {
                // A create always sends every part, whether or not it was edited.
                CreateGeschaeftspartnerRequest data = new CreateGeschaeftspartnerRequest { Geschaeftspartner = m_geschaeftspartner, GeschaeftspartnerZuStammdaten = m_GeschaeftspartnerStammdaten, GeschaeftspartnerZuFirmen = firmen, GeschaeftspartnerZuAbnahmestellen = zuordnungen, GeschaeftspartnerZuKommunikationsTypen = m_kommunikationstypen, DienstleisterIdentAdresse = _mapper.Map<DienstleisterIdentAdresseRequest>(m_dienstleisterIdentAdresse) };

                result = client.Create(data);
            }
            else
            {
                // An update sends Stammdaten, communication types and address only when they
                // changed, and null for the unchanged ones. The assignment lists are always sent.
                UpdateGeschaeftspartnerRequest data = new UpdateGeschaeftspartnerRequest { Geschaeftspartner = m_geschaeftspartner, GeschaeftspartnerZuStammdaten = changedStammdaten ? m_GeschaeftspartnerStammdaten : null, GeschaeftspartnerZuFirmen = firmen, GeschaeftspartnerZuAbnahmestellen = zuordnungen, GeschaeftspartnerZuKommunikationsTypen = changedKommTypen ? m_kommunikationstypen : null, DienstleisterIdentAdresse = changedAdresse ? _mapper.Map<DienstleisterIdentAdresseRequest>(m_dienstleisterIdentAdresse) : null };

                result = client.Update(data);
            }

            if (result.IsError)
            {
                _ = MessageBoxLanneno.ShowErrorMessage(Resources.ResourceManager.GetString(nameof(Strings.Form_WriteData_Fehler_beim_Speichern_des_Vorgangs)));
                return false;
            }

            // Clears all three change flags, so the Close that follows a save does not ask about
            // unsaved changes again.
            GeschaeftspartnerEditForm_SetChanged(false);
            adresseControl1.Changed = false;
            stammdatenControlLANNENORdl1.ResetChanged();

            // Takes the ID from the server's response, which gives a newly created partner its ID.
            GeschaeftspartnerID = result.Value.Geschaeftspartner.GeschaeftspartnerID;

            return true;
        }

        private bool GeschaeftspartnerEditForm_IsAdresseChanged()
        {
            if (adresseControl1.Changed)
            {
                // Copies the control's address fields one by one into the object loaded in
                // GeschaeftspartnerEditForm_SetDienstleisterIdentAdresse, keeping that object's
                // other values such as its ID.
                m_dienstleisterIdentAdresse.LaenderkennzeichenID = adresseControl1.Adresse.LaenderkennzeichenID;
                m_dienstleisterIdentAdresse.PLZ = adresseControl1.Adresse.PLZ;
                m_dienstleisterIdentAdresse.Ort = adresseControl1.Adresse.Ort;
                m_dienstleisterIdentAdresse.Strasse = adresseControl1.Adresse.Strasse;
                m_dienstleisterIdentAdresse.HausNummer = adresseControl1.Adresse.HausNummer;
                m_dienstleisterIdentAdresse.HausNummerZusatz = adresseControl1.Adresse.HausNummerZusatz;
                m_dienstleisterIdentAdresse.Postfach = adresseControl1.Adresse.Postfach;
                m_dienstleisterIdentAdresse.AdressZusatz = adresseControl1.Adresse.AdressZusatz;

                return true;
            }

            return false;
        }

        private bool GeschaeftspartnerEditForm_IsKommTypChanged()
        {
            // There are three cases. If a stored e-mail exists and the box differs, a blank box
            // flags the stored entry Geloescht, and text overwrites its value. If no e-mail is
            // stored and the box has text, a new entry is added. Anything else reports no change.
            GeschaeftspartnerZuKommunikationsTyp changedTyp = m_kommunikationstypen?.SingleOrDefault(a => a.KommunikationsTyp == KommunikationsTyp.Email);

            if (changedTyp is not null && changedTyp.KommunikationsWert.Wert != eMailTextBoxField1.Text)
            {
                if (string.IsNullOrWhiteSpace(eMailTextBoxField1.Text))
                {
                    m_kommunikationstypen.Where(a => a.KommunikationsTyp == KommunikationsTyp.Email).ForEach(a => a.Geloescht = true);
                }
                else
                {
                    m_kommunikationstypen.Where(a => a.KommunikationsTyp == KommunikationsTyp.Email).ForEach(a => UpdateKommunikationsTyp(a));
                }

                return true;
            }
            else
            {
                if (changedTyp is null && !string.IsNullOrWhiteSpace(eMailTextBoxField1.Text))
                {
                    m_kommunikationstypen ??= new List<GeschaeftspartnerZuKommunikationsTyp>();

                    m_kommunikationstypen.Add(new GeschaeftspartnerZuKommunikationsTyp { KommunikationsTyp = KommunikationsTyp.Email, KommunikationsWert = new KommunikationsWert { Wert = eMailTextBoxField1.Text } });

                    return true;
                }

                return false;
            }
        }

        private void UpdateKommunikationsTyp(GeschaeftspartnerZuKommunikationsTyp x)
        {
            x.KommunikationsWert.Wert = eMailTextBoxField1.Text;
        }

        private bool GeschaeftspartnerEditForm_IsStammdatenChanged()
        {
            if (stammdatenControlLANNENORdl1.IsChanged())
            {
                m_GeschaeftspartnerStammdaten = stammdatenControlLANNENORdl1.Stammdaten;
                m_GeschaeftspartnerStammdaten.GeschaeftspartnerID = GeschaeftspartnerID;

                // When the customer type differs from the one the control started with, the
                // Stammdaten ID is set to 0, the same value the constructor takes to mean a new
                // row.
                if ((int)stammdatenControlLANNENORdl1.OriginalKundentyp != m_GeschaeftspartnerStammdaten.KundenTypID)
                {
                    m_GeschaeftspartnerStammdaten.GeschaeftspartnerStammdatenID = 0;
                }

                return true;
            }

            return false;
        }
        #endregion

        #region Delete Geschaeftspartner

        private void GeschaeftspartnerEditForm_PurgeData()
        {
            // Asks the server whether the partner may be deleted and lets ValidierungsHelper judge
            // the result together with hasDeleteRights; nothing is deleted unless that returns
            // true.
            if (!ValidierungsHelper.ValidierungPruefen(client.GeschaeftspartnerLoeschenPruefen(new List<int> { GeschaeftspartnerID }), hasDeleteRights, this))
            {
                return;
            }

            client.GeschaeftspartnerKomplettLoeschen(GeschaeftspartnerID);
            GlobalEvents.RaiseGeschaeftspartnerAktualisieren(this);
            // Close still runs FormClosing, so pending edits still bring up the save prompt at
            // this point.
            Close();
        }

        #endregion Delete Geschaeftspartner

        /// <summary>
        /// Re-docks the overview at this form's right edge when its pin state changes;
        /// SetKontaktPinLocation moves it only while it is pinned.
        /// </summary>
        private void KontaktUebersichtForm_PinStateChanged(object sender, bool e)
        {
            SetKontaktPinLocation();
        }
    }
}
