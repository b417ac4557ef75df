/*
 * Lets a user attach one PDF to a contract-document record, choose its document type, tick the
 * assignments and set a signature date, then save it through the injected client. The constructor
 * fetches a working envelope from that client, and Load fills the type drop-down first, copies the
 * envelope into the controls, then enables controls and the save button. File selection and
 * dropping both end in DragDropFile, which writes the file into the envelope. Saving runs
 * WriteData, which validates, copies control values back into the envelope and calls Save; closing
 * asks about unsaved changes.
 */
using lanneno.Data.Entities.VertragsDokumente;
using lanneno.Data.Views.VertragsDokumente;
using lanneno.Data.VertragsDokumente;
using lanneno.Events;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Rollen;
using LANNENO.UI.Winforms.Extensions;
using System;
using VertragsDokumentAsZuordnung = lanneno.Data.Views.VertragsDokumente.VertragsDokumentAsZuordnung;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Verwaltung.Clients.VertragsDokumente;

namespace Verwaltung.Formulare.VertragsDokumente
{
    public partial class VertragsDokumentEditForm : Form
    {
        /// <summary>
        /// Set by edits only while _setup is false; together with btnSave.Enabled it decides
        /// whether closing the form prompts to save.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// True while SetupGUI fills controls, so that change handlers fired by that filling do not
        /// mark the form dirty.
        /// </summary>
        private bool _setup;
        private bool _changesSaved;
        /// <summary>
        /// Read once from the user's role; it gates file input, the editable controls and the save
        /// button.
        /// </summary>
        private readonly bool _canChange;
        /// <summary>
        /// Either the passed entity or a new one whose ID is 0, which is what IsNewRow tests.
        /// </summary>
        private readonly VertragsDokument _entity;
        private readonly RollenManager _rollenManager;
        /// <summary>
        /// Working copy that every edit writes into: file bytes and name, type, assignments and
        /// date; WriteData sends it to Save.
        /// </summary>
        private readonly VertragsDokumentEnvelope _vertragsDokumentEnvelope;
        private readonly VertragsDokumentClient _vertragsDokumentClient;
        private readonly VertragsDokumentTypClient _vertragsDokumentTypClient;

        public bool ChangesSaved { get { return _changesSaved; } }

        /// <summary>
        /// With no entity, the title reads "zuordnen" and the envelope is requested with a null ID
        /// for the given company.
        /// </summary>
        public VertragsDokumentEditForm(long idFirma, VertragsDokument entity, VertragsDokumentClient vertragsDokumentClient)
        {
            InitializeComponent();
            vertragsDokumentClient.Check4ArgumentNull(nameof(vertragsDokumentClient));

            Text = entity == null ? "Vertrags-Dokument zuordnen" : "Vertrags-Dokument Eigenschaften";
            _rollenManager = new RollenManager();
            _vertragsDokumentTypClient = new VertragsDokumentTypClient();

            _canChange = _rollenManager.HatRolle(Rolle.Vertragsunterlagen, false);

            _entity = entity ?? new VertragsDokument();
            _vertragsDokumentClient = vertragsDokumentClient;
            _vertragsDokumentEnvelope = vertragsDokumentClient.GetVertragsDokumentEnvelope(entity?.VertragsDokumentID, idFirma);
        }

        public bool IsNewRow { get { return _entity.VertragsDokumentID == 0; } }

        /// <summary>
        /// The drop-down needs its data source before SetupGUI selects the envelope's type, and
        /// SetupButtons runs last because it reads that selection.
        /// </summary>
        private void VertragsDokumentEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            SetupDokumentTypDropDown();
            SetupGUI();
            SetupControls();
            SetupButtons();
        }

