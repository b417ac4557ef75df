/*
 * Dialog for creating or editing one SonderkonditionKunde record. The constructor takes an
 * existing entity or builds a new one valid from today, and the Load handler fills every drop-down
 * before copying the entity's values into the controls. Rights checks make the inputs editable
 * only for a new record opened by a user with the override role. Saving goes through
 * SpeichernUndNeuLaden, which writes the entity through the service, stores the four Tarifzusatz
 * assignment lists, raises a global event and reloads rights and controls. The _suppressEvents and
 * _ungespeicherteAenderungen flags keep programmatic loading apart from change tracking, and
 * closing or assigning Abnahmestellen first asks whether to save pending edits.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno;
using lanneno.Abnahmestellen.Fristen;
using lanneno.Data.Entities.Mail;
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.Data.Entities.Vertragsverwaltung;
using lanneno.Data.Models.Tarifzusatz;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Repositories.Historie;
using lanneno.Data.Repositories.SonderkonditionKunde;
using lanneno.Data.Repositories.Tarif;
using lanneno.Data.Repositories.User;
using lanneno.Data.Repositories.Vertragsverwaltung;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Services.History;
using lanneno.Data.Services.Sonderkonditionen;
using lanneno.DokumentenZuordnung;
using lanneno.Events;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Provider;
using lanneno.Rollen;
using lanneno.SQL;
using lanneno.User;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using Lanneno.Api.Model.Models.Sonderkonditionen;
using Lanneno.Api.Rest.Client;
using Microsoft.Extensions.Logging;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Verwaltung.Clients;
using Verwaltung.Clients.Abnahmestellen;

namespace Verwaltung.Formulare.Sonderkonditionen
{
    /// <summary>
    /// Modal form whose caller reads DialogResult: OK only after Speichern has saved successfully,
    /// Cancel after Abbrechen.
    /// </summary>
    public class SonderkonditionenEditForm : Form
    {
        #region Felder

        /// <summary>
        /// Built in the constructor around the edited entity; this form uses it only for
        /// TransferToAs.
        /// </summary>
        private readonly SonderkonditionKundeDataTransferService _dataTransferService;
        /// <summary>
        /// Wraps either the client passed to the constructor or the provider's default, and
        /// supplies the Leistungsentgelt types.
        /// </summary>
        private readonly SonderkonditionenClient _melnorioClient;
        /// <summary>
        /// Caller-supplied service; provides IDFirma, saves the entity and looks up the
        /// Sonderkondition valid at a given time.
        /// </summary>
        private readonly SonderkonditionKundeService _sonderkonditionService;
        /// <summary>
        /// The record being edited, never null after construction; an ID of 0 marks it as not yet
        /// saved for IsNewRow.
        /// </summary>
        private readonly SonderkonditionKunde _entity;

        private readonly RollenManager _rolleManager = new RollenManager();
        /// <summary>
        /// True when the edited record is the one the service reports as valid now; written by
        /// RechteSetzen and read by RechteFuerGueltigeSonderkonditionHolen, so RechteSetzen must
        /// run first.
        /// </summary>
        private bool _istGueltigeSonderkondition;
        /// <summary>
        /// True only for a new record when the user holds the override role; every editable input
        /// and both save buttons depend on it.
        /// </summary>
        private bool _istAngelegteSonderkondition;
        /// <summary>
        /// Set while SetFormData fills the controls, so change handlers do not mark the form dirty
        /// and the document-list handler does not save.
        /// </summary>
        private bool _suppressEvents;
        /// <summary>
        /// Dirty flag: set by control change handlers, cleared after a save or load, and checked
        /// before closing, assigning Abnahmestellen or creating letters.
        /// </summary>
        private bool _ungespeicherteAenderungen;

        /// <summary>
        /// Tarifzusatz assignments loaded by FillTarifzusaetzeDropDowns and bound to the checked
        /// drop-downs in SetFormData; the other three fields work the same way.
        /// </summary>
        private IEnumerable<TarifzusatzZuordnung> _tarifzusatzzuordnungenStromSlp;
        private IEnumerable<TarifzusatzZuordnung> _tarifzusatzzuordnungenStromRlm;
        private IEnumerable<TarifzusatzZuordnung> _tarifzusatzzuordnungenGasSlp;
        private IEnumerable<TarifzusatzZuordnung> _tarifzusatzzuordnungenGasRlm;

        private readonly IASRepository _ASRepository;

        /// <summary>
        /// Leistungsentgelt types loaded in Load and bound to ddlLeistungsArt.
        /// </summary>
        private ICollection<Leistungsentgelt> _leistungsentgeltarten;

        /// <summary>
        /// Shared by all instances, created once in the static constructor and passed on to the
        /// data transfer service.
        /// </summary>
        private static readonly ILogger _logger;
        
        #endregion

        #region Properties

        /// <summary>
        /// Starts as an empty list in the constructor; nothing in this form adds to it.
        /// </summary>
        public List<LannenoMailAttachment> Attachments { get; private set; }

        /// <summary>
        /// Evaluated on every access rather than cached, so it follows the entity's ID at the
        /// moment of the call.
        /// </summary>
        public bool IsNewRow => _entity.SonderkonditionKundeID == 0;

        #endregion
        
        #region Constructor(s)

        static SonderkonditionenEditForm()
        {
            _logger = ServiceFactory.LoggerFactory.CreateLogger<SonderkonditionenEditForm>();
        }

        /// <summary>
        /// datenUebernehmenZulaessig only sets the first enabled state of btnUebernehmen;
        /// SonderkonditionKundeSetzen overwrites it with IsNewRow during Load.
        /// </summary>
        public SonderkonditionenEditForm(SonderkonditionKunde entity, SonderkonditionKundeService service, bool datenUebernehmenZulaessig, IMelnorioClient melnorioClient = null)
            : base()
        {
            InitializeComponent();

            // Subscribes to a static event; Dispose and the finalizer remove the handler again so
            // a closed form stops receiving it.
            GlobalEvents.DocListChanged += GlobalEventsOnDocListChanged;
            Attachments = new List<LannenoMailAttachment>();
            // A null entity means create mode; the title is picked before the null entity is
            // replaced below.
            Text = entity == null ? "Anlegen einer Sonderkondition" : "Bearbeiten einer Sonderkondition";

            // One timestamp is used for both Angelegt and Bearbeitet, so a new record shows
            // identical times.
            var now = DateTime.Now;
            var userId = UserProviderService.Instance.GetUserId();

            // A new record starts with the current user as creator and editor, validity from today
            // and DateTime.MaxValue as an open end.
            _entity = entity ?? new SonderkonditionKunde { AngelegtAm = now, AngelegtVon = userId, BearbeitetAm = now, BearbeitetVon = userId, GueltigVon = DateTime.Today, GueltigBis = DateTime.MaxValue };

            var vvRepo = VertragsverwaltungDataRepository.Current;
            var sKundeAnhangsRepo = SonderkonditionKundeAnhangRepository.Current;
            var historyService = new HistoryService(HistorieRepository.Current);
            var asHistoryService = new ASStatusHistorieService(ASStatusHistorieRepository.Current);

            _ASRepository = ASRepository.Current;

            // The transfer service gets the entity reference itself, so it sees whatever WriteData
            // later writes into the same object.
            _dataTransferService = new SonderkonditionKundeDataTransferService(service.IDFirma, _entity, _ASRepository, vvRepo, sKundeAnhangsRepo, historyService, asHistoryService, TarifzusatzClientProvider.TarifzusatzClient, _logger, null);
            _sonderkonditionService = service;

            btnUebernehmen.Enabled = datenUebernehmenZulaessig;

            // A caller-supplied client takes precedence; otherwise the shared
            // MelnorioClientProvider client is wrapped.
            _melnorioClient = melnorioClient == null ? new SonderkonditionenClient(MelnorioClientProvider.MelnorioClient) : new SonderkonditionenClient(melnorioClient);
        }

        ~SonderkonditionenEditForm()
        {
            // Runs on the finalizer thread and removes the static event handler if Dispose has not
            // already done so.
            GlobalEvents.DocListChanged -= GlobalEventsOnDocListChanged;
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// Order matters: RechteSetzen computes _istGueltigeSonderkondition before
        /// RechteFuerGueltigeSonderkonditionHolen reads it. All lists and data sources are loaded
        /// before SetFormData selects the entity's values. FillLeistungsentgelt's default selection
        /// is then replaced by the entity's own value.
        /// </summary>
        private void SonderkonditionenEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            RechteSetzen();
            RechteFuerGueltigeSonderkonditionHolen();
            FillTarifzusaetzeDropDowns();
            SonderkonditionKundeSetzen();
            FillFristenDropDownLists();
            FillTarife();
            FillLeistungsentgelt();
            SetDataSourcePropertiesAndNumbericInputLimits();
            SetFormData();
        }

        private void SonderkonditionenEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the form open when the save prompt is cancelled or the save it triggers
            // returns false.
            e.Cancel = !ValidateUngespeicherteAenderungen();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Setting DialogResult closes the modal form, which runs FormClosing and with it the
            // unsaved-changes prompt.
            DialogResult = DialogResult.Cancel;
        }

        private void btnAbnahmestellenZuordnen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Pending edits are saved or discarded first; if the user cancels the prompt, nothing
            // is assigned.
            if (!ValidateUngespeicherteAenderungen())
            {
                return;
            }

            // The selection dialog is limited to the company of the current service.
            using (var asAuswahlForm = new SelectSonderkonditionAbnahmestelleForm(new AbnahmestellenClient(), _sonderkonditionService.IDFirma))
            {
                if (asAuswahlForm.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var ids = asAuswahlForm.AbnahmestellenIds;
                    // Reached only when the user confirms the selection; the chosen IDs are passed
                    // through unchanged.
                    _dataTransferService.TransferToAs(ids);
                }
            }
        }

        /// <summary>
        /// Shared handler for the four Fristen drop-downs and both Aufschlag spinners.
        /// </summary>
        private void ComboBoxSelectedValueChanged(object sender, EventArgs e)
        {
            // SetUngespeicherteAenderungen does nothing while _suppressEvents is set, but the
            // Leistungsentgelt adjustment below still runs during loading.
            SetUngespeicherteAenderungen();
            LeistungsentgeltArtAnpassen();
        }

        /// <summary>
        /// Keeps the Leistungsentgelt selection in line with the surcharges. A positive surcharge
        /// with nothing selected selects value 2, and both surcharges at exactly zero clear the
        /// selection. Example: Strom 0.5, Gas 0 and no selection selects 2; setting Strom back to 0
        /// sets SelectedIndex to -1. A negative value with the other at zero changes nothing.
        /// </summary>
        private void LeistungsentgeltArtAnpassen()
        {
            if (spnAufschlagGas.Value > 0.0m || spnAufschlagStrom.Value > 0.0m)
            {
                if (ddlLeistungsArt.SelectedIndex < 0)
                {
                    ddlLeistungsArt.SetSelectedValue(2);
                }
            }

            if (spnAufschlagGas.Value == 0.0m && spnAufschlagStrom.Value == 0.0m)
            {
                // WriteData copies the Leistungsentgelt only when something is selected, so
                // clearing it here leaves the entity's stored value unchanged on save.
                ddlLeistungsArt.SelectedIndex = -1;
            }
        }

        private void btnStandardschreiben_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Letters are tied to the stored record ID, so a new or dirty record is refused with a
            // message.
            if (IsNewRow || _ungespeicherteAenderungen)
            {
                MessageBoxLanneno.ShowExclamationMessage("Standardschreiben können erst erstellt werden, wenn die Sonderkondition gespeichert wurde.");
                return;
            }

            using (var form = new frmVorlage(DokumentenZuordnung.SonderkonditionKunde))
            {
                // The template dialog is opened for this record's ID.
                form.InitForm(_entity.SonderkonditionKundeID);
                form.ShowDialog(this);
            }
        }

        private void btnUebernehmen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Copies values from the Sonderkondition valid right now into the controls; the edited
            // entity itself changes only when it is saved.
            var sonderkondition = _sonderkonditionService.GetGueltigeSonderkondition(DateTime.Now);

            // Nothing is copied when the service finds no record valid at this time.
            if (sonderkondition == null)
            {
                return;
            }

            chkStandardschreibenErzwingen.Checked = sonderkondition.StandardschreibenErzwingen;

            // The argument pairs are the same as in FillTarifzusaetzeDropDowns for the same four
            // lists.
            var tarifzusaetzeStromSlp = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkondition.SonderkonditionKundeID, 1, 2);
            var tarifzusaetzeStromRlm = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkondition.SonderkonditionKundeID, 1, 1);
            var tarifzusaetzeGasSlp = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkondition.SonderkonditionKundeID, 2, 2);
            var tarifzusaetzeGasRlm = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkondition.SonderkonditionKundeID, 2, 1);

            ddlTarifStromSLP.SelectedValue = sonderkondition.TarifIDStromSLP;
            // Replacing the DataSource swaps in the other record's Tarifzusatz assignments, which
            // WriteDataTarifzusaetze later reads back from DataSource.
            ddlTarifzusaetzStrom_SLP.DataSource = tarifzusaetzeStromSlp;
            
            ddlTarifStromRLM.SelectedValue = sonderkondition.TarifIDStromRLM;
            ddlTarifzusaetzStrom_RLM.DataSource = tarifzusaetzeStromRlm;
            
            ddlTarifGasSLP.SelectedValue = sonderkondition.TarifIDGasSLP;
            ddlTarifzusaetzGas_SLP.DataSource = tarifzusaetzeGasSlp;
            
            ddlTarifGasRLM.SelectedValue = sonderkondition.TarifIDGasRLM;
            ddlTarifzusaetzGas_RLM.DataSource = tarifzusaetzeGasRlm;

            // Outside SetFormData these assignments can raise ValueChanged, which marks the form
            // dirty and runs the Leistungsentgelt adjustment.
            spnAufschlagStrom.NullableValue = sonderkondition.AufschlagStrom;
            spnAufschlagGas.NullableValue = sonderkondition.AufschlagGas;

            ddlVertragslaufzeit.SelectedValue = sonderkondition.VertragslaufzeitID;
            ddlKuendigungsfrist.SelectedValue = sonderkondition.KuendigungsfristID;
            ddlVertragsverlaengerung.SelectedValue = sonderkondition.VertragsverlaengerungID;
            ddlSonderkuendigung.SelectedValue = sonderkondition.SonderkuendigungsrechtID;

            // Set last, so the copied type wins over whatever LeistungsentgeltArtAnpassen chose
            // from the surcharges.
            ddlLeistungsArt.SetSelectedValue(sonderkondition.LeistungsentgeltArtID);
        }

        /// <summary>
        /// Reacts to every document-list change, whatever the document ID.
        /// </summary>
        private void GlobalEventsOnDocListChanged(object sender, long lannenoDokID)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Refreshes the label showing how many Word templates are stored for this record.
            SetAnzahlWordDokumente();

            if (!_suppressEvents)
            {
                // Saves the entity as it is, without copying control values (WriteData(false)). It
                // then restores the dirty flag, because WriteData clears it even though the user's
                // edits in the controls were not written.
                var ungespeicherteAenderungen = _ungespeicherteAenderungen;
                WriteData(false);
                SetUngespeicherteAenderungen(ungespeicherteAenderungen);
            }
        }

        private void btnAnwenden_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Saves and reloads but keeps the dialog open; Speichern does the same and then
            // closes.
            SpeichernUndNeuLaden();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The dialog closes with OK only after a successful save.
            if (SpeichernUndNeuLaden())
            {
                DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region Methoden

        #region Validierungen

        /// <summary>
        /// Decides what is editable: every control listed below is read-only unless the record is
        /// new and the user holds the override role. btnStandardschreiben also requires the record
        /// to be the currently valid one. The red notice panel shows whenever editing is blocked,
        /// and its text explains which condition blocked it.
        /// </summary>
        private void RechteFuerGueltigeSonderkonditionHolen()
        {
            var istUeberschreiben = _rolleManager.HatRolle(Rolle.ContractInfo_ÜberschreibenGueltigeSonderkondition, false);
            _istAngelegteSonderkondition = IsNewRow && istUeberschreiben;

            chkStandardschreibenErzwingen.ReadOnly = !_istAngelegteSonderkondition;
            // Reads _istGueltigeSonderkondition, so RechteSetzen must have run before this method.
            btnStandardschreiben.Enabled = istUeberschreiben && _istGueltigeSonderkondition;
            
            ddlTarifStromSLP.ReadOnly = !_istAngelegteSonderkondition;
            ddlTarifzusaetzStrom_SLP.ReadOnly = !_istAngelegteSonderkondition;
            ddlTarifStromRLM.ReadOnly = !_istAngelegteSonderkondition;
            ddlTarifzusaetzStrom_RLM.ReadOnly = !_istAngelegteSonderkondition;
            ddlTarifGasSLP.ReadOnly = !_istAngelegteSonderkondition;
            ddlTarifzusaetzGas_SLP.ReadOnly = !_istAngelegteSonderkondition;
            ddlTarifGasRLM.ReadOnly = !_istAngelegteSonderkondition;
            ddlTarifzusaetzGas_RLM.ReadOnly = !_istAngelegteSonderkondition;
            spnAufschlagStrom.ReadOnly = !_istAngelegteSonderkondition;
            spnAufschlagGas.ReadOnly = !_istAngelegteSonderkondition;
            ddlVertragslaufzeit.ReadOnly = !_istAngelegteSonderkondition;
            ddlKuendigungsfrist.ReadOnly = !_istAngelegteSonderkondition;
            ddlVertragsverlaengerung.ReadOnly = !_istAngelegteSonderkondition;
            ddlSonderkuendigung.ReadOnly = !_istAngelegteSonderkondition;
            btnAnwenden.Enabled = _istAngelegteSonderkondition;
            btnSpeichern.Enabled = _istAngelegteSonderkondition;
            
            pnlRechteLabel.Visible = !_istAngelegteSonderkondition;

            // Existing records get one notice text; new records without the role get the other.
            // New records with the role hide the panel, so no text is set.
            if (!IsNewRow)
            {
                lblGueltigeSoko.Text = "Als Administrator dürfen Sie eine angelegte Rahmenbedingung ändern";
                return;
            }

            if (!istUeberschreiben)
            {
                lblGueltigeSoko.Text = "Als Administrator dürfen Sie zeitlich befristete Rahmenbedingungen überschreiben, ohne, dass die Firma gesperrt wird";
            }
        }

        /// <summary>
        /// Returns whether the caller may go on. With no pending changes it returns true without
        /// asking. Otherwise Yes saves and returns the save result, No discards the edits and
        /// returns true, and Cancel returns false.
        /// </summary>
        private bool ValidateUngespeicherteAenderungen()
        {
            if (_ungespeicherteAenderungen)
            {
                var answer = MessageBoxLanneno.ShowQuestionMessage("Sollen die Änderungen am Vertrag übernommen werden?", MessageBoxButtons.YesNoCancel);

                switch (answer)
                {
                    case DialogResult.Yes:
                        return SpeichernUndNeuLaden();

                    case DialogResult.No:
                        return true;

                    case DialogResult.Cancel:
                        return false;

                    default:
                        // Any other dialog answer raises an exception instead of being treated as
                        // Yes or No.
                        throw new UnhandledEnumValueException(answer);
                }
            }

            return true;
        }
        #endregion

        #region Wert laden und bearbeiten

        /// <summary>
        /// Each drop-down is bound to its own CloneJson result rather than to one shared list
        /// instance.
        /// </summary>
        private void FillTarife()
        {
            //Strom
            var tariflisteStrom = TarifRepository.Current.GetStromTarife(enumKundentyp.Kunde);
            //Gas
            var tariflisteGas = TarifRepository.Current.GetGasTarife(enumKundentyp.Kunde);

            ddlTarifStromSLP.SetDataSourceAndResetSelectedValue(tariflisteStrom.CloneJson(), "Name", "ID");
            ddlTarifStromRLM.SetDataSourceAndResetSelectedValue(tariflisteStrom.CloneJson(), "Name", "ID");
            ddlTarifGasSLP.SetDataSourceAndResetSelectedValue(tariflisteGas.CloneJson(), "Name", "ID");
            ddlTarifGasRLM.SetDataSourceAndResetSelectedValue(tariflisteGas.CloneJson(), "Name", "ID");
        }

        private void FillLeistungsentgelt()
        {
            // Waits synchronously on the client's task while the Load handler runs.
            _leistungsentgeltarten = _melnorioClient.GetLeistungsentgeltarten().Result;

            ddlLeistungsArt.DataSource = _leistungsentgeltarten;
            ddlLeistungsArt.DisplayMember = nameof(Leistungsentgelt.Bezeichnung);
            ddlLeistungsArt.ValueMember = nameof(Leistungsentgelt.LeistungsentgeltArtID);
            ddlLeistungsArt.FitItemsToSize = false;

            // Default selection, replaced by the entity's LeistungsentgeltArtID once SetFormData
            // runs.
            ddlLeistungsArt.SetSelectedValue(2);
        }

        /// <summary>
        /// Spinner precision follows the numeric scale of the AufschlagStrom and AufschlagGas table
        /// columns, read from the schema; for example, a scale of 4 allows four decimal places.
        /// </summary>
        private void SetDataSourcePropertiesAndNumbericInputLimits()
        {
            var sonderkondtionsKundeTableSchema = SqlAccessor.GetSchema(
                EntityManager.GetTableName(typeof(SonderkonditionKunde)));

            spnAufschlagStrom.DecimalPlaces = sonderkondtionsKundeTableSchema.ColumnSchema(nameof(SonderkonditionKunde.AufschlagStrom)).NumericScale.Value;
            spnAufschlagGas.DecimalPlaces = sonderkondtionsKundeTableSchema.ColumnSchema(nameof(SonderkonditionKunde.AufschlagGas)).NumericScale.Value;
            // Lets the read-only ID display hold any int value.
            spnSonderkonditionKundeID.Maximum = int.MaxValue;
        }

        /// <summary>
        /// A new record queries the assignments with a null ID, an existing one with its own ID;
        /// the lists are only loaded here, and SetFormData binds them.
        /// </summary>
        private void FillTarifzusaetzeDropDowns()
        {
            int? sonderkonditionKundeId = null;
            
            if (!IsNewRow)
            {
                sonderkonditionKundeId = _entity.SonderkonditionKundeID;
            }
            
            _tarifzusatzzuordnungenStromSlp = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkonditionKundeId, 1, 2);
            _tarifzusatzzuordnungenStromRlm = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkonditionKundeId, 1, 1);
            _tarifzusatzzuordnungenGasSlp = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkonditionKundeId, 2, 2);
            _tarifzusatzzuordnungenGasRlm = TarifzusatzClientProvider.TarifzusatzClient.GetSonderkonditionKundeZuordnungen(sonderkonditionKundeId, 2, 1);
        }

        /// <summary>
        /// The three Fristen lists come from ASVertragsFristenManager by Frist type; their bound
        /// value is FirstSale_FX_FristenDef_FristID, which matches the entity's Frist ID fields.
        /// </summary>
        private void FillFristenDropDownLists()
        {
            var vertragsLaufzeitListe = lanneno.Abnahmestellen.Fristen.ASVertragsFristenManager.GetVertragsFristZuordnungen(lanneno.Abnahmestellen.Fristen.VertragsFristTyp.Restlaufzeit, false, true);
            var kuendigungsFristListe = lanneno.Abnahmestellen.Fristen.ASVertragsFristenManager.GetVertragsFristZuordnungen(lanneno.Abnahmestellen.Fristen.VertragsFristTyp.KuendigungsFrist, false, true);
            var verlaengerungFristenListe = lanneno.Abnahmestellen.Fristen.ASVertragsFristenManager.GetVertragsFristZuordnungen(lanneno.Abnahmestellen.Fristen.VertragsFristTyp.Vertragsverlaengerung, false, true);
            var sonderkundigungsrecht = VertragsverwaltungRepository.Current.Get<Sonderkuendigungsrecht>(nameof(Sonderkuendigungsrecht.Bezeichnung));

            ddlVertragslaufzeit.SetDataSourceAndResetSelectedValue(vertragsLaufzeitListe, nameof(VertragsFristZuordnung.Bezeichnung), nameof(VertragsFristZuordnung.FirstSale_FX_FristenDef_FristID));
            ddlKuendigungsfrist.SetDataSourceAndResetSelectedValue(kuendigungsFristListe, nameof(VertragsFristZuordnung.Bezeichnung), nameof(VertragsFristZuordnung.FirstSale_FX_FristenDef_FristID));
            ddlVertragsverlaengerung.SetDataSourceAndResetSelectedValue(verlaengerungFristenListe, nameof(VertragsFristZuordnung.Bezeichnung), nameof(VertragsFristZuordnung.FirstSale_FX_FristenDef_FristID));
            ddlSonderkuendigung.SetDataSourceAndResetSelectedValue(sonderkundigungsrecht, nameof(Sonderkuendigungsrecht.Bezeichnung), nameof(Sonderkuendigungsrecht.SonderkuendigungsrechtID));
        }

        /// <summary>
        /// Copies the entity into all controls with change tracking suppressed. The finally block
        /// restores the previous suppression state, so nested calls and exceptions leave it as it
        /// was, and the dirty flag is then cleared.
        /// </summary>
        private void SetFormData()
        {
            bool saveSuppressEvents = _suppressEvents;
            _suppressEvents = true;

            try
            {
                // The ID spinner shows empty for a new record instead of 0.
                var sonderkonditionKundeId = IsNewRow ? (int?)null : _entity.SonderkonditionKundeID;
                
                GueltigVonPicker.Value = _entity.GueltigVon;
                GueltigBisPicker.Value = _entity.GueltigBis;
                chkStandardschreibenErzwingen.Checked = _entity.StandardschreibenErzwingen;

                SetAnzahlWordDokumente();

                ddlTarifStromSLP.SetSelectedValue(_entity.TarifIDStromSLP);
                ddlTarifStromRLM.SetSelectedValue(_entity.TarifIDStromRLM);
                ddlTarifGasSLP.SetSelectedValue(_entity.TarifIDGasSLP);
                ddlTarifGasRLM.SetSelectedValue(_entity.TarifIDGasRLM);

                // Binding here replaces any DataSource that btnUebernehmen_Click had put into
                // these drop-downs.
                ddlTarifzusaetzStrom_SLP.SetDataSourceAndResetSelectedValue(_tarifzusatzzuordnungenStromSlp);
                ddlTarifzusaetzStrom_RLM.SetDataSourceAndResetSelectedValue(_tarifzusatzzuordnungenStromRlm);
                ddlTarifzusaetzGas_SLP.SetDataSourceAndResetSelectedValue(_tarifzusatzzuordnungenGasSlp);
                ddlTarifzusaetzGas_RLM.SetDataSourceAndResetSelectedValue(_tarifzusatzzuordnungenGasRlm);

                spnAufschlagStrom.NullableValue = _entity.AufschlagStrom;
                spnAufschlagGas.NullableValue = _entity.AufschlagGas;

                ddlLeistungsArt.SetSelectedValue(_entity.LeistungsentgeltArtID);

                ddlVertragslaufzeit.SetSelectedValue(_entity.VertragslaufzeitID);
                ddlKuendigungsfrist.SetSelectedValue(_entity.KuendigungsfristID);
                ddlVertragsverlaengerung.SetSelectedValue(_entity.VertragsverlaengerungID);
                ddlSonderkuendigung.SetSelectedValue(_entity.SonderkuendigungsrechtID);

                txtUserAngelegt.Text = UserRepository.Current.Get(_entity.AngelegtVon).ToString();
                AngelegtDateTimePicker.Value = _entity.AngelegtAm;
                txtUserGeaendert.Text = UserRepository.Current.Get(_entity.BearbeitetVon).ToString();
                BearbeitetDateTimePicker.NullableValue = _entity.BearbeitetAm;
                spnSonderkonditionKundeID.NullableValue = sonderkonditionKundeId;
                chkInaktiv.Checked = _entity.Inaktiv;
            }
            finally
            {
                _suppressEvents = saveSuppressEvents;
            }

            // Runs after the suppression state is restored; if the caller already had suppression
            // on, this call has no effect.
            SetUngespeicherteAenderungen(false);
        }

        /// <summary>
        /// Counts the stored attachments for the entity's ID; a new record queries with ID 0.
        /// </summary>
        private void SetAnzahlWordDokumente()
        {
            var count = SonderkonditionKundeAnhangRepository.Current.GetCount(_entity.SonderkonditionKundeID);
            lblWordDokumenteStat.Text = string.Format("Es sind {0} Word-Vorlagen gespeichert", count);
        }

        /// <summary>
        /// Save pipeline: the entity first, then the Tarifzusatz lists under the entity's ID, then
        /// the global notification, then a reload of button states, rights and controls. It returns
        /// false only when WriteData does.
        /// </summary>
        private bool SpeichernUndNeuLaden()
        {
            if (WriteData())
            {
                // Uses _entity.SonderkonditionKundeID as it stands after WriteData has saved.
                WriteDataTarifzusaetze();
                // Notifies other listeners of the global event that this record was saved.
                GlobalEvents.RaiseSonderkonditionGespeichert(this);

                SonderkonditionKundeSetzen();
                RechteSetzen();
                RechteFuerGueltigeSonderkonditionHolen();
                SetFormData();

                return true;
            }

            return false;
        }
        #endregion Wert laden

        #region DataSave

        /// <summary>
        /// The casts expect each DataSource to be a List&lt;TarifzusatzZuordnung&gt;. Each list is
        /// stored under the same argument pair it was loaded with.
        /// </summary>
        private void WriteDataTarifzusaetze()
        {
            var tarifzusaetzeStromSlp = (List<TarifzusatzZuordnung>)ddlTarifzusaetzStrom_SLP.DataSource;
            var tarifzusaetzeStromRlm = (List<TarifzusatzZuordnung>)ddlTarifzusaetzStrom_RLM.DataSource;
            var tarifzusaetzeGasSlp = (List<TarifzusatzZuordnung>)ddlTarifzusaetzGas_SLP.DataSource;
            var tarifzusaetzeGasRlm = (List<TarifzusatzZuordnung>)ddlTarifzusaetzGas_RLM.DataSource;

            TarifzusatzClientProvider.TarifzusatzClient.SonderkonditionKundeZuordnungenSpeichern(tarifzusaetzeStromRlm, _entity.SonderkonditionKundeID, 1, 1);
            TarifzusatzClientProvider.TarifzusatzClient.SonderkonditionKundeZuordnungenSpeichern(tarifzusaetzeStromSlp, _entity.SonderkonditionKundeID, 1, 2);
            TarifzusatzClientProvider.TarifzusatzClient.SonderkonditionKundeZuordnungenSpeichern(tarifzusaetzeGasRlm, _entity.SonderkonditionKundeID, 2, 1);
            TarifzusatzClientProvider.TarifzusatzClient.SonderkonditionKundeZuordnungenSpeichern(tarifzusaetzeGasSlp, _entity.SonderkonditionKundeID, 2, 2);
        }

        /// <summary>
        /// The default of true marks the form dirty; while _suppressEvents is set the flag cannot
        /// change in either direction.
        /// </summary>
        private void SetUngespeicherteAenderungen(bool value = true)
        {
            if (_suppressEvents)
            {
                return;
            }

            _ungespeicherteAenderungen = value;
        }

        /// <summary>
        /// Validity compares dates against today, so a record starting today with GueltigBis
        /// DateTime.MaxValue counts as valid. Copying from the valid record is offered only for new
        /// records, and Abnahmestellen assignment only for saved, currently valid, active ones.
        /// </summary>
        private void SonderkonditionKundeSetzen()
        {
            var istGueltig = _entity.GueltigVon <= DateTime.Today && _entity.GueltigBis >= DateTime.Today;
            
            btnUebernehmen.Enabled = IsNewRow;
            btnAbnahmestellenZuordnen.Enabled = !IsNewRow && istGueltig && !_entity.Inaktiv;
        }

        /// <summary>
        /// With allesSpeichern false the entity is saved as it is, as the document-list handler
        /// does; with true every editable control is first copied into the entity.
        /// </summary>
        private bool WriteData(bool allesSpeichern = true)
        {
            if (allesSpeichern)
            {
                _entity.GueltigVon = GueltigVonPicker.Value;
                _entity.GueltigBis = GueltigBisPicker.Value;
                _entity.StandardschreibenErzwingen = chkStandardschreibenErzwingen.Checked;
                
                _entity.TarifIDStromSLP = ddlTarifStromSLP.GetSelectedValue<int?>(); 
                _entity.TarifIDStromRLM = ddlTarifStromRLM.GetSelectedValue<int?>(); 
                _entity.TarifIDGasSLP = ddlTarifGasSLP.GetSelectedValue<int?>(); 
                _entity.TarifIDGasRLM = ddlTarifGasRLM.GetSelectedValue<int?>();

                _entity.AufschlagStrom = spnAufschlagStrom.NullableValue;
                _entity.AufschlagGas = spnAufschlagGas.NullableValue;

                _entity.VertragslaufzeitID = ddlVertragslaufzeit.GetSelectedValue<int?>();
                _entity.KuendigungsfristID = ddlKuendigungsfrist.GetSelectedValue<int?>();
                _entity.VertragsverlaengerungID = ddlVertragsverlaengerung.GetSelectedValue<int?>();
                // The Sonderkuendigungsrecht ID is read as byte?, unlike the int? Frist IDs.
                _entity.SonderkuendigungsrechtID = ddlSonderkuendigung.GetSelectedValue<byte?>();

                if (ddlLeistungsArt.SelectedIndex >= 0)
                {
                    _entity.LeistungsentgeltArtID = ddlLeistungsArt.GetSelectedValue<int>();
                }
            }
            
            // Exceptions from Save reach the caller; the dirty flag is cleared and true returned
            // only after Save has returned.
            _sonderkonditionService.Save(_entity);
            
            SetUngespeicherteAenderungen(false);

            return true;
        }

        /// <summary>
        /// The record counts as valid only when its ID equals that of the record the service finds
        /// valid now; with no such record the flag is false.
        /// </summary>
        private void RechteSetzen()
        {
            var currentSonderkondition = _sonderkonditionService.GetGueltigeSonderkondition(DateTime.Now);

            if (currentSonderkondition == null)
            {
                _istGueltigeSonderkondition = false;
            }
            else
            {
                _istGueltigeSonderkondition = _entity.SonderkonditionKundeID == currentSonderkondition.SonderkonditionKundeID;
            }
        }
        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Designer container that owns components such as the tooltip; disposed in Dispose.
        /// </summary>
        private IContainer components;
        private RadGroupBox grpInfo;
        private RadLabel lblUserAngelegt;
        private LannenoRadDateTimePicker AngelegtDateTimePicker;
        private RadTextBox txtUserAngelegt;
        private RadLabel lblAngelegtAm;
        private RadSpinEditor spnSonderkonditionKundeID;
        private RadLabel lblSonderkonditionKundeID;
        private LannenoRadDateTimePicker GueltigVonPicker;
        private RadLabel lblGueltigVon;
        private RadButton btnAbbrechen;
        private RadButton btnAnwenden;
        private RadGroupBox grpFristen;
        private RadLabel lblVertragslaufzeit;
        private RadLabel lblKuendigungsfrist;
        private RadGroupBox grpTarife;
        private RadLabel lblTarifStromSLP;
        private RadLabel lblTarifStromRLM;
        private RadLabel lblTarifGasSLP;
        private RadLabel lblTarifGasRLM;
        private RadDropDownList ddlTarifGasRLM;
        private RadLabel lblTarifzusaetzeStromSLP;
        private RadDropDownList ddlTarifGasSLP;
        private RadLabel lblTarifzusaetzeGasSLP;
        private RadDropDownList ddlTarifStromRLM;
        private RadDropDownList ddlTarifStromSLP;
        private RadGroupBox grpAufschlaege;
        private RadLabel lblEinheitAufschlagStrom;
        private RadLabel lblEinheitAufschlagGas;
        private RadLabel lblSonderkuendigung;
        private RadLabel lblVertragsverlaengerung;
        private RadDropDownList ddlSonderkuendigung;
        private RadDropDownList ddlVertragsverlaengerung;
        private RadDropDownList ddlKuendigungsfrist;
        private RadDropDownList ddlVertragslaufzeit;
        private RadLabel lblTarifzusaetzeGasRLM;
        private RadLabel lblTarifzusaetzeStromRLM;
        private RadCheckBox chkStandardschreibenErzwingen;
        private RadGroupBox grpDokumente;
        private RadLabel lblWordDokumenteStat;
        private RadLabel lblWordDokumente;
        private RadButton btnStandardschreiben;
        private RadButton btnSpeichern;
        private ToolTip toolTip;
        private RadLabel lblEinheitSonderkuendigung;
        private RadLabel lblEinheitVertragsverlaengerung;
        private RadLabel lblEinheitKuendigungsfrist;
        private RadLabel lblEinheitVertragslaufzeit;
        private LannenoRadDateTimePicker GueltigBisPicker;
        private RadLabel lblGueltigBis;
        private Panel pnlRechteLabel;
        private RadLabel lblGueltigeSoko;
        private LannenoRadDateTimePicker BearbeitetDateTimePicker;
        private RadTextBox txtUserGeaendert;
        private RadLabel lblBearbeitetAm;
        private RadLabel lblUserGeaendert;
        private ToolStrip toolStrip;
        /// <summary>
        /// The enabled state of both toolstrip buttons is set in SonderkonditionKundeSetzen.
        /// </summary>
        private ToolStripButton btnUebernehmen;
        private ToolStripButton btnAbnahmestellenZuordnen;
        private RadCheckBox chkInaktiv;
        private RadCheckedDropDownList ddlTarifzusaetzStrom_SLP;
        private RadCheckedDropDownList ddlTarifzusaetzGas_RLM;
        private RadCheckedDropDownList ddlTarifzusaetzGas_SLP;
        private RadCheckedDropDownList ddlTarifzusaetzStrom_RLM;
        private RadLabel lblAufschlagStrom;
        private RadLabel lblAufschlagGas;
        private RadSpinEditor spnAufschlagStrom;
        private RadSpinEditor spnAufschlagGas;
        private RadDropDownList ddlLeistungsArt;
        private RadLabel lblLeistungsArt;

        /// <summary>
        /// Explicit disposal removes the static event handler, just as the finalizer does, then
        /// releases the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                GlobalEvents.DocListChanged -= GlobalEventsOnDocListChanged;
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, places them and wires the handlers, including
        /// Load and FormClosing, which drive loading and the unsaved-changes prompt.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            grpInfo = new RadGroupBox();
            chkInaktiv = new RadCheckBox();
            spnSonderkonditionKundeID = new RadSpinEditor();
            GueltigBisPicker = new LannenoRadDateTimePicker();
            lblSonderkonditionKundeID = new RadLabel();
            BearbeitetDateTimePicker = new LannenoRadDateTimePicker();
            lblGueltigBis = new RadLabel();
            txtUserGeaendert = new RadTextBox();
            lblBearbeitetAm = new RadLabel();
            GueltigVonPicker = new LannenoRadDateTimePicker();
            lblUserGeaendert = new RadLabel();
            lblGueltigVon = new RadLabel();
            AngelegtDateTimePicker = new LannenoRadDateTimePicker();
            txtUserAngelegt = new RadTextBox();
            lblAngelegtAm = new RadLabel();
            lblUserAngelegt = new RadLabel();
            btnAbbrechen = new RadButton();
            btnAnwenden = new RadButton();
            grpFristen = new RadGroupBox();
            lblEinheitSonderkuendigung = new RadLabel();
            lblEinheitVertragsverlaengerung = new RadLabel();
            lblEinheitKuendigungsfrist = new RadLabel();
            lblEinheitVertragslaufzeit = new RadLabel();
            ddlSonderkuendigung = new RadDropDownList();
            ddlVertragsverlaengerung = new RadDropDownList();
            ddlKuendigungsfrist = new RadDropDownList();
            ddlVertragslaufzeit = new RadDropDownList();
            lblVertragslaufzeit = new RadLabel();
            lblKuendigungsfrist = new RadLabel();
            lblVertragsverlaengerung = new RadLabel();
            lblSonderkuendigung = new RadLabel();
            grpTarife = new RadGroupBox();
            ddlTarifzusaetzGas_RLM = new RadCheckedDropDownList();
            ddlTarifzusaetzGas_SLP = new RadCheckedDropDownList();
            ddlTarifzusaetzStrom_RLM = new RadCheckedDropDownList();
            ddlTarifzusaetzStrom_SLP = new RadCheckedDropDownList();
            lblTarifzusaetzeGasRLM = new RadLabel();
            lblTarifzusaetzeStromRLM = new RadLabel();
            lblTarifStromSLP = new RadLabel();
            lblTarifStromRLM = new RadLabel();
            lblTarifGasSLP = new RadLabel();
            lblTarifGasRLM = new RadLabel();
            ddlTarifGasRLM = new RadDropDownList();
            lblTarifzusaetzeStromSLP = new RadLabel();
            ddlTarifGasSLP = new RadDropDownList();
            lblTarifzusaetzeGasSLP = new RadLabel();
            ddlTarifStromRLM = new RadDropDownList();
            ddlTarifStromSLP = new RadDropDownList();
            grpAufschlaege = new RadGroupBox();
            ddlLeistungsArt = new RadDropDownList();
            lblLeistungsArt = new RadLabel();
            lblEinheitAufschlagStrom = new RadLabel();
            lblAufschlagStrom = new RadLabel();
            lblAufschlagGas = new RadLabel();
            spnAufschlagStrom = new RadSpinEditor();
            spnAufschlagGas = new RadSpinEditor();
            lblEinheitAufschlagGas = new RadLabel();
            chkStandardschreibenErzwingen = new RadCheckBox();
            grpDokumente = new RadGroupBox();
            btnStandardschreiben = new RadButton();
            lblWordDokumenteStat = new RadLabel();
            lblWordDokumente = new RadLabel();
            btnSpeichern = new RadButton();
            toolTip = new ToolTip(components);
            pnlRechteLabel = new Panel();
            lblGueltigeSoko = new RadLabel();
            toolStrip = new ToolStrip();
            btnUebernehmen = new ToolStripButton();
            btnAbnahmestellenZuordnen = new ToolStripButton();
            ((ISupportInitialize)grpInfo).BeginInit();
            grpInfo.SuspendLayout();
            ((ISupportInitialize)chkInaktiv).BeginInit();
            ((ISupportInitialize)spnSonderkonditionKundeID).BeginInit();
            ((ISupportInitialize)GueltigBisPicker).BeginInit();
            ((ISupportInitialize)lblSonderkonditionKundeID).BeginInit();
            ((ISupportInitialize)BearbeitetDateTimePicker).BeginInit();
            ((ISupportInitialize)lblGueltigBis).BeginInit();
            ((ISupportInitialize)txtUserGeaendert).BeginInit();
            ((ISupportInitialize)lblBearbeitetAm).BeginInit();
            ((ISupportInitialize)GueltigVonPicker).BeginInit();
            ((ISupportInitialize)lblUserGeaendert).BeginInit();
            ((ISupportInitialize)lblGueltigVon).BeginInit();
            ((ISupportInitialize)AngelegtDateTimePicker).BeginInit();
            ((ISupportInitialize)txtUserAngelegt).BeginInit();
            ((ISupportInitialize)lblAngelegtAm).BeginInit();
            ((ISupportInitialize)lblUserAngelegt).BeginInit();
            ((ISupportInitialize)btnAbbrechen).BeginInit();
            ((ISupportInitialize)btnAnwenden).BeginInit();
            ((ISupportInitialize)grpFristen).BeginInit();
            grpFristen.SuspendLayout();
            ((ISupportInitialize)lblEinheitSonderkuendigung).BeginInit();
            ((ISupportInitialize)lblEinheitVertragsverlaengerung).BeginInit();
            ((ISupportInitialize)lblEinheitKuendigungsfrist).BeginInit();
            ((ISupportInitialize)lblEinheitVertragslaufzeit).BeginInit();
            ((ISupportInitialize)ddlSonderkuendigung).BeginInit();
            ((ISupportInitialize)ddlVertragsverlaengerung).BeginInit();
            ((ISupportInitialize)ddlKuendigungsfrist).BeginInit();
            ((ISupportInitialize)ddlVertragslaufzeit).BeginInit();
            ((ISupportInitialize)lblVertragslaufzeit).BeginInit();
            ((ISupportInitialize)lblKuendigungsfrist).BeginInit();
            ((ISupportInitialize)lblVertragsverlaengerung).BeginInit();
            ((ISupportInitialize)lblSonderkuendigung).BeginInit();
            ((ISupportInitialize)grpTarife).BeginInit();
            grpTarife.SuspendLayout();
            ((ISupportInitialize)ddlTarifzusaetzGas_RLM).BeginInit();
            ((ISupportInitialize)ddlTarifzusaetzGas_SLP).BeginInit();
            ((ISupportInitialize)ddlTarifzusaetzStrom_RLM).BeginInit();
            ((ISupportInitialize)ddlTarifzusaetzStrom_SLP).BeginInit();
            ((ISupportInitialize)lblTarifzusaetzeGasRLM).BeginInit();
            ((ISupportInitialize)lblTarifzusaetzeStromRLM).BeginInit();
            ((ISupportInitialize)lblTarifStromSLP).BeginInit();
            ((ISupportInitialize)lblTarifStromRLM).BeginInit();
            ((ISupportInitialize)lblTarifGasSLP).BeginInit();
            ((ISupportInitialize)lblTarifGasRLM).BeginInit();
            ((ISupportInitialize)ddlTarifGasRLM).BeginInit();
            ((ISupportInitialize)lblTarifzusaetzeStromSLP).BeginInit();
            ((ISupportInitialize)ddlTarifGasSLP).BeginInit();
            ((ISupportInitialize)lblTarifzusaetzeGasSLP).BeginInit();
            ((ISupportInitialize)ddlTarifStromRLM).BeginInit();
            ((ISupportInitialize)ddlTarifStromSLP).BeginInit();
            ((ISupportInitialize)grpAufschlaege).BeginInit();
            grpAufschlaege.SuspendLayout();
            ((ISupportInitialize)ddlLeistungsArt).BeginInit();
            ((ISupportInitialize)lblLeistungsArt).BeginInit();
            ((ISupportInitialize)lblEinheitAufschlagStrom).BeginInit();
            ((ISupportInitialize)lblAufschlagStrom).BeginInit();
            ((ISupportInitialize)lblAufschlagGas).BeginInit();
            ((ISupportInitialize)spnAufschlagStrom).BeginInit();
            ((ISupportInitialize)spnAufschlagGas).BeginInit();
            ((ISupportInitialize)lblEinheitAufschlagGas).BeginInit();
            ((ISupportInitialize)chkStandardschreibenErzwingen).BeginInit();
            ((ISupportInitialize)grpDokumente).BeginInit();
            grpDokumente.SuspendLayout();
            ((ISupportInitialize)btnStandardschreiben).BeginInit();
            ((ISupportInitialize)lblWordDokumenteStat).BeginInit();
            ((ISupportInitialize)lblWordDokumente).BeginInit();
            ((ISupportInitialize)btnSpeichern).BeginInit();
            pnlRechteLabel.SuspendLayout();
            ((ISupportInitialize)lblGueltigeSoko).BeginInit();
            toolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // grpInfo
            // 
            grpInfo.AccessibleRole = AccessibleRole.Grouping;
            grpInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpInfo.Controls.Add(chkInaktiv);
            grpInfo.Controls.Add(spnSonderkonditionKundeID);
            grpInfo.Controls.Add(GueltigBisPicker);
            grpInfo.Controls.Add(lblSonderkonditionKundeID);
            grpInfo.Controls.Add(BearbeitetDateTimePicker);
            grpInfo.Controls.Add(lblGueltigBis);
            grpInfo.Controls.Add(txtUserGeaendert);
            grpInfo.Controls.Add(lblBearbeitetAm);
            grpInfo.Controls.Add(GueltigVonPicker);
            grpInfo.Controls.Add(lblUserGeaendert);
            grpInfo.Controls.Add(lblGueltigVon);
            grpInfo.Controls.Add(AngelegtDateTimePicker);
            grpInfo.Controls.Add(txtUserAngelegt);
            grpInfo.Controls.Add(lblAngelegtAm);
            grpInfo.Controls.Add(lblUserAngelegt);
            grpInfo.HeaderMargin = new Padding(0, 10, 0, 0);
            grpInfo.HeaderText = "";
            grpInfo.Location = new Point(12, 465);
            grpInfo.Name = "grpInfo";
            grpInfo.Size = new Size(870, 163);
            grpInfo.TabIndex = 5;
            grpInfo.Text = "";
            // 
            // chkInaktiv
            // 
            chkInaktiv.Location = new Point(706, 123);
            chkInaktiv.Name = "chkInaktiv";
            chkInaktiv.ReadOnly = true;
            chkInaktiv.Size = new Size(53, 18);
            chkInaktiv.TabIndex = 14;
            chkInaktiv.Text = "";
            // 
            // spnSonderkonditionKundeID
            // 
            spnSonderkonditionKundeID.Location = new Point(516, 122);
            spnSonderkonditionKundeID.Name = "spnSonderkonditionKundeID";
            spnSonderkonditionKundeID.ReadOnly = true;
            spnSonderkonditionKundeID.ShowUpDownButtons = false;
            spnSonderkonditionKundeID.Size = new Size(123, 20);
            spnSonderkonditionKundeID.TabIndex = 13;
            // 
            // GueltigBisPicker
            // 
            GueltigBisPicker.Format = DateTimePickerFormat.Short;
            GueltigBisPicker.Location = new Point(706, 67);
            GueltigBisPicker.Name = "GueltigBisPicker";
            GueltigBisPicker.NullText = "";
            GueltigBisPicker.ReadOnly = true;
            GueltigBisPicker.Size = new Size(123, 20);
            GueltigBisPicker.TabIndex = 7;
            GueltigBisPicker.TabStop = false;
            GueltigBisPicker.Value = new DateTime(0L);
            // 
            // lblSonderkonditionKundeID
            // 
            lblSonderkonditionKundeID.ForeColor = Color.FromArgb(64, 64, 64);
            lblSonderkonditionKundeID.Location = new Point(514, 100);
            lblSonderkonditionKundeID.Name = "lblSonderkonditionKundeID";
            lblSonderkonditionKundeID.Size = new Size(17, 18);
            lblSonderkonditionKundeID.TabIndex = 12;
            lblSonderkonditionKundeID.Text = "";
            // 
            // BearbeitetDateTimePicker
            // 
            BearbeitetDateTimePicker.Format = DateTimePickerFormat.Custom;
            BearbeitetDateTimePicker.Location = new Point(314, 122);
            BearbeitetDateTimePicker.Name = "BearbeitetDateTimePicker";
            BearbeitetDateTimePicker.ReadOnly = true;
            BearbeitetDateTimePicker.Size = new Size(125, 20);
            BearbeitetDateTimePicker.TabIndex = 11;
            BearbeitetDateTimePicker.TabStop = false;
            BearbeitetDateTimePicker.Value = new DateTime(0L);
            // 
            // lblGueltigBis
            // 
            lblGueltigBis.ForeColor = Color.FromArgb(64, 64, 64);
            lblGueltigBis.Location = new Point(704, 45);
            lblGueltigBis.Name = "lblGueltigBis";
            lblGueltigBis.Size = new Size(54, 18);
            lblGueltigBis.TabIndex = 6;
            lblGueltigBis.Text = "";
            // 
            // txtUserGeaendert
            // 
            txtUserGeaendert.Location = new Point(35, 122);
            txtUserGeaendert.Name = "txtUserGeaendert";
            txtUserGeaendert.ReadOnly = true;
            txtUserGeaendert.Size = new Size(209, 20);
            txtUserGeaendert.TabIndex = 9;
            // 
            // lblBearbeitetAm
            // 
            lblBearbeitetAm.ForeColor = Color.FromArgb(64, 64, 64);
            lblBearbeitetAm.Location = new Point(312, 99);
            lblBearbeitetAm.Name = "lblBearbeitetAm";
            lblBearbeitetAm.Size = new Size(97, 18);
            lblBearbeitetAm.TabIndex = 10;
            lblBearbeitetAm.Text = "";
            // 
            // GueltigVonPicker
            // 
            GueltigVonPicker.Format = DateTimePickerFormat.Short;
            GueltigVonPicker.Location = new Point(516, 67);
            GueltigVonPicker.Name = "GueltigVonPicker";
            GueltigVonPicker.ReadOnly = true;
            GueltigVonPicker.Size = new Size(123, 20);
            GueltigVonPicker.TabIndex = 5;
            GueltigVonPicker.TabStop = false;
            GueltigVonPicker.Value = new DateTime(0L);
            // 
            // lblUserGeaendert
            // 
            lblUserGeaendert.ForeColor = Color.FromArgb(64, 64, 64);
            lblUserGeaendert.Location = new Point(33, 99);
            lblUserGeaendert.Name = "lblUserGeaendert";
            lblUserGeaendert.Size = new Size(100, 18);
            lblUserGeaendert.TabIndex = 8;
            lblUserGeaendert.Text = "";
            // 
            // lblGueltigVon
            // 
            lblGueltigVon.ForeColor = Color.FromArgb(64, 64, 64);
            lblGueltigVon.Location = new Point(514, 45);
            lblGueltigVon.Name = "lblGueltigVon";
            lblGueltigVon.Size = new Size(58, 18);
            lblGueltigVon.TabIndex = 4;
            lblGueltigVon.Text = "";
            // 
            // AngelegtDateTimePicker
            // 
            AngelegtDateTimePicker.Format = DateTimePickerFormat.Custom;
            AngelegtDateTimePicker.Location = new Point(314, 67);
            AngelegtDateTimePicker.Name = "AngelegtDateTimePicker";
            AngelegtDateTimePicker.ReadOnly = true;
            AngelegtDateTimePicker.Size = new Size(125, 20);
            AngelegtDateTimePicker.TabIndex = 3;
            AngelegtDateTimePicker.TabStop = false;
            AngelegtDateTimePicker.Value = new DateTime(0L);
            // 
            // txtUserAngelegt
            // 
            txtUserAngelegt.Location = new Point(35, 67);
            txtUserAngelegt.Name = "txtUserAngelegt";
            txtUserAngelegt.ReadOnly = true;
            txtUserAngelegt.Size = new Size(209, 20);
            txtUserAngelegt.TabIndex = 1;
            // 
            // lblAngelegtAm
            // 
            lblAngelegtAm.ForeColor = Color.FromArgb(64, 64, 64);
            lblAngelegtAm.Location = new Point(312, 44);
            lblAngelegtAm.Name = "lblAngelegtAm";
            lblAngelegtAm.Size = new Size(70, 18);
            lblAngelegtAm.TabIndex = 2;
            lblAngelegtAm.Text = "";
            // 
            // lblUserAngelegt
            // 
            lblUserAngelegt.ForeColor = Color.FromArgb(64, 64, 64);
            lblUserAngelegt.Location = new Point(33, 44);
            lblUserAngelegt.Name = "lblUserAngelegt";
            lblUserAngelegt.Size = new Size(73, 18);
            lblUserAngelegt.TabIndex = 0;
            lblUserAngelegt.Text = "";
            // 
            // btnAbbrechen
            // 
            btnAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAbbrechen.DialogResult = DialogResult.Cancel;
            btnAbbrechen.Location = new Point(782, 645);
            btnAbbrechen.Name = "btnAbbrechen";
            btnAbbrechen.Size = new Size(100, 32);
            btnAbbrechen.TabIndex = 9;
            btnAbbrechen.Text = "";
            btnAbbrechen.Click += btnAbbrechen_Click;
            // 
            // btnAnwenden
            // 
            btnAnwenden.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAnwenden.Location = new Point(528, 645);
            btnAnwenden.Name = "btnAnwenden";
            btnAnwenden.Size = new Size(100, 32);
            btnAnwenden.TabIndex = 7;
            btnAnwenden.Text = "";
            btnAnwenden.Click += btnAnwenden_Click;
            // 
            // grpFristen
            // 
            grpFristen.AccessibleRole = AccessibleRole.Grouping;
            grpFristen.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpFristen.Controls.Add(lblEinheitSonderkuendigung);
            grpFristen.Controls.Add(lblEinheitVertragsverlaengerung);
            grpFristen.Controls.Add(lblEinheitKuendigungsfrist);
            grpFristen.Controls.Add(lblEinheitVertragslaufzeit);
            grpFristen.Controls.Add(ddlSonderkuendigung);
            grpFristen.Controls.Add(ddlVertragsverlaengerung);
            grpFristen.Controls.Add(ddlKuendigungsfrist);
            grpFristen.Controls.Add(ddlVertragslaufzeit);
            grpFristen.Controls.Add(lblVertragslaufzeit);
            grpFristen.Controls.Add(lblKuendigungsfrist);
            grpFristen.Controls.Add(lblVertragsverlaengerung);
            grpFristen.Controls.Add(lblSonderkuendigung);
            grpFristen.HeaderMargin = new Padding(0, 10, 0, 0);
            grpFristen.HeaderText = "";
            grpFristen.Location = new Point(671, 40);
            grpFristen.Name = "grpFristen";
            grpFristen.Size = new Size(211, 289);
            grpFristen.TabIndex = 3;
            grpFristen.Text = "";
            // 
            // lblEinheitSonderkuendigung
            // 
            lblEinheitSonderkuendigung.ForeColor = Color.Gray;
            lblEinheitSonderkuendigung.Location = new Point(166, 245);
            lblEinheitSonderkuendigung.Name = "lblEinheitSonderkuendigung";
            lblEinheitSonderkuendigung.Size = new Size(30, 18);
            lblEinheitSonderkuendigung.TabIndex = 11;
            lblEinheitSonderkuendigung.Text = "";
            // 
            // lblEinheitVertragsverlaengerung
            // 
            lblEinheitVertragsverlaengerung.ForeColor = Color.Gray;
            lblEinheitVertragsverlaengerung.Location = new Point(166, 186);
            lblEinheitVertragsverlaengerung.Name = "lblEinheitVertragsverlaengerung";
            lblEinheitVertragsverlaengerung.Size = new Size(30, 18);
            lblEinheitVertragsverlaengerung.TabIndex = 8;
            lblEinheitVertragsverlaengerung.Text = "";
            // 
            // lblEinheitKuendigungsfrist
            // 
            lblEinheitKuendigungsfrist.ForeColor = Color.Gray;
            lblEinheitKuendigungsfrist.Location = new Point(166, 127);
            lblEinheitKuendigungsfrist.Name = "lblEinheitKuendigungsfrist";
            lblEinheitKuendigungsfrist.Size = new Size(30, 18);
            lblEinheitKuendigungsfrist.TabIndex = 5;
            lblEinheitKuendigungsfrist.Text = "";
            // 
            // lblEinheitVertragslaufzeit
            // 
            lblEinheitVertragslaufzeit.ForeColor = Color.Gray;
            lblEinheitVertragslaufzeit.Location = new Point(166, 71);
            lblEinheitVertragslaufzeit.Name = "lblEinheitVertragslaufzeit";
            lblEinheitVertragslaufzeit.Size = new Size(30, 18);
            lblEinheitVertragslaufzeit.TabIndex = 2;
            lblEinheitVertragslaufzeit.Text = "";
            // 
            // ddlSonderkuendigung
            // 
            ddlSonderkuendigung.DefaultItemsCountInDropDown = 12;
            ddlSonderkuendigung.DropDownAnimationEnabled = true;
            ddlSonderkuendigung.DropDownStyle = RadDropDownStyle.DropDownList;
            ddlSonderkuendigung.Location = new Point(13, 243);
            ddlSonderkuendigung.Name = "ddlSonderkuendigung";
            ddlSonderkuendigung.Size = new Size(147, 20);
            ddlSonderkuendigung.TabIndex = 10;
            ddlSonderkuendigung.SelectedValueChanged += ComboBoxSelectedValueChanged;
            // 
            // ddlVertragsverlaengerung
            // 
            ddlVertragsverlaengerung.DefaultItemsCountInDropDown = 12;
            ddlVertragsverlaengerung.DropDownAnimationEnabled = true;
            ddlVertragsverlaengerung.DropDownStyle = RadDropDownStyle.DropDownList;
            ddlVertragsverlaengerung.Location = new Point(13, 184);
            ddlVertragsverlaengerung.Name = "ddlVertragsverlaengerung";
            ddlVertragsverlaengerung.Size = new Size(147, 20);
            ddlVertragsverlaengerung.TabIndex = 7;
            ddlVertragsverlaengerung.SelectedValueChanged += ComboBoxSelectedValueChanged;
            // 
            // ddlKuendigungsfrist
            // 
            ddlKuendigungsfrist.DefaultItemsCountInDropDown = 12;
            ddlKuendigungsfrist.DropDownAnimationEnabled = true;
            ddlKuendigungsfrist.DropDownStyle = RadDropDownStyle.DropDownList;
            ddlKuendigungsfrist.Location = new Point(13, 125);
            ddlKuendigungsfrist.Name = "ddlKuendigungsfrist";
            ddlKuendigungsfrist.Size = new Size(147, 20);
            ddlKuendigungsfrist.TabIndex = 4;
            ddlKuendigungsfrist.SelectedValueChanged += ComboBoxSelectedValueChanged;
            // 
            // ddlVertragslaufzeit
            // 
            ddlVertragslaufzeit.DefaultItemsCountInDropDown = 12;
            ddlVertragslaufzeit.DropDownAnimationEnabled = true;
            ddlVertragslaufzeit.DropDownStyle = RadDropDownStyle.DropDownList;
            ddlVertragslaufzeit.Location = new Point(13, 69);
            ddlVertragslaufzeit.Name = "ddlVertragslaufzeit";
            ddlVertragslaufzeit.Size = new Size(147, 20);
            ddlVertragslaufzeit.TabIndex = 1;
            ddlVertragslaufzeit.SelectedValueChanged += ComboBoxSelectedValueChanged;
            // 
            // lblVertragslaufzeit
            // 
            lblVertragslaufzeit.ForeColor = Color.FromArgb(64, 64, 64);
            lblVertragslaufzeit.Location = new Point(9, 45);
            lblVertragslaufzeit.Name = "lblVertragslaufzeit";
            lblVertragslaufzeit.Size = new Size(84, 18);
            lblVertragslaufzeit.TabIndex = 0;
            lblVertragslaufzeit.Text = "";
            // 
            // lblKuendigungsfrist
            // 
            lblKuendigungsfrist.ForeColor = Color.FromArgb(64, 64, 64);
            lblKuendigungsfrist.Location = new Point(11, 101);
            lblKuendigungsfrist.Name = "lblKuendigungsfrist";
            lblKuendigungsfrist.Size = new Size(85, 18);
            lblKuendigungsfrist.TabIndex = 3;
            lblKuendigungsfrist.Text = "";
            // 
            // lblVertragsverlaengerung
            // 
            lblVertragsverlaengerung.ForeColor = Color.FromArgb(64, 64, 64);
            lblVertragsverlaengerung.Location = new Point(11, 160);
            lblVertragsverlaengerung.Name = "lblVertragsverlaengerung";
            lblVertragsverlaengerung.Size = new Size(114, 18);
            lblVertragsverlaengerung.TabIndex = 6;
            lblVertragsverlaengerung.Text = "";
            // 
            // lblSonderkuendigung
            // 
            lblSonderkuendigung.ForeColor = Color.FromArgb(64, 64, 64);
            lblSonderkuendigung.Location = new Point(11, 219);
            lblSonderkuendigung.Name = "lblSonderkuendigung";
            lblSonderkuendigung.Size = new Size(126, 18);
            lblSonderkuendigung.TabIndex = 9;
            lblSonderkuendigung.Text = "";
            // 
            // grpTarife
            // 
            grpTarife.AccessibleRole = AccessibleRole.Grouping;
            grpTarife.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            grpTarife.Controls.Add(ddlTarifzusaetzGas_RLM);
            grpTarife.Controls.Add(ddlTarifzusaetzGas_SLP);
            grpTarife.Controls.Add(ddlTarifzusaetzStrom_RLM);
            grpTarife.Controls.Add(ddlTarifzusaetzStrom_SLP);
            grpTarife.Controls.Add(lblTarifzusaetzeGasRLM);
            grpTarife.Controls.Add(lblTarifzusaetzeStromRLM);
            grpTarife.Controls.Add(lblTarifStromSLP);
            grpTarife.Controls.Add(lblTarifStromRLM);
            grpTarife.Controls.Add(lblTarifGasSLP);
            grpTarife.Controls.Add(lblTarifGasRLM);
            grpTarife.Controls.Add(ddlTarifGasRLM);
            grpTarife.Controls.Add(lblTarifzusaetzeStromSLP);
            grpTarife.Controls.Add(ddlTarifGasSLP);
            grpTarife.Controls.Add(lblTarifzusaetzeGasSLP);
            grpTarife.Controls.Add(ddlTarifStromRLM);
            grpTarife.Controls.Add(ddlTarifStromSLP);
            grpTarife.HeaderMargin = new Padding(0, 10, 0, 0);
            grpTarife.HeaderText = "";
            grpTarife.Location = new Point(12, 40);
            grpTarife.Name = "grpTarife";
            grpTarife.Size = new Size(432, 289);
            grpTarife.TabIndex = 1;
            grpTarife.Text = "";
            // 
            // ddlTarifzusaetzGas_RLM
            // 
            ddlTarifzusaetzGas_RLM.CheckedMember = "";
            ddlTarifzusaetzGas_RLM.DisplayMember = "Bezeichnung";
            ddlTarifzusaetzGas_RLM.DropDownAnimationEnabled = true;
            ddlTarifzusaetzGas_RLM.Location = new Point(231, 243);
            ddlTarifzusaetzGas_RLM.Name = "ddlTarifzusaetzGas_RLM";
            ddlTarifzusaetzGas_RLM.Size = new Size(178, 20);
            ddlTarifzusaetzGas_RLM.TabIndex = 15;
            ddlTarifzusaetzGas_RLM.ValueMember = "ID";
            // 
            // ddlTarifzusaetzGas_SLP
            // 
            ddlTarifzusaetzGas_SLP.CheckedMember = "";
            ddlTarifzusaetzGas_SLP.DisplayMember = "Bezeichnung";
            ddlTarifzusaetzGas_SLP.DropDownAnimationEnabled = true;
            ddlTarifzusaetzGas_SLP.Location = new Point(231, 184);
            ddlTarifzusaetzGas_SLP.Name = "ddlTarifzusaetzGas_SLP";
            ddlTarifzusaetzGas_SLP.Size = new Size(178, 20);
            ddlTarifzusaetzGas_SLP.TabIndex = 11;
            ddlTarifzusaetzGas_SLP.ValueMember = "ID";
            // 
            // ddlTarifzusaetzStrom_RLM
            // 
            ddlTarifzusaetzStrom_RLM.CheckedMember = "";
            ddlTarifzusaetzStrom_RLM.DisplayMember = "Bezeichnung";
            ddlTarifzusaetzStrom_RLM.DropDownAnimationEnabled = true;
            ddlTarifzusaetzStrom_RLM.Location = new Point(231, 125);
            ddlTarifzusaetzStrom_RLM.Name = "ddlTarifzusaetzStrom_RLM";
            ddlTarifzusaetzStrom_RLM.Size = new Size(178, 20);
            ddlTarifzusaetzStrom_RLM.TabIndex = 7;
            ddlTarifzusaetzStrom_RLM.ValueMember = "ID";
            // 
            // ddlTarifzusaetzStrom_SLP
            // 
            ddlTarifzusaetzStrom_SLP.CheckedMember = "";
            ddlTarifzusaetzStrom_SLP.DisplayMember = "Bezeichnung";
            ddlTarifzusaetzStrom_SLP.DropDownAnimationEnabled = true;
            ddlTarifzusaetzStrom_SLP.Location = new Point(231, 69);
            ddlTarifzusaetzStrom_SLP.Name = "ddlTarifzusaetzStrom_SLP";
            ddlTarifzusaetzStrom_SLP.Size = new Size(178, 20);
            ddlTarifzusaetzStrom_SLP.TabIndex = 3;
            ddlTarifzusaetzStrom_SLP.ValueMember = "ID";
            // 
            // lblTarifzusaetzeGasRLM
            // 
            lblTarifzusaetzeGasRLM.ForeColor = Color.FromArgb(64, 64, 64);
            lblTarifzusaetzeGasRLM.Location = new Point(229, 220);
            lblTarifzusaetzeGasRLM.Name = "lblTarifzusaetzeGasRLM";
            lblTarifzusaetzeGasRLM.Size = new Size(65, 18);
            lblTarifzusaetzeGasRLM.TabIndex = 14;
            lblTarifzusaetzeGasRLM.Text = "";
            // 
            // lblTarifzusaetzeStromRLM
            // 
            lblTarifzusaetzeStromRLM.ForeColor = Color.FromArgb(64, 64, 64);
            lblTarifzusaetzeStromRLM.Location = new Point(229, 102);
            lblTarifzusaetzeStromRLM.Name = "lblTarifzusaetzeStromRLM";
            lblTarifzusaetzeStromRLM.Size = new Size(65, 18);
            lblTarifzusaetzeStromRLM.TabIndex = 6;
            lblTarifzusaetzeStromRLM.Text = "";
            // 
            // lblTarifStromSLP
            // 
            lblTarifStromSLP.ForeColor = Color.FromArgb(64, 64, 64);
            lblTarifStromSLP.Location = new Point(34, 46);
            lblTarifStromSLP.Name = "lblTarifStromSLP";
            lblTarifStromSLP.Size = new Size(82, 18);
            lblTarifStromSLP.TabIndex = 0;
            lblTarifStromSLP.Text = "";
            // 
            // lblTarifStromRLM
            // 
            lblTarifStromRLM.ForeColor = Color.FromArgb(64, 64, 64);
            lblTarifStromRLM.Location = new Point(34, 102);
            lblTarifStromRLM.Name = "lblTarifStromRLM";
            lblTarifStromRLM.Size = new Size(87, 18);
            lblTarifStromRLM.TabIndex = 4;
            lblTarifStromRLM.Text = "";
            // 
            // lblTarifGasSLP
            // 
            lblTarifGasSLP.ForeColor = Color.FromArgb(64, 64, 64);
            lblTarifGasSLP.Location = new Point(34, 161);
            lblTarifGasSLP.Name = "lblTarifGasSLP";
            lblTarifGasSLP.Size = new Size(70, 18);
            lblTarifGasSLP.TabIndex = 8;
            lblTarifGasSLP.Text = "";
            // 
            // lblTarifGasRLM
            // 
            lblTarifGasRLM.ForeColor = Color.FromArgb(64, 64, 64);
            lblTarifGasRLM.Location = new Point(34, 220);
            lblTarifGasRLM.Name = "lblTarifGasRLM";
            lblTarifGasRLM.Size = new Size(75, 18);
            lblTarifGasRLM.TabIndex = 12;
            lblTarifGasRLM.Text = "";
            // 
            // ddlTarifGasRLM
            // 
            ddlTarifGasRLM.DefaultItemsCountInDropDown = 12;
            ddlTarifGasRLM.DropDownAnimationEnabled = true;
            ddlTarifGasRLM.DropDownStyle = RadDropDownStyle.DropDownList;
            ddlTarifGasRLM.Location = new Point(36, 243);
            ddlTarifGasRLM.Name = "ddlTarifGasRLM";
            ddlTarifGasRLM.Size = new Size(176, 20);
            ddlTarifGasRLM.TabIndex = 13;
            // 
            // lblTarifzusaetzeStromSLP
            // 
            lblTarifzusaetzeStromSLP.ForeColor = Color.FromArgb(64, 64, 64);
            lblTarifzusaetzeStromSLP.Location = new Point(229, 46);
            lblTarifzusaetzeStromSLP.Name = "lblTarifzusaetzeStromSLP";
            lblTarifzusaetzeStromSLP.Size = new Size(65, 18);
            lblTarifzusaetzeStromSLP.TabIndex = 2;
            lblTarifzusaetzeStromSLP.Text = "";
            // 
            // ddlTarifGasSLP
            // 
            ddlTarifGasSLP.DefaultItemsCountInDropDown = 12;
            ddlTarifGasSLP.DropDownAnimationEnabled = true;
            ddlTarifGasSLP.DropDownStyle = RadDropDownStyle.DropDownList;
            ddlTarifGasSLP.Location = new Point(36, 184);
            ddlTarifGasSLP.Name = "ddlTarifGasSLP";
            ddlTarifGasSLP.Size = new Size(176, 20);
            ddlTarifGasSLP.TabIndex = 9;
            // 
            // lblTarifzusaetzeGasSLP
            // 
            lblTarifzusaetzeGasSLP.ForeColor = Color.FromArgb(64, 64, 64);
            lblTarifzusaetzeGasSLP.Location = new Point(229, 161);
            lblTarifzusaetzeGasSLP.Name = "lblTarifzusaetzeGasSLP";
            lblTarifzusaetzeGasSLP.Size = new Size(65, 18);
            lblTarifzusaetzeGasSLP.TabIndex = 10;
            lblTarifzusaetzeGasSLP.Text = "";
            // 
            // ddlTarifStromRLM
            // 
            ddlTarifStromRLM.DefaultItemsCountInDropDown = 12;
            ddlTarifStromRLM.DropDownAnimationEnabled = true;
            ddlTarifStromRLM.DropDownStyle = RadDropDownStyle.DropDownList;
            ddlTarifStromRLM.Location = new Point(36, 125);
            ddlTarifStromRLM.Name = "ddlTarifStromRLM";
            ddlTarifStromRLM.Size = new Size(176, 20);
            ddlTarifStromRLM.TabIndex = 5;
            // 
            // ddlTarifStromSLP
            // 
            ddlTarifStromSLP.DefaultItemsCountInDropDown = 12;
            ddlTarifStromSLP.DropDownAnimationEnabled = true;
            ddlTarifStromSLP.DropDownStyle = RadDropDownStyle.DropDownList;
            ddlTarifStromSLP.Location = new Point(36, 69);
            ddlTarifStromSLP.Name = "ddlTarifStromSLP";
            ddlTarifStromSLP.Size = new Size(176, 20);
            ddlTarifStromSLP.TabIndex = 1;
            // 
            // grpAufschlaege
            // 
            grpAufschlaege.AccessibleRole = AccessibleRole.Grouping;
            grpAufschlaege.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            grpAufschlaege.Controls.Add(ddlLeistungsArt);
            grpAufschlaege.Controls.Add(lblLeistungsArt);
            grpAufschlaege.Controls.Add(lblEinheitAufschlagStrom);
            grpAufschlaege.Controls.Add(lblAufschlagStrom);
            grpAufschlaege.Controls.Add(lblAufschlagGas);
            grpAufschlaege.Controls.Add(spnAufschlagStrom);
            grpAufschlaege.Controls.Add(spnAufschlagGas);
            grpAufschlaege.Controls.Add(lblEinheitAufschlagGas);
            grpAufschlaege.HeaderMargin = new Padding(0, 10, 0, 0);
            grpAufschlaege.HeaderText = "";
            grpAufschlaege.Location = new Point(456, 40);
            grpAufschlaege.Name = "grpAufschlaege";
            grpAufschlaege.Size = new Size(202, 289);
            grpAufschlaege.TabIndex = 2;
            grpAufschlaege.Text = "";
            // 
            // ddlLeistungsArt
            // 
            ddlLeistungsArt.DefaultItemsCountInDropDown = 12;
            ddlLeistungsArt.DropDownAnimationEnabled = true;
            ddlLeistungsArt.DropDownMinSize = new Size(250, 0);
            ddlLeistungsArt.DropDownStyle = RadDropDownStyle.DropDownList;
            ddlLeistungsArt.Location = new Point(13, 184);
            ddlLeistungsArt.Name = "ddlLeistungsArt";
            ddlLeistungsArt.Size = new Size(182, 20);
            ddlLeistungsArt.TabIndex = 6;
            // 
            // lblLeistungsArt
            // 
            lblLeistungsArt.ForeColor = Color.FromArgb(64, 64, 64);
            lblLeistungsArt.Location = new Point(13, 162);
            lblLeistungsArt.Name = "lblLeistungsArt";
            lblLeistungsArt.Size = new Size(70, 18);
            lblLeistungsArt.TabIndex = 4;
            lblLeistungsArt.Text = "";
            // 
            // lblEinheitAufschlagStrom
            // 
            lblEinheitAufschlagStrom.ForeColor = Color.Gray;
            lblEinheitAufschlagStrom.Location = new Point(105, 68);
            lblEinheitAufschlagStrom.Name = "lblEinheitAufschlagStrom";
            lblEinheitAufschlagStrom.Size = new Size(15, 18);
            lblEinheitAufschlagStrom.TabIndex = 2;
            lblEinheitAufschlagStrom.Text = "";
            // 
            // lblAufschlagStrom
            // 
            lblAufschlagStrom.ForeColor = Color.FromArgb(64, 64, 64);
            lblAufschlagStrom.Location = new Point(13, 44);
            lblAufschlagStrom.Name = "lblAufschlagStrom";
            lblAufschlagStrom.Size = new Size(88, 18);
            lblAufschlagStrom.TabIndex = 0;
            lblAufschlagStrom.Text = "";
            // 
            // lblAufschlagGas
            // 
            lblAufschlagGas.ForeColor = Color.FromArgb(64, 64, 64);
            lblAufschlagGas.Location = new Point(13, 104);
            lblAufschlagGas.Name = "lblAufschlagGas";
            lblAufschlagGas.Size = new Size(77, 18);
            lblAufschlagGas.TabIndex = 3;
            lblAufschlagGas.Text = "";
            // 
            // spnAufschlagStrom
            // 
            spnAufschlagStrom.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            spnAufschlagStrom.Location = new Point(15, 66);
            spnAufschlagStrom.Name = "spnAufschlagStrom";
            spnAufschlagStrom.Size = new Size(84, 20);
            spnAufschlagStrom.TabIndex = 1;
            spnAufschlagStrom.ValueChanged += ComboBoxSelectedValueChanged;
            // 
            // spnAufschlagGas
            // 
            spnAufschlagGas.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            spnAufschlagGas.Location = new Point(15, 126);
            spnAufschlagGas.Name = "spnAufschlagGas";
            spnAufschlagGas.Size = new Size(84, 20);
            spnAufschlagGas.TabIndex = 4;
            spnAufschlagGas.ValueChanged += ComboBoxSelectedValueChanged;
            // 
            // lblEinheitAufschlagGas
            // 
            lblEinheitAufschlagGas.ForeColor = Color.Gray;
            lblEinheitAufschlagGas.Location = new Point(105, 128);
            lblEinheitAufschlagGas.Name = "lblEinheitAufschlagGas";
            lblEinheitAufschlagGas.Size = new Size(15, 18);
            lblEinheitAufschlagGas.TabIndex = 5;
            lblEinheitAufschlagGas.Text = "";
            // 
            // chkStandardschreibenErzwingen
            // 
            chkStandardschreibenErzwingen.Location = new Point(313, 77);
            chkStandardschreibenErzwingen.Name = "chkStandardschreibenErzwingen";
            chkStandardschreibenErzwingen.Size = new Size(168, 18);
            chkStandardschreibenErzwingen.TabIndex = 3;
            chkStandardschreibenErzwingen.Text = "";
            // 
            // grpDokumente
            // 
            grpDokumente.AccessibleRole = AccessibleRole.Grouping;
            grpDokumente.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grpDokumente.Controls.Add(chkStandardschreibenErzwingen);
            grpDokumente.Controls.Add(btnStandardschreiben);
            grpDokumente.Controls.Add(lblWordDokumenteStat);
            grpDokumente.Controls.Add(lblWordDokumente);
            grpDokumente.HeaderMargin = new Padding(0, 10, 0, 0);
            grpDokumente.HeaderText = "";
            grpDokumente.Location = new Point(12, 342);
            grpDokumente.Name = "grpDokumente";
            grpDokumente.Size = new Size(870, 110);
            grpDokumente.TabIndex = 4;
            grpDokumente.Text = "";
            // 
            // btnStandardschreiben
            // 
            btnStandardschreiben.Location = new Point(166, 74);
            btnStandardschreiben.Name = "btnStandardschreiben";
            btnStandardschreiben.Size = new Size(28, 24);
            btnStandardschreiben.TabIndex = 2;
            btnStandardschreiben.Text = "";
            btnStandardschreiben.Click += btnStandardschreiben_Click;
            // 
            // lblWordDokumenteStat
            // 
            lblWordDokumenteStat.ForeColor = Color.FromArgb(64, 64, 64);
            lblWordDokumenteStat.Location = new Point(36, 77);
            lblWordDokumenteStat.Name = "lblWordDokumenteStat";
            lblWordDokumenteStat.Size = new Size(117, 18);
            lblWordDokumenteStat.TabIndex = 1;
            lblWordDokumenteStat.Text = "";
            // 
            // lblWordDokumente
            // 
            lblWordDokumente.Font = new Font("", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblWordDokumente.ForeColor = Color.FromArgb(64, 64, 64);
            lblWordDokumente.Location = new Point(36, 54);
            lblWordDokumente.Name = "lblWordDokumente";
            lblWordDokumente.Size = new Size(54, 18);
            lblWordDokumente.TabIndex = 0;
            lblWordDokumente.Text = "";
            // 
            // btnSpeichern
            // 
            btnSpeichern.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSpeichern.Location = new Point(634, 645);
            btnSpeichern.Name = "btnSpeichern";
            btnSpeichern.Size = new Size(142, 32);
            btnSpeichern.TabIndex = 8;
            btnSpeichern.Text = "";
            btnSpeichern.Click += btnSpeichern_Click;
            // 
            // toolTip
            // 
            toolTip.AutoPopDelay = 30000;
            toolTip.BackColor = Color.White;
            toolTip.InitialDelay = 200;
            toolTip.ReshowDelay = 100;
            // 
            // pnlRechteLabel
            // 
            pnlRechteLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlRechteLabel.BackColor = Color.LightCoral;
            pnlRechteLabel.Controls.Add(lblGueltigeSoko);
            pnlRechteLabel.Location = new Point(12, 645);
            pnlRechteLabel.Name = "pnlRechteLabel";
            pnlRechteLabel.Size = new Size(510, 32);
            pnlRechteLabel.TabIndex = 6;
            // 
            // lblGueltigeSoko
            // 
            lblGueltigeSoko.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lblGueltigeSoko.AutoSize = false;
            lblGueltigeSoko.ForeColor = Color.White;
            lblGueltigeSoko.Location = new Point(6, 7);
            lblGueltigeSoko.Name = "lblGueltigeSoko";
            lblGueltigeSoko.Size = new Size(501, 18);
            lblGueltigeSoko.TabIndex = 0;
            lblGueltigeSoko.Text = "";
            lblGueltigeSoko.TextAlignment = ContentAlignment.MiddleCenter;
            // 
            // toolStrip
            // 
            toolStrip.BackColor = Color.White;
            toolStrip.Items.AddRange(new ToolStripItem[] { btnUebernehmen, btnAbnahmestellenZuordnen });
            toolStrip.Location = new Point(0, 0);
            toolStrip.Name = "toolStrip";
            toolStrip.Size = new Size(894, 27);
            toolStrip.TabIndex = 0;
            toolStrip.Text = "";
            // 
            // btnUebernehmen
            // 
            btnUebernehmen.Image = Properties.Resources.copy_duotone_20;
            btnUebernehmen.ImageScaling = ToolStripItemImageScaling.None;
            btnUebernehmen.ImageTransparentColor = Color.Magenta;
            btnUebernehmen.Name = "btnUebernehmen";
            btnUebernehmen.Size = new Size(133, 24);
            btnUebernehmen.Text = "";
            btnUebernehmen.ToolTipText = "";
            btnUebernehmen.Click += btnUebernehmen_Click;
            // 
            // btnAbnahmestellenZuordnen
            // 
            btnAbnahmestellenZuordnen.Image = Properties.Resources.link_duotone_20;
            btnAbnahmestellenZuordnen.ImageScaling = ToolStripItemImageScaling.None;
            btnAbnahmestellenZuordnen.ImageTransparentColor = Color.Magenta;
            btnAbnahmestellenZuordnen.Name = "btnAbnahmestellenZuordnen";
            btnAbnahmestellenZuordnen.Size = new Size(137, 24);
            btnAbnahmestellenZuordnen.Text = "";
            btnAbnahmestellenZuordnen.ToolTipText = "";
            btnAbnahmestellenZuordnen.Click += btnAbnahmestellenZuordnen_Click;
            // 
            // SonderkonditionenEditForm
            // 
            AcceptButton = btnAnwenden;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = btnAbbrechen;
            ClientSize = new Size(894, 689);
            Controls.Add(toolStrip);
            Controls.Add(pnlRechteLabel);
            Controls.Add(btnSpeichern);
            Controls.Add(grpDokumente);
            Controls.Add(grpFristen);
            Controls.Add(grpTarife);
            Controls.Add(grpInfo);
            Controls.Add(grpAufschlaege);
            Controls.Add(btnAnwenden);
            Controls.Add(btnAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SonderkonditionenEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            FormClosing += SonderkonditionenEditForm_FormClosing;
            Load += SonderkonditionenEditForm_Load;
            ((ISupportInitialize)grpInfo).EndInit();
            grpInfo.ResumeLayout(false);
            grpInfo.PerformLayout();
            ((ISupportInitialize)chkInaktiv).EndInit();
            ((ISupportInitialize)spnSonderkonditionKundeID).EndInit();
            ((ISupportInitialize)GueltigBisPicker).EndInit();
            ((ISupportInitialize)lblSonderkonditionKundeID).EndInit();
            ((ISupportInitialize)BearbeitetDateTimePicker).EndInit();
            ((ISupportInitialize)lblGueltigBis).EndInit();
            ((ISupportInitialize)txtUserGeaendert).EndInit();
            ((ISupportInitialize)lblBearbeitetAm).EndInit();
            ((ISupportInitialize)GueltigVonPicker).EndInit();
            ((ISupportInitialize)lblUserGeaendert).EndInit();
            ((ISupportInitialize)lblGueltigVon).EndInit();
            ((ISupportInitialize)AngelegtDateTimePicker).EndInit();
            ((ISupportInitialize)txtUserAngelegt).EndInit();
            ((ISupportInitialize)lblAngelegtAm).EndInit();
            ((ISupportInitialize)lblUserAngelegt).EndInit();
            ((ISupportInitialize)btnAbbrechen).EndInit();
            ((ISupportInitialize)btnAnwenden).EndInit();
            ((ISupportInitialize)grpFristen).EndInit();
            grpFristen.ResumeLayout(false);
            grpFristen.PerformLayout();
            ((ISupportInitialize)lblEinheitSonderkuendigung).EndInit();
            ((ISupportInitialize)lblEinheitVertragsverlaengerung).EndInit();
            ((ISupportInitialize)lblEinheitKuendigungsfrist).EndInit();
            ((ISupportInitialize)lblEinheitVertragslaufzeit).EndInit();
            ((ISupportInitialize)ddlSonderkuendigung).EndInit();
            ((ISupportInitialize)ddlVertragsverlaengerung).EndInit();
            ((ISupportInitialize)ddlKuendigungsfrist).EndInit();
            ((ISupportInitialize)ddlVertragslaufzeit).EndInit();
            ((ISupportInitialize)lblVertragslaufzeit).EndInit();
            ((ISupportInitialize)lblKuendigungsfrist).EndInit();
            ((ISupportInitialize)lblVertragsverlaengerung).EndInit();
            ((ISupportInitialize)lblSonderkuendigung).EndInit();
            ((ISupportInitialize)grpTarife).EndInit();
            grpTarife.ResumeLayout(false);
            grpTarife.PerformLayout();
            ((ISupportInitialize)ddlTarifzusaetzGas_RLM).EndInit();
            ((ISupportInitialize)ddlTarifzusaetzGas_SLP).EndInit();
            ((ISupportInitialize)ddlTarifzusaetzStrom_RLM).EndInit();
            ((ISupportInitialize)ddlTarifzusaetzStrom_SLP).EndInit();
            ((ISupportInitialize)lblTarifzusaetzeGasRLM).EndInit();
            ((ISupportInitialize)lblTarifzusaetzeStromRLM).EndInit();
            ((ISupportInitialize)lblTarifStromSLP).EndInit();
            ((ISupportInitialize)lblTarifStromRLM).EndInit();
            ((ISupportInitialize)lblTarifGasSLP).EndInit();
            ((ISupportInitialize)lblTarifGasRLM).EndInit();
            ((ISupportInitialize)ddlTarifGasRLM).EndInit();
            ((ISupportInitialize)lblTarifzusaetzeStromSLP).EndInit();
            ((ISupportInitialize)ddlTarifGasSLP).EndInit();
            ((ISupportInitialize)lblTarifzusaetzeGasSLP).EndInit();
            ((ISupportInitialize)ddlTarifStromRLM).EndInit();
            ((ISupportInitialize)ddlTarifStromSLP).EndInit();
            ((ISupportInitialize)grpAufschlaege).EndInit();
            grpAufschlaege.ResumeLayout(false);
            grpAufschlaege.PerformLayout();
            ((ISupportInitialize)ddlLeistungsArt).EndInit();
            ((ISupportInitialize)lblLeistungsArt).EndInit();
            ((ISupportInitialize)lblEinheitAufschlagStrom).EndInit();
            ((ISupportInitialize)lblAufschlagStrom).EndInit();
            ((ISupportInitialize)lblAufschlagGas).EndInit();
            ((ISupportInitialize)spnAufschlagStrom).EndInit();
            ((ISupportInitialize)spnAufschlagGas).EndInit();
            ((ISupportInitialize)lblEinheitAufschlagGas).EndInit();
            ((ISupportInitialize)chkStandardschreibenErzwingen).EndInit();
            ((ISupportInitialize)grpDokumente).EndInit();
            grpDokumente.ResumeLayout(false);
            grpDokumente.PerformLayout();
            ((ISupportInitialize)btnStandardschreiben).EndInit();
            ((ISupportInitialize)lblWordDokumenteStat).EndInit();
            ((ISupportInitialize)lblWordDokumente).EndInit();
            ((ISupportInitialize)btnSpeichern).EndInit();
            pnlRechteLabel.ResumeLayout(false);
            ((ISupportInitialize)lblGueltigeSoko).EndInit();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
