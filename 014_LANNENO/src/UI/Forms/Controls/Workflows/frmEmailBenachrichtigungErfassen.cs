/*
 * Lets the user edit notification entries, each shown as an EmailBenachrichtigung control in the
 * flow panel, for the AbnahmestellenView list passed in. Existing entries are loaded only when
 * exactly one view is given. With several views the panel starts empty, and saving inserts every
 * changed entry once per view. Saving, or closing with pending changes and answering Yes, first
 * gathers the changed controls with IteratePanelControls, then checks them in CheckData and writes
 * them in WriteData. Activated carries the caller's checkbox state in and returns the state after
 * saving.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.EmailBenachrichtigung;
using lanneno.Data.Repositories.EmailBenachrichtigung;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.Rollen;
using lanneno.SQL;
using EmpfaengerBenachrichtigung = lanneno.Data.Entities.EmailBenachrichtigung.EmpfaengerBenachrichtigung;
using lanneno.Data.Entities.AS.Views;

using lanneno.Data.Repositories.Historie;
using lanneno.Data.Services.Abnahmestellen;
using lanneno.Data.Services.History;
using Microsoft.Extensions.Logging;
using lanneno.Data.Repositories.AS;
using lanneno;

namespace lanneno.UI.Forms.Controls.Workflows
{
    public partial class frmEmailBenachrichtigungErfassen : Form
    {
        /// <summary>
        /// Pending unsaved edits. It is set through SetChangeFlag and recomputed from the controls'
        /// Changed flags in IteratePanelControls.
        /// </summary>
        private bool _changed;
        /// <summary>
        /// While true, SetChangeFlag ignores calls, so controls added during ReadData do not count
        /// as edits.
        /// </summary>
        private bool _changeIntern;
        private readonly List<AbnahmestellenView> abnahmestellenView;
        /// <summary>
        /// Filled by IteratePanelControls with only the controls whose Changed flag is set.
        /// CheckData and WriteData work on this list, not on the whole panel.
        /// </summary>
        private readonly List<EmailBenachrichtigung> _emailBenachrichtigungControls;
        private readonly RollenManager rollenManager;
        private readonly AbnahmestelleRepositoryService abnahmestelleService;
        
        public bool Activated { get; set; }

        public frmEmailBenachrichtigungErfassen(List<AbnahmestellenView> abnahmestellenView)
        {
            InitializeComponent();
            // A null argument becomes an empty list, so the Count checks in ReadData, WriteData
            // and Berechtigungen never see null.
            this.abnahmestellenView = abnahmestellenView ?? new List<AbnahmestellenView>();
            _emailBenachrichtigungControls = new List<EmailBenachrichtigung>();
            rollenManager = new RollenManager();
            var assetRepository = ASRepository.Current;
            var tarifzusatzClient = lanneno.Provider.TarifzusatzClientProvider.TarifzusatzClient;
            var historyService = new HistoryService(HistorieRepository.Current);
            var logger = ServiceFactory.LoggerFactory.CreateLogger<frmEmailBenachrichtigungErfassen>();
            // WriteData uses this service to flag the workflow and record history for each
            // inserted entry.
            abnahmestelleService = new AbnahmestelleRepositoryService(assetRepository, tarifzusatzClient, historyService, logger);
        }

        private void AbbrechenRadButton_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // Setting DialogResult on a modal form starts closing it, so FormClosing still runs
            // CloseAllowed and may ask to save.
            this.DialogResult = DialogResult.Cancel;
        }

        private void SpeichernRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            IteratePanelControls(false);
            // When validation fails the dialog stays open. On success, WriteData has already
            // cleared the change flags, so the FormClosing that follows asks nothing.
            if (WriteData())
                this.DialogResult = DialogResult.OK;
        }

        private void EmpfaengerListeRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            using (var frm = new frmEmpfaengerListeUebersicht())
                frm.ShowDialog(this);
        }

        private void HinzufuegenRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            HinzufuegenControl(null);
        }

        private void LannenoFlowLayoutPanel_ControlsChanged(object sender, ControlEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Adding or removing a panel control counts as an edit, except while ReadData has the
            // internal guard set.
            SetChangeFlag(true);
        }

        private void frmEmailBenachrichtigungErfassen_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            ReadData();
            // Permissions are applied after loading, once the data is in place.
            Berechtigungen();
        }

        private void frmEmailBenachrichtigungErfassen_FormClosing(object sender, FormClosingEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            e.Cancel = !CloseAllowed();
        }
        #region private Methoden

        private void ReadData()
        {
            // The previous guard value is kept so it can be restored even if loading throws.
            bool _tmpChange = _changeIntern;
            _changeIntern = true;
            try
            {
                // Only a single view is loaded from the repository, using that view's ID and
                // product.
                if (abnahmestellenView.Count == 1)
                {
                    foreach (EmpfaengerBenachrichtigung empfaenger in EmpfaengerBenachrichtigungRepository.GetEmpfaengerBenachrichtigung(abnahmestellenView.First().ID, (enumProduct)abnahmestellenView.First().ProduktID))
                    {
                        HinzufuegenControl(empfaenger);
                    }
                }
            }
            finally
            {
                _changeIntern = _tmpChange;
            }
            // Runs after the guard is restored, so the entries just loaded leave the form
            // unchanged.
            SetChangeFlag(false);
        }

        private void SetChangeFlag(bool changed)
        {
            if (_changeIntern)
                return;
            _changed = changed;
        }

        private void Berechtigungen()
        {
            // The recipient list editor is shown only to users with the matching role.
            EmpfaengerListeRadButton.Visible = rollenManager.HatRolle(Rolle.AbnahmestellenWorkflowEmpfaengerBearbeiten, false);
            // The hint that changes apply to several delivery points appears only when more than
            // one view was passed.
            HinweisLabel.Visible = abnahmestellenView.Count > 1;
        }

        private void HinzufuegenControl(EmpfaengerBenachrichtigung empfaenger)
        {
            if (empfaenger == null)
            {
                // A new entry has ID 0 and empty text and is tied to the first view. With several
                // views, WriteData rewrites these IDs for each view before inserting.
                empfaenger = new EmpfaengerBenachrichtigung
                {
                    ID = 0,
                    IDAbnahmestelle = abnahmestellenView.First().ID,
                    IDProdukt = abnahmestellenView.First().ProduktID,
                    Benachrichtigung = ""
                };
                this.SetChangeFlag(true);
            }

            LannenoFlowLayoutPanel.Controls.Add(new EmailBenachrichtigung(empfaenger));
        }

        private bool WriteData()
        {
            if (!CheckData())
                return false;
            // Starts from the caller's state, and any insert forces it to true.
            bool activated = this.Activated;
            foreach (EmailBenachrichtigung email in _emailBenachrichtigungControls)
            {
                if (abnahmestellenView.Count == 1)
                {
                    // For a single view, the row state picks the operation: new and visible is
                    // inserted, existing and visible is updated, existing and hidden is deleted. A
                    // new hidden entry is skipped.
                    if (email.IsNewRow && email.Visible)
                    {
                        SqlAccessor.Insert(email.EmpfaengerBenachrichtigung);
                        abnahmestelleService.UpdateAndSetHistoryEMailVertraglicheUmsetzung(true, email.EmpfaengerBenachrichtigung.IDAbnahmestelle, (enumProduct)email.EmpfaengerBenachrichtigung.IDProdukt);
                        activated = true;
                    }
                    else if (!email.IsNewRow && email.Visible)
                    {
                        SqlAccessor.Update(email.EmpfaengerBenachrichtigung);
                    }
                    else if (!email.IsNewRow && !email.Visible)
                    {
                        EmpfaengerBenachrichtigungRepository.Delete(email.EmpfaengerBenachrichtigung.ID);
                    }
                }
                else if (abnahmestellenView.Count > 1)
                {
                    // Each changed entry is inserted once per view, whether visible or not, with
                    // its IDs set to that view before each insert. For example, 2 changed entries
                    // and 3 views give 6 inserts and 6 service calls.
                    foreach (AbnahmestellenView view in abnahmestellenView)
                    {
                        email.EmpfaengerBenachrichtigung.IDAbnahmestelle = view.ID;
                        email.EmpfaengerBenachrichtigung.IDProdukt = view.ProduktID;
                        SqlAccessor.Insert(email.EmpfaengerBenachrichtigung);
                        abnahmestelleService.UpdateAndSetHistoryEMailVertraglicheUmsetzung(true, view.ID, (enumProduct)view.ProduktID);
                        activated = true;
                    }
                }
            }
            this.SetChangeFlag(false);
            // Clears every control's Changed flag, leaving the list empty and _changed false, so
            // the FormClosing that follows finds nothing pending.
            IteratePanelControls(true);
            // True only if at least one visible entry remains and activated is set. For example, a
            // caller state of false with updates only stays false, while a single insert makes it
            // true.
            this.Activated = LannenoFlowLayoutPanel.Controls.OfType<EmailBenachrichtigung>().Where(email => email.Visible).ToList().Count != 0 && activated;
            return true;
        }

        private bool CheckData()
        {
            // IDs of the visible entries seen so far, used to catch a recipient group chosen
            // twice.
            List<int> empfaenger = new List<int>();
            int count = 0;
            foreach (EmailBenachrichtigung email in _emailBenachrichtigungControls)
            {
                // A 1-based position among the changed controls only, not the position in the
                // panel.
                count++;
                // The group and text checks also apply to hidden changed entries.
                if (email.EmpfaengerBenachrichtigung.IDEmpfaenger == 0)
                {
                    MessageBoxLanneno.ShowExclamationMessage($"Bitte wählen Sie für das {count}. Element eine Empfänger-Gruppe aus!");
                    return false;
                }
                if (email.EmpfaengerBenachrichtigung.Benachrichtigung == "")
                {
                    MessageBoxLanneno.ShowExclamationMessage("Es gibt keinen E-Mail Benachrichtigungstext für die Empfänger-Gruppe '" + email.EmpfaengerBeschreibungSelected + "'");
                    return false;
                }
                if (email.Visible)
                {
                    // Duplicates are detected only among the changed visible entries.
                    if (!empfaenger.Contains(email.EmpfaengerBenachrichtigung.IDEmpfaenger))
                    {
                        empfaenger.Add(email.EmpfaengerBenachrichtigung.IDEmpfaenger);
                    }
                    else
                    {
                        MessageBoxLanneno.ShowExclamationMessage("Sie haben mehrere E-Mail Benachrichtigungen für die Empfänger-Gruppe '" + email.EmpfaengerBeschreibungSelected + "' erstellt!");
                        return false;
                    }
                }
            }
            return true;
        }

        private bool CloseAllowed()
        {
            IteratePanelControls(false);
            if (_changed)
            {
                var answer = MessageBoxLanneno.ShowQuestionMessage("Änderungen speichern?", MessageBoxButtons.YesNoCancel);
                switch (answer)
                {
                    case DialogResult.Yes:
                        // Closing goes ahead only if the save succeeds. A failed validation keeps
                        // the form open.
                        return WriteData();

                    case DialogResult.No:
                        return true;

                    case DialogResult.Cancel:
                        return false;

                    default:
                        // Any answer other than the three offered is treated as an error.
                        throw new UnhandledEnumValueException(answer);
                }
            }
            return true;
        }

        private void IteratePanelControls(bool resetChanged)
        {
            // The list is rebuilt on every call, so it always reflects the current panel.
            _emailBenachrichtigungControls.Clear();
            foreach (object c in LannenoFlowLayoutPanel.Controls)
            {
                if (c is EmailBenachrichtigung v && v.Changed)
                {
                    // With resetChanged true the flags are cleared and nothing is collected, which
                    // leaves _changed false.
                    if (resetChanged)
                        v.Changed = false;
                    else
                        _emailBenachrichtigungControls.Add(v);
                }
            }
            // This overwrites any value set through SetChangeFlag, so afterwards _changed depends
            // only on the controls' Changed flags.
            _changed = _emailBenachrichtigungControls.Count != 0;
        }
        #endregion // private Methoden
    }
}