        /// <summary>
        /// Closing is cancelled when the user picks Cancel in the prompt or when saving from the
        /// prompt fails validation.
        /// </summary>
        private void VertragsDokumentEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !CheckUnsavedChanges();
        }

        /// <summary>
        /// WriteData clears the dirty flag on success, so the Close call here passes FormClosing
        /// without a second prompt.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (WriteData())
            {
                GlobalEvents.RaiseVertragsunterlagenGeaendert(this);

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// Wired to btnToggleSelection.Click; it inverts the check state of every item in chkList.
        /// </summary>
        private void chkList_ItemClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            chkList.ToggleSelection<long>();
        }

        /// <summary>
        /// Close still runs FormClosing, so unsaved changes can prompt even after Cancel is
        /// pressed.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Also wired to chkList.ItemCheck, so any type change or tick marks the form dirty and
        /// recomputes the save button, which queries the client each time.
        /// </summary>
        private void radDropDownList_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SetHasChanges(true);
            SetupButtons();
        }

        /// <summary>
        /// Writes the envelope bytes to a temp file with a new GUID name and opens it with the
        /// shell's default handler for .pdf.
        /// </summary>
        private void btnViewDokument_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_vertragsDokumentEnvelope.FileName))
            {
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            var filename = Guid.NewGuid().ToString() + ".pdf";
            var path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), filename);

            System.IO.File.WriteAllBytes(path, _vertragsDokumentEnvelope.FileBytes);
            System.Diagnostics.Process.Start(path);
        }

        private void filesList_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FileChooser();
        }

        /// <summary>
        /// Only the first of several dropped files is taken.
        /// </summary>
        private void filesList_DragDrop(object sender, DragEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (!_canChange)
            {
                return;
            }

            if (e.Data.GetDataPresent(DataFormats.FileDrop, false))
            {
                string[] values = (string[])e.Data.GetData(DataFormats.FileDrop);
                string filepath = values.First();

                DragDropFile(filepath);
            }
        }

        /// <summary>
        /// Without the role the effect is left untouched, so the drop is not accepted.
        /// </summary>
        private void filesList_DragEnter(object sender, DragEventArgs e)
        {
            if (!_canChange)
            {
                return;
            }

            e.Effect = DragDropEffects.Copy;
            e.Data.SetData("sender", filesList);
        }

        private void filesList_DragOver(object sender, DragEventArgs e)
        {
            if (!_canChange)
            {
                return;
            }

            e.Effect = DragDropEffects.Copy;
        }

        private void btnSearchFile_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            FileChooser();
        }

        /// <summary>
        /// Checks file, then type, then, for type Angebot only, at least one ticked assignment; the
        /// first failure shows its message and returns false.
        /// </summary>
        private bool VerifyData()
        {
            if (string.IsNullOrEmpty(_vertragsDokumentEnvelope.FileName))
            {
                MessageBoxLanneno.ShowExclamationMessage("Dokument fehlt!");
                return false;
            }

            var selectedTypId = radDropDownList.GetSelectedValue<int?>();

            if (!selectedTypId.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage("Dokumenten-Typ fehlt!");
                return false;
            }

            if (selectedTypId.Value == (int)lanneno.enums.VertragsDokumente.VertragsDokumentTyp.Angebot)
            {
                if (chkList.GetSelectedItems<long>().Count == 0)
                {
                    MessageBoxLanneno.ShowExclamationMessage("Zuordnungen fehlen!");
                    return false;
                }
            }

            return true;
        }

        private void FileChooser()
        {
            if (!_canChange)
            {
                return;
            }

            using (var fileDialog = new OpenFileDialog())
            {
                fileDialog.Filter = "PDF-Dateien (*.pdf)|*.pdf";
                
                if (fileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    DragDropFile(fileDialog.FileName);
                }
            }
        }

        /// <summary>
        /// Returns true when the close may go ahead. It prompts only when there are changes and
        /// save is enabled, so with save disabled edits are dropped silently; Yes closes only if
        /// WriteData succeeds.
        /// </summary>
        private bool CheckUnsavedChanges()
        {
            if (_hasChanges && btnSave.Enabled)
            {
                var res = MessageBoxLanneno.ShowQuestionMessage("Sollen die Änderungen vor dem Schließen noch gespeichert werden?",
                    MessageBoxButtons.YesNoCancel);

                switch (res)
                {
                    case DialogResult.Yes:
                        return WriteData();

                    case DialogResult.No:
                        return true;

                    case DialogResult.Cancel:
                        return false;

                    default:
                        throw new lanneno.Exceptions.UnhandledEnumValueException(res);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns every item, not just ticked ones, with its state: ticked 5 and unticked 7 give
        /// [(5, true), (7, false)], ticked items first.
        /// </summary>
        private List<VertragsDokumentAsZuordnung> GetSelectedVertragsDokumentAsZuordnung()
        {
            var selected = chkList.GetSelectedItems<long>();
            var unselected = chkList.GetUnselectedItems<long>();

            List<VertragsDokumentAsZuordnung> result = new List<VertragsDokumentAsZuordnung>();

            selected.ForEach(item => result.Add(new VertragsDokumentAsZuordnung(item, true)));
            unselected.ForEach(item => result.Add(new VertragsDokumentAsZuordnung(item, false)));

            return result;
        }

        /// <summary>
        /// The extension check ignores case, so "Plan.PDF" passes while "plan.pdf.txt" is rejected;
        /// an accepted file replaces any earlier one in the envelope.
        /// </summary>
        private void DragDropFile(string filepath)
        {
            if (!string.Equals(System.IO.Path.GetExtension(filepath), ".pdf", StringComparison.OrdinalIgnoreCase))
            {
                MessageBoxLanneno.ShowExclamationMessage("Dateiname nicht erlaubt!");
                return;
            }

            var fileBytes = System.IO.File.ReadAllBytes(filepath);
            var filename = System.IO.Path.GetFileName(filepath);

            _vertragsDokumentEnvelope.FileBytes = fileBytes;
            _vertragsDokumentEnvelope.FileName = filename;

            SetHasChanges(true);
            ShowFile();
        }

        private void SetupGUI()
        {
            // The previous value is restored in the finally block, so a caller already in setup
            // mode stays in it even if filling throws.
            var vertragsDokumentTypOldSetup = _setup;
            _setup = true;

            try
            {
                ShowFile();
                radDropDownList.SetSelectedValue(_vertragsDokumentEnvelope.VertragsDokumentTypID);

                chkList.Items.Clear();
                foreach (var asZuordnung in _vertragsDokumentEnvelope.AsZuordnungen)
                {
                    chkList.Items.Add(asZuordnung.ASID, asZuordnung.Zugeordnet);
                }

                // Without a stored date the picker keeps its designer value.
                if (_vertragsDokumentEnvelope.Unterschriftsdatum.HasValue)
                {
                    dtpUnterschriftsdatum.Value = _vertragsDokumentEnvelope.Unterschriftsdatum.Value;
                }
            }
            finally
            {
                _setup = vertragsDokumentTypOldSetup;
            }

            // Runs after _setup is restored, so it clears any dirty state only when no outer setup
            // is active.
            SetHasChanges(false);
        }

        private void ShowFile()
        {
            // The list shows at most one entry, the envelope's current file name.
            filesList.Items.Clear();

            if (!string.IsNullOrEmpty(_vertragsDokumentEnvelope.FileName))
            {
                filesList.Items.Add(_vertragsDokumentEnvelope.FileName);
            }
        }

        private void SetHasChanges(bool value)
        {
            if (_setup)
            {
                return;
            }

            _hasChanges = value;
        }

        private void SetupDokumentTypDropDown()
        {
            var typen = _vertragsDokumentTypClient.GetVertragsDokumentTypen();
            // Shows Bezeichnung and uses VertragsDokumentTypID as the selected value that SetupGUI
            // and WriteData read.
            radDropDownList.SetDataSourceAndResetSelectedValue(typen, nameof(VertragsDokumentTyp.Bezeichnung), nameof(VertragsDokumentTyp.VertragsDokumentTypID));
        }

        private void SetupControls()
        {
            // The lock depends on the stored entity's type, not the current selection: a record
            // saved as either digital-invoice type cannot change type.
            radDropDownList.Enabled = _canChange && _entity.VertragsDokumentTypID != (int)lanneno.enums.VertragsDokumente.VertragsDokumentTyp.LvThgCOiDigitaleRechnung && _entity.VertragsDokumentTypID != (int)lanneno.enums.VertragsDokumente.VertragsDokumentTyp.EegCOiDigitaleRechnung;
            btnToggleSelection.Enabled = _canChange;
            chkList.Enabled = _canChange;
        }

        private void SetupButtons()
        {
            var selectedTypId = radDropDownList.GetSelectedValue<int?>();
            var isLvThgDigitaleRechnung = selectedTypId == (int)lanneno.enums.VertragsDokumente.VertragsDokumentTyp.LvThgCOiDigitaleRechnung;
            var isVertrag = selectedTypId == (int)lanneno.enums.VertragsDokumente.VertragsDokumentTyp.Vertrag;
            var isEegDigitaleRechnung = selectedTypId == (int)lanneno.enums.VertragsDokumente.VertragsDokumentTyp.EegCOiDigitaleRechnung;

            // Loads every Vertrag document of the company, used to allow only one Vertrag per
            // company.
            var documents = _vertragsDokumentClient.GetVertragsDokumenteWithDokumentTypIDs(_vertragsDokumentEnvelope.IDFirma, new[] { lanneno.enums.VertragsDokumente.VertragsDokumentTyp.Vertrag });

            // A new Vertrag is blocked if any exists; an existing one is blocked only if another
            // ID exists. Editing ID 12 when only 12 exists gives false, so saving is allowed.
            var vertragExistiert = isVertrag && IsNewRow && documents.Any() ||
                                   isVertrag && documents.Any(d => d.VertragsDokumentID != _entity.VertragsDokumentID);

            var canSave = _canChange && !isLvThgDigitaleRechnung && !vertragExistiert;

            // The first matching condition sets the text; the label is shown only when saving is
            // disabled.
            if (!_canChange)
            {
                lblInfo.Text = "Nur Backoffice-Mitarbeiter\nkönnen die Dokumentzuordnung\nbearbeiten.";
            }
            else if (isLvThgDigitaleRechnung)
            {
                lblInfo.Text = "Für jedes Angebot muss\nein Unterschriftsdatum angegeben\nwerden. Geben Sie im Form die Angebote ein.";
            }
            else if (vertragExistiert)
            {
                lblInfo.Text = "Für jedes Vertrags-Dokument\nmuss genau ein Unterschriftsdatum angegeben\nwerden. Ein Änderung des Datums bei\nVerträgen ist nur im Firmenstamm möglich.";
            }
            else if (isEegDigitaleRechnung)
            {
                lblInfo.Text = "Digitale Unterschriften müssen für jedes Dokument angelegt werden!";
            }

            btnSave.Enabled = canSave;
            lblInfo.Visible = !canSave;
        }

        private bool WriteData()
        {
            if (!VerifyData())
            {
                return false;
            }

            _vertragsDokumentEnvelope.AsZuordnungen = GetSelectedVertragsDokumentAsZuordnung();
            // VerifyData has already ensured a type is selected, so the non-nullable read has a
            // value.
            _vertragsDokumentEnvelope.VertragsDokumentTypID = radDropDownList.GetSelectedValue<int>();
            // The date is always written from the picker, time of day removed, even if the picker
            // was never touched.
            _vertragsDokumentEnvelope.Unterschriftsdatum = dtpUnterschriftsdatum.Value.Date;
            _vertragsDokumentClient.Save(_vertragsDokumentEnvelope);

            // Clearing the dirty flag here lets the following Close pass FormClosing without a
            // prompt.
            SetHasChanges(false);
            _changesSaved = true;
            return true;
        }
    }
}
