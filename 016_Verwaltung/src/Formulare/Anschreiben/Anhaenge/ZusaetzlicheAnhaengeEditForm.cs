/*
 * Lets the user add files as attachments to one letter, or change the validity dates of one
 * existing attachment. The mode depends on whether the passed entity's ID is zero. In add mode,
 * each picked file is read into memory and checked by name against the attachments passed in. It
 * is then kept both as a byte payload and as an entity row that fills the list view. Saving copies
 * both picker dates onto every pending entity, validates, uploads the payloads in add mode, and
 * hands the whole entity list to the client in one call. A changed flag, which is ignored while
 * the view is refilled, decides whether closing asks to save first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.FirstSale.Anschreiben;
using lanneno.Data.Entities.Mail;
using lanneno.Data.Validation.FirstSaleAnschreiben;
using lanneno.Exceptions;
using lanneno.Files;
using lanneno.Manager;
using System.Collections.Generic;
using System.IO;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using Telerik.WinControls.UI;
using Verwaltung.Clients.FirstSale.Anschreiben;

namespace Verwaltung.Formulare.Anschreiben.Anhaenge
{
    public class ZusaetzlicheAnhaengeEditForm : Form
    {
        #region Properties

        /// <summary>
        /// Set by picker edits and file picking, cleared after a refill or a successful save;
        /// CloseForm asks to save only when it is true.
        /// </summary>
        private bool _isDataChanged;
        /// <summary>
        /// True while InitData refills the controls, so that picker ValueChanged events fired by
        /// that refill do not mark the form as changed.
        /// </summary>
        private bool _isInitializing;
        private readonly FirstSaleAnschreibenAnhang _firstSaleAnschreibenAnhang;
        /// <summary>
        /// Attachments already stored for the letter, used only to reject picked files whose name
        /// matches one of them.
        /// </summary>
        private readonly List<FirstSaleAnschreibenAnhang> _vorhandeneAnhaenge;
        private readonly FirstSaleAnschreibenAnhangClient _fileClient;
        /// <summary>
        /// File payloads picked in add mode and not yet uploaded, matched to their entities in
        /// _geloeschteAnhaenge by file name.
        /// </summary>
        private readonly List<LannenoMailAttachment> _neueAnhaenge;
        /// <summary>
        /// Entity list passed to the client on save: one row per picked file in add mode, and the
        /// edited entity alone in edit mode.
        /// </summary>
        private readonly List<FirstSaleAnschreibenAnhang> _geloeschteAnhaenge;
        private readonly long _firstSaleAnschreibenID;

        /// <summary>
        /// An entity with ID 0 has not been stored yet, so the form runs in add mode.
        /// </summary>
        public bool IsNewRow => _firstSaleAnschreibenAnhang.ID == 0;
        #endregion

        #region Controls
        private IContainer components;
        private MenuStrip _menuStrip;
        private ToolStripMenuItem _addDocumentMenuButton;
        private RadButton _cancelButton;
        private RadGroupBox _gueltigkeitGroupBox;
        private LannenoRadDateTimePicker _gueltigBisPicker;
        private LannenoRadDateTimePicker _gueltigVonPicker;
        private RadLabel _gueltigBisLabel;
        private RadLabel _gueltigVonLabel;
        private ToolStripMenuItem _removeDocumentMenuButton;
        private RadListView _uploadedDocumentsListView;
        private RadButton _saveButton;
        private RadGroupBox _documentsGroupBox;
        #endregion

        #region Konstruktor
        /// <summary>
        /// anschreibenAnhang must not be null, because IsNewRow reads its ID before anything else
        /// can fail. A null gueltigeAnhaenge is treated as an empty list, so no duplicate names are
        /// found.
        /// </summary>
        public ZusaetzlicheAnhaengeEditForm(FirstSaleAnschreibenAnhang anschreibenAnhang, List<FirstSaleAnschreibenAnhang> gueltigeAnhaenge, long firstSaleAnschreibenID)
        {
            InitializeComponent();

            _fileClient = new FirstSaleAnschreibenAnhangClient();
            _firstSaleAnschreibenAnhang = anschreibenAnhang;
            _vorhandeneAnhaenge = gueltigeAnhaenge ?? new List<FirstSaleAnschreibenAnhang>();
            _saveButton.Text = IsNewRow ? "Anhang(e) hinzufügen" : "Speichern";
            Text = IsNewRow ? "Anhänge hinzufügen" : "Anhang bearbeiten";
            _neueAnhaenge = new List<LannenoMailAttachment>();
            _geloeschteAnhaenge = new List<FirstSaleAnschreibenAnhang>();
            _firstSaleAnschreibenID = firstSaleAnschreibenID;
        }
        #endregion

        #region Ereignisse form form
        private void FileUploadForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            InitData();
            SetzeAktiveButtons();
        }

        private void FileUploadForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returning false from CloseForm keeps the form open, for example when the user
            // cancels or a save attempt fails validation.
            e.Cancel = !CloseForm();
        }

        #endregion

        #region Methoden
        /// <summary>
        /// Checks only that the list view shows at least one entry and that the validator accepts
        /// the entity passed to the constructor; the rows in _geloeschteAnhaenge are not validated
        /// here.
        /// </summary>
        private bool validateData()
        {
            if (!_uploadedDocumentsListView.Items.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie ein Anhang für diese Anfrage aus.");
                _uploadedDocumentsListView.Focus();
                return false;
            }
            var validationResult = new FirstSaleAnschreibenAnhangValidator().Validate(_firstSaleAnschreibenAnhang);
            if (!validationResult.IsValid)
            {
                MessageBoxLanneno.ShowExclamationMessage(validationResult.ToString());
                return false;
            }
            return true;
        }

        private bool CloseForm()
        {
            if (_isDataChanged)
            {
                var dr = MessageBoxLanneno.ShowQuestionMessage("Daten wurden geändert. Änderungen speichern?",
                    MessageBoxButtons.YesNoCancel);

                switch (dr)
                {
                    case DialogResult.Yes:
                        // A failed validation inside WriteData returns false here, so the form
                        // stays open with the edits intact.
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        // Guards against any dialog result other than the three the YesNoCancel
                        // box can return.
                        throw new UnhandledEnumValueException(dr);
                }
            }

            return true;
        }

        private void InitData()
        {
            // The previous flag is saved and restored rather than set to false, so a nested call
            // does not end an outer refill early.
            var reset = _isInitializing;
            _isInitializing = true;

            _uploadedDocumentsListView.Items.Clear();

            try
            {
                // Add mode shows the pending entities; edit mode shows only the one attachment
                // being edited.
                if (IsNewRow)
                {
                    foreach (var file in _geloeschteAnhaenge)
                    {
                        _uploadedDocumentsListView.Items.Add(file.Anhang);
                    }
                }
                else
                {
                    _uploadedDocumentsListView.Items.Add(_firstSaleAnschreibenAnhang.Anhang);
                }
                
                _gueltigVonPicker.SetTodaysDate(_firstSaleAnschreibenAnhang.GueltigVon);
                _gueltigBisPicker.SetMaxDate(_firstSaleAnschreibenAnhang.GueltigBis);
            }
            finally
            {
                _isInitializing = reset;
            }

            // Runs after the finally block, so it clears the changed flag unless an outer refill
            // is still in progress.
            IsDataChanged(false);
        }

        private void IsDataChanged(bool dataChanged)
        {
            if (!_isInitializing)
            {
                _isDataChanged = dataChanged;
            }
        }

        private void SetzeAktiveButtons()
        {
            // Files can be added or removed only in add mode, and removing also needs a selection.
            _addDocumentMenuButton.Enabled = IsNewRow;
            _removeDocumentMenuButton.Enabled = _uploadedDocumentsListView.SelectedItems.Count > 0 &&
                                                IsNewRow;
        }

        private void SaveFileSelection(string[] fileNames)
        {
            var multipleFileNames = new List<string>();
            foreach (var filePath in fileNames)
            {
                var fileBytes = File.ReadAllBytes(filePath);
                var fileName = Path.GetFileName(filePath);

                // Names are compared exactly and case-sensitively against the stored attachments
                // only. For example, if "a.pdf" is already stored, picking it again is skipped and
                // named in the message below.
                if (_vorhandeneAnhaenge.Any(item => item.Anhang == fileName))
                {
                    multipleFileNames.Add(fileName);
                    continue;
                }

                var lannenoAttachment = new LannenoMailAttachment(fileBytes, fileName);
                _neueAnhaenge.Add(lannenoAttachment);

                // The new entity takes the edited entity's ID, which is 0 in add mode, and is
                // linked to the letter by its ID.
                var anschreibenAnhang = new FirstSaleAnschreibenAnhang
                {
                    Anhang = fileName,
                    ID = _firstSaleAnschreibenAnhang.ID,
                    IDFirstSaleAnschreiben = _firstSaleAnschreibenID
                };
                _geloeschteAnhaenge.Add(anschreibenAnhang);
            }

            if (multipleFileNames.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage("Folgende Dateien sind bereits in der Sammlung vorhanden: " +
                                                     string.Join(", ", multipleFileNames));
            }
            // Rebuilds the list view from the updated pending list.
            InitData();
        }

        private bool WriteData()
        {
            // The pickers are read before validation, so the validator sees the chosen dates.
            _firstSaleAnschreibenAnhang.GueltigVon = _gueltigVonPicker.Value;
            _firstSaleAnschreibenAnhang.GueltigBis = _gueltigBisPicker.Value;

            // In edit mode the pending list starts empty, so the edited entity is added to it
            // once; a second save does not add it again.
            if (!IsNewRow && !_geloeschteAnhaenge.Any())
            {
                _geloeschteAnhaenge.Add(_firstSaleAnschreibenAnhang);
            }

            _geloeschteAnhaenge.ForEach(a =>
            {
                a.GueltigVon = _gueltigVonPicker.Value;
                a.GueltigBis = _gueltigBisPicker.Value;
            });

            if (!validateData())
            {
                return false;
            }

            // Uploading happens before the save call, so the stored names are the names the upload
            // returned.
            if (IsNewRow)
            {
                SaveAttachmentsToClientAndUpdateAttachmentEntities();
            }

            _fileClient.SaveFirstSaleAnschreibenAnhang(_geloeschteAnhaenge);
            // Clearing the flag lets the following close pass without a save prompt.
            IsDataChanged(false);
            return true;
        }

        private void DeleteFileSelection()
        {
            if (!_uploadedDocumentsListView.SelectedItems.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage("Es ist kein Eintrag ausgewählt");
            }
            // Item text is the attachment name shown in the view, which is used to match both
            // pending lists.
            var selectedFiles = _uploadedDocumentsListView.SelectedItems.Select(x => x.Text).ToList();
            if (MessageBoxLanneno.ShowQuestionMessage(_uploadedDocumentsListView.SelectedItems.Count() == 1 ?
                "Dieser Eintrag wird gelöscht. Fortfahren?" :
                "Die ausgewählten Einträge werden gelöscht. Fortfahren?") == DialogResult.Yes)
            {
                // Removing from both lists by name keeps each remaining payload paired with its
                // entity for the upload.
                _geloeschteAnhaenge.RemoveAll(item => selectedFiles.Contains(item.Anhang));
                _neueAnhaenge.RemoveAll(item => selectedFiles.Contains(item.FileName));
            }

            InitData();
        }

        private void SaveAttachmentsToClientAndUpdateAttachmentEntities()
        {
            // Each payload is uploaded into a folder named after the letter's ID; for ID 42 that
            // is Buero\Anhaenge\42 on Windows.
            var transferer = new FileTransferer();
            foreach (var neuerAnhang in _neueAnhaenge)
            {
                var transfererInfo =
                    transferer.UploadFile(Path.Combine("Buero", "Anhaenge", _firstSaleAnschreibenID.ToString()), neuerAnhang.FileName, neuerAnhang.FileBytes,
                        Destination.Lanneno);

                // The upload may return a different file name, so the matching entity is renamed
                // to it. First throws if no entity has the payload's name.
                _geloeschteAnhaenge.First(x => x.Anhang == neuerAnhang.FileName).Anhang = transfererInfo.NewFileName;
            }
        }

        private void SelectFiles()
        {
            using (var dialog = new OpenFileDialog { Multiselect = true, Filter = "All files (*.*)|*.*" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    SaveFileSelection(dialog.FileNames);
                }
            }

            IsDataChanged(true);
            SetzeAktiveButtons();
        }

        #endregion

        #region Ereignisse ui controls
        private void _addDocumentMenuButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            SelectFiles();
        }

        private void _removeDocumentMenuButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DeleteFileSelection();
            SetzeAktiveButtons();
        }

        /// <summary>
        /// After a successful WriteData the changed flag is false, so setting DialogResult closes
        /// the form without a prompt.
        /// </summary>
        private void _saveButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void _cancelButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Closing still goes through FormClosing, which asks to save if anything has changed.
            DialogResult = DialogResult.Cancel;
        }

        private void _data_ValueChanged(object sender, EventArgs e)
        {
            IsDataChanged(true);
        }
        #endregion

        #region Designer
        /// <summary>
        /// Disposes the components container when it exists, then the form itself.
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
        /// Designer layout: both date pickers report to _data_ValueChanged, the list view displays
        /// each item's Anhang, and Load and FormClosing are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            _menuStrip = new MenuStrip();
            _addDocumentMenuButton = new ToolStripMenuItem();
            _removeDocumentMenuButton = new ToolStripMenuItem();
            _cancelButton = new RadButton();
            _gueltigkeitGroupBox = new RadGroupBox();
            _gueltigBisPicker = new LannenoRadDateTimePicker();
            _gueltigVonPicker = new LannenoRadDateTimePicker();
            _gueltigBisLabel = new RadLabel();
            _gueltigVonLabel = new RadLabel();
            _uploadedDocumentsListView = new RadListView();
            _saveButton = new RadButton();
            _documentsGroupBox = new RadGroupBox();
            _menuStrip.SuspendLayout();
            ((ISupportInitialize)_cancelButton).BeginInit();
            ((ISupportInitialize)_gueltigkeitGroupBox).BeginInit();
            _gueltigkeitGroupBox.SuspendLayout();
            ((ISupportInitialize)_gueltigBisPicker).BeginInit();
            ((ISupportInitialize)_gueltigVonPicker).BeginInit();
            ((ISupportInitialize)_gueltigBisLabel).BeginInit();
            ((ISupportInitialize)_gueltigVonLabel).BeginInit();
            ((ISupportInitialize)_uploadedDocumentsListView).BeginInit();
            ((ISupportInitialize)_saveButton).BeginInit();
            ((ISupportInitialize)_documentsGroupBox).BeginInit();
            _documentsGroupBox.SuspendLayout();
            SuspendLayout();
            // 
            // _menuStrip
            // 
            _menuStrip.BackColor = Color.White;
            _menuStrip.Items.AddRange(new ToolStripItem[] { _addDocumentMenuButton, _removeDocumentMenuButton });
            _menuStrip.Location = new Point(0, 0);
            _menuStrip.Name = "_menuStrip";
            _menuStrip.Size = new Size(577, 24);
            _menuStrip.TabIndex = 0;
            _menuStrip.Text = "menuStrip";
            // 
            // _addDocumentMenuButton
            // 
            _addDocumentMenuButton.Image = Properties.Resources.plus_circle_duotone_16;
            _addDocumentMenuButton.MergeAction = MergeAction.Remove;
            _addDocumentMenuButton.Name = "_addDocumentMenuButton";
            _addDocumentMenuButton.Size = new Size(57, 20);
            _addDocumentMenuButton.Text = "Neu";
            _addDocumentMenuButton.Click += _addDocumentMenuButton_Click;
            // 
            // _removeDocumentMenuButton
            // 
            _removeDocumentMenuButton.Image = Properties.Resources.trash_alt_duotone_16;
            _removeDocumentMenuButton.Name = "_removeDocumentMenuButton";
            _removeDocumentMenuButton.Size = new Size(86, 20);
            _removeDocumentMenuButton.Text = "Entfernen";
            _removeDocumentMenuButton.Click += _removeDocumentMenuButton_Click;
            // 
            // _cancelButton
            // 
            _cancelButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _cancelButton.DialogResult = DialogResult.Cancel;
            _cancelButton.Font = new Font("Segoe UI", 8.25F);
            _cancelButton.Location = new Point(447, 357);
            _cancelButton.Name = "_cancelButton";
            _cancelButton.Size = new Size(120, 32);
            _cancelButton.TabIndex = 4;
            _cancelButton.Text = "Abbrechen";
            _cancelButton.Click += _cancelButton_Click;
            // 
            // _gueltigkeitGroupBox
            // 
            _gueltigkeitGroupBox.AccessibleRole = AccessibleRole.Grouping;
            _gueltigkeitGroupBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _gueltigkeitGroupBox.Controls.Add(_gueltigBisPicker);
            _gueltigkeitGroupBox.Controls.Add(_gueltigVonPicker);
            _gueltigkeitGroupBox.Controls.Add(_gueltigBisLabel);
            _gueltigkeitGroupBox.Controls.Add(_gueltigVonLabel);
            _gueltigkeitGroupBox.HeaderText = "Gültigkeit";
            _gueltigkeitGroupBox.Location = new Point(9, 270);
            _gueltigkeitGroupBox.Name = "_gueltigkeitGroupBox";
            _gueltigkeitGroupBox.Size = new Size(558, 75);
            _gueltigkeitGroupBox.TabIndex = 2;
            _gueltigkeitGroupBox.Text = "Gültigkeit";
            // 
            // _gueltigBisPicker
            // 
            _gueltigBisPicker.Format = DateTimePickerFormat.Short;
            _gueltigBisPicker.Location = new Point(222, 40);
            _gueltigBisPicker.Name = "_gueltigBisPicker";
            _gueltigBisPicker.NullText = "Kein Datum";
            _gueltigBisPicker.Size = new Size(177, 20);
            _gueltigBisPicker.TabIndex = 3;
            _gueltigBisPicker.TabStop = false;
            _gueltigBisPicker.Value = new DateTime(0);
            _gueltigBisPicker.ValueChanged += _data_ValueChanged;
            // 
            // _gueltigVonPicker
            // 
            _gueltigVonPicker.Format = DateTimePickerFormat.Short;
            _gueltigVonPicker.Location = new Point(5, 40);
            _gueltigVonPicker.Name = "_gueltigVonPicker";
            _gueltigVonPicker.NullText = "Kein Datum";
            _gueltigVonPicker.Size = new Size(177, 20);
            _gueltigVonPicker.TabIndex = 1;
            _gueltigVonPicker.TabStop = false;
            _gueltigVonPicker.Value = new DateTime(0);
            _gueltigVonPicker.ValueChanged += _data_ValueChanged;
            // 
            // _gueltigBisLabel
            // 
            _gueltigBisLabel.Location = new Point(222, 21);
            _gueltigBisLabel.Name = "_gueltigBisLabel";
            _gueltigBisLabel.Size = new Size(54, 18);
            _gueltigBisLabel.TabIndex = 2;
            _gueltigBisLabel.Text = "Gültig bis";
            // 
            // _gueltigVonLabel
            // 
            _gueltigVonLabel.Location = new Point(5, 21);
            _gueltigVonLabel.Name = "_gueltigVonLabel";
            _gueltigVonLabel.Size = new Size(58, 18);
            _gueltigVonLabel.TabIndex = 0;
            _gueltigVonLabel.Text = "Gültig von";
            // 
            // _uploadedDocumentsListView
            // 
            _uploadedDocumentsListView.AllowEdit = false;
            _uploadedDocumentsListView.AllowRemove = false;
            _uploadedDocumentsListView.DisplayMember = "Anhang";
            _uploadedDocumentsListView.Dock = DockStyle.Fill;
            _uploadedDocumentsListView.Location = new Point(2, 18);
            _uploadedDocumentsListView.MultiSelect = true;
            _uploadedDocumentsListView.Name = "_uploadedDocumentsListView";
            _uploadedDocumentsListView.Size = new Size(554, 215);
            _uploadedDocumentsListView.TabIndex = 0;
            _uploadedDocumentsListView.ValueMember = "Anhang";
            // 
            // _saveButton
            // 
            _saveButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            _saveButton.Location = new Point(323, 357);
            _saveButton.Name = "_saveButton";
            _saveButton.Size = new Size(120, 32);
            _saveButton.TabIndex = 3;
            _saveButton.Text = "Speichern";
            _saveButton.Click += _saveButton_Click;
            // 
            // _documentsGroupBox
            // 
            _documentsGroupBox.AccessibleRole = AccessibleRole.Grouping;
            _documentsGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            _documentsGroupBox.Controls.Add(_uploadedDocumentsListView);
            _documentsGroupBox.HeaderText = "Anhänge";
            _documentsGroupBox.Location = new Point(9, 26);
            _documentsGroupBox.Name = "_documentsGroupBox";
            _documentsGroupBox.Size = new Size(558, 235);
            _documentsGroupBox.TabIndex = 1;
            _documentsGroupBox.Text = "Anhänge";
            // 
            // ZusaetzlicheAnhaengeEditForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(577, 401);
            Controls.Add(_documentsGroupBox);
            Controls.Add(_saveButton);
            Controls.Add(_gueltigkeitGroupBox);
            Controls.Add(_cancelButton);
            Controls.Add(_menuStrip);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MinimumSize = new Size(593, 440);
            Name = "ZusaetzlicheAnhaengeEditForm";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Anhang bearbeiten";
            FormClosing += FileUploadForm_FormClosing;
            Load += FileUploadForm_Load;
            _menuStrip.ResumeLayout(false);
            _menuStrip.PerformLayout();
            ((ISupportInitialize)_cancelButton).EndInit();
            ((ISupportInitialize)_gueltigkeitGroupBox).EndInit();
            _gueltigkeitGroupBox.ResumeLayout(false);
            _gueltigkeitGroupBox.PerformLayout();
            ((ISupportInitialize)_gueltigBisPicker).EndInit();
            ((ISupportInitialize)_gueltigVonPicker).EndInit();
            ((ISupportInitialize)_gueltigBisLabel).EndInit();
            ((ISupportInitialize)_gueltigVonLabel).EndInit();
            ((ISupportInitialize)_uploadedDocumentsListView).EndInit();
            ((ISupportInitialize)_saveButton).EndInit();
            ((ISupportInitialize)_documentsGroupBox).EndInit();
            _documentsGroupBox.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
