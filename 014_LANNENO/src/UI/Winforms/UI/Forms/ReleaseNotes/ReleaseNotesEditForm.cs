/*
 * Edits one release note in a modal dialog. Form_Load fills the software and status lists, caps
 * text lengths from the table schema and copies the note into the controls. It then sets menu
 * permissions and lock states from the loaded status. User edits raise a changed flag through
 * Controls_ValueChanged, and ReadData suppresses that flag while it fills the controls itself.
 * Save, the release and withdraw menu items, and a Yes on the close prompt all go through
 * WriteData, which validates, copies the controls back into the note, adds creation, change or
 * release stamps and saves the note together with the checked software.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Entities.ReleaseNotes;
using lanneno.Data.ReleaseHandler;
using lanneno.Exceptions;
using LANNENO.UI.Winforms.UI.Forms.Controls.LannenoRadDateTimePicker;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.Properties;
using lanneno.Rollen;
using lanneno.SQL;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace LANNENO.UI.Winforms.UI.Forms.ReleaseNotes
{
    public class ReleaseNotesEditForm : Form
    {
        /// <summary>
        /// Table whose schema supplies the text length limits in SetInputMaxLength.
        /// </summary>
        private const string TableName = "tblReleaseNotes";
        /// <summary>
        /// True when the user has unsaved edits; CloseAllowed checks it.
        /// </summary>
        private bool changed;
        /// <summary>
        /// True while code fills controls, so their change events leave changed untouched.
        /// </summary>
        private bool changeIntern;

        /// <summary>
        /// The note being edited; WriteData writes the control values back into this same object
        /// before saving.
        /// </summary>
        private readonly ReleaseNoteView releaseNote;

        /// <summary>
        /// User stamped as creator, changer or releaser, and compared with the creator in
        /// Berechtigungen.
        /// </summary>
        private readonly long userId;

        /// <summary>
        /// Software preselected in the list, used only for a new note.
        /// </summary>
        private readonly ReleaseSoftware softwareLoad;

        private readonly RollenManager rollenManager;

        private IContainer components;
        private RadButton SpeichernButton;
        private RadButton AbbrechenButton;
        private RadTextBox SoftwareVersionRadTextBox;
        private RadDropDownList StatusRadDropDownList;
        private RadLabel SoftwareVersionRadLabel;
        private RadLabel TicketRadLabel;
        private RadLabel BeschreibungRadLabel;
        private RadLabel StatusRadLabel;
        private RadLabel OeffentlichRadLabel;
        private RadTextBox TicketRadTextBox;
        private RadCheckBox OeffentlichRadCheckBox;
        private RadTextBoxControl BeschreibungRadTextBoxControl;
        private RadLabel TitelRadLabel;
        private RadTextBox TitelRadTextBox;
        private RadButton LinkRadButton;
        private RadLabel ErstelltVonRadLabel;
        private RadLabel ErstelltAmRadLabel;
        private RadTextBox ErstelltVonRadTextBox;
        private LannenoRadDateTimePicker ErstelltAmRadDateTimePicker;
        private LannenoRadDateTimePicker FreigegebenRadDateTimePicker;
        private RadTextBox FreigegebenRadTextBox;
        private RadLabel FreigegebenRadLabel;
        private RadLabel FreigegebenAmRadLabel;
        private RadGroupBox MetaDatenRadGroupBox;
        private RadGroupBox DatensatzRadGroupBox;
        private MenuStrip MenuStrip;
        private ToolStripMenuItem FreigebenToolStripMenuItem;
        private ToolStripMenuItem ZurücknehmenToolStripMenuItem;
        private RadLabel SoftwareRadLabel;
        private RadCheckedDropDownList SoftwareRadCheckedDropDownList;
        private LannenoRadDateTimePicker GeändertAmRadDateTimePicker;
        private RadTextBox GeändertRadTextBox;
        private RadLabel GeändertRadLabel;
        private RadLabel GeändertAmRadLabel;
        private RadLabel HotfixRadLabel;
        private RadCheckBox HotfixRadCheckBox;

        /// <summary>
        /// An ID of 0 marks a note that is not yet stored; this chooses creation or change stamps
        /// and the initial status.
        /// </summary>
        private bool IsNewRow => releaseNote.IDReleaseNote == 0;

        public ReleaseNotesEditForm(ReleaseNoteView releaseNote, long userId, ReleaseSoftware softwareLoad)
        {
            InitializeComponent();

            // The title depends on whether a note was passed, while IsNewRow later decides by the
            // ID alone.
            Text = releaseNote == null ? "Release-Note hinzufügen" : "Release-Note bearbeiten";

            this.releaseNote   = releaseNote ?? new ReleaseNoteView();
            this.userId        = userId;
            this.softwareLoad = softwareLoad;
            rollenManager      = new RollenManager();
        }

        /// <summary>
        /// The order matters: the lists need data sources before ReadData checks items and selects
        /// the status, and Berechtigungen and InitControl read the status that ReadData set.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            SetDropDownDataSource();
            SetInputMaxLength();

            ReadData();

            Berechtigungen();
            InitControl();
        }

        private void Form_Closing(object sender, FormClosingEventArgs e)
        {
            // Every close passes through here, including one caused by setting DialogResult; a
            // cancelled prompt or a failed save keeps the form open.
            e.Cancel = !CloseAllowed();
        }

        private void SpeichernButton_Click(System.Object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // WriteData clears the changed flag on success, so the close caused by DialogResult OK
            // does not prompt again.
            if (WriteData(false))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void AbbrechenButton_Click(System.Object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The resulting close still goes through Form_Closing, which asks about unsaved edits.
            DialogResult = DialogResult.Cancel;
        }

        private void Controls_ValueChanged(object sender, EventArgs e)
        {
            SetChangeFlag(true);
        }

        private void LinkRadButton_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // An empty ticket field is ignored without a message.
            if (string.IsNullOrEmpty(TicketRadTextBox.Text))
            {
                return;
            }

            // The check is case-sensitive, so a text starting with "HTTPS" is rejected; only text
            // that passes is handed to Process.Start.
            if (TicketRadTextBox.Text.StartsWith("https"))
            {
                Process.Start(TicketRadTextBox.Text);
                return;
            }
            MessageBoxLanneno.ShowExclamationMessage("Bitte einen gültigen Link angeben. Dieser muss mit 'https' anfangen.");
        }

        private void FreigebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Setting the status fires SelectedValueChanged and marks the form changed; if
            // validation then fails, the new status stays selected and closing will prompt.
            StatusRadDropDownList.SelectedValue = (int)lanneno.enums.ReleaseNotes.ReleaseNoteStatus.ZuVeroeffentlichen;

            // Passing true lets WriteData add the release user and time to an existing note.
            if (WriteData(true))
            {
                DialogResult = DialogResult.OK;

                Close();
            }
        }

        private void ZurücknehmenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Withdrawal saves with false, so no release stamp is written.
            StatusRadDropDownList.SelectedValue = (int)lanneno.enums.ReleaseNotes.ReleaseNoteStatus.Zurueckgenommen;

            if (WriteData(false))
            {
                DialogResult = DialogResult.OK;

                Close();
            }
        }

        /// <summary>
        /// Checks run in this order and stop at the first failure, which shows a message and moves
        /// the user to that control. Software needs at least one checked item, title and
        /// description need non-whitespace text, and the ticket is optional but must start with
        /// "https" when given.
        /// </summary>
        private bool CheckData()
        {
            if (!SoftwareRadCheckedDropDownList.CheckedItems.Any())
            {
                MessageBoxLanneno.ShowExclamationMessage($"Fehlende Eingabe: {SoftwareRadLabel.Text}");
                SoftwareRadCheckedDropDownList.ShowDropDown();
                return false;
            }

            if (string.IsNullOrWhiteSpace(TitelRadTextBox.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage($"Fehlende Eingabe: {TitelRadLabel.Text}");
                TitelRadTextBox.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(BeschreibungRadTextBoxControl.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage($"Fehlende Eingabe: {BeschreibungRadLabel.Text}");
                BeschreibungRadTextBoxControl.Focus();
                return false;
            }
            if (!string.IsNullOrWhiteSpace(TicketRadTextBox.Text) && !TicketRadTextBox.Text.StartsWith("https"))
            {
                MessageBoxLanneno.ShowExclamationMessage(
                    $"Bitte einen gültigen Link für das {TicketRadLabel.Text} eingeben. Dieser muss mit 'https' anfangen.");
                TicketRadTextBox.Focus();
                return false;
            }

            return true;
        }

        private bool CloseAllowed()
        {
            // Only unsaved edits prompt; Yes closes only if the save passes validation, No
            // discards the edits, Cancel keeps the form open.
            if (changed)
            {
                var result = MessageBoxLanneno.ShowQuestionMessage("Änderungen speichern?", MessageBoxButtons.YesNoCancel);

                switch (result)
                {
                    case DialogResult.Yes:
                        return WriteData(false);

                    case DialogResult.No:
                        return true;

                    case DialogResult.Cancel:
                        return false;

                    default:
                        // Any other answer from a Yes/No/Cancel box raises an exception.
                        throw new UnhandledEnumValueException(result);
                }
            }

            return true;
        }

        private void ReadData()
        {
            // The previous flag is saved and restored in finally, so suppression ends even if
            // filling a control throws.
            var wasIntern = changeIntern;

            changeIntern = true;

            try
            {
                var selectedSoftware = new List<ReleaseSoftware>();
                // A new note preselects the software the form was opened for; an existing note
                // loads its stored assignments by ID.
                if (IsNewRow)
                {
                    selectedSoftware.Add(softwareLoad);
                }
                else
                {
                    selectedSoftware = lanneno.Data.Repositories.ReleaseNotes.ReleaseSoftwareRepository.Current.Get(releaseNote.IDReleaseNote);
                }
               
                // Each item's value is an enum ID from SetDropDownDataSource. It is converted to
                // ReleaseSoftware and checked when it appears in the selected list, for example
                // the item whose ID equals softwareLoad for a new note.
                foreach (var toCheck in SoftwareRadCheckedDropDownList.Items.Where(item => selectedSoftware.Contains((ReleaseSoftware)item.Value.ToInt())))
                {
                    SoftwareRadCheckedDropDownList.Items[toCheck.Index].Checked = true;
                }
                TicketRadTextBox.Text = releaseNote.TicketRef;
                TitelRadTextBox.Text = releaseNote.Titel;
                BeschreibungRadTextBoxControl.Text = releaseNote.Beschreibung;
                OeffentlichRadCheckBox.Checked = releaseNote.Oeffentlich;
                HotfixRadCheckBox.Checked = releaseNote.Hotfix;
                SoftwareVersionRadTextBox.Text = releaseNote.SoftwareVersion;
                // New notes always start as Erstellt, whatever status the view carries.
                StatusRadDropDownList.SelectedValue = IsNewRow ? (int)lanneno.enums.ReleaseNotes.ReleaseNoteStatus.Erstellt : releaseNote.ReleaseNoteStatusID;
                ErstelltVonRadTextBox.Text = releaseNote.ErstelltVon;
                ErstelltAmRadDateTimePicker.NullableValue = releaseNote.ErstelltAm;
                FreigegebenRadTextBox.Text = releaseNote.FreigegebenVon;
                FreigegebenRadDateTimePicker.NullableValue = releaseNote.FreigegebenAm;
                GeändertRadTextBox.Text = releaseNote.GeaendertVon;
                GeändertAmRadDateTimePicker.NullableValue = releaseNote.GeaendertAm;
            }
            finally
            {
                changeIntern = wasIntern;
            }

            // The flag is cleared after suppression ends, so the form opens as unchanged.
            SetChangeFlag(false);
        }

        private void SetChangeFlag(bool changedFlag)
        {
            // Value changes made by code while filling controls must not count as user edits.
            if (changeIntern)
            {
                return;
            }

            changed = changedFlag;
        }

        private void SetDropDownDataSource()
        {
            // The list names the values left out of the software table, here Unknonwn, so it
            // cannot be assigned.
            var listWithoutOK = new List<string>
            {
                ReleaseSoftware.Unknonwn.ToString()
            };
            var datatableSoftware = ReleaseSoftware.Unknonwn.ToDataTableExcept(listWithoutOK);
            SoftwareRadCheckedDropDownList.DataSource = datatableSoftware;
            SoftwareRadCheckedDropDownList.DisplayMember = "Description";
            SoftwareRadCheckedDropDownList.ValueMember = "ID";

            // ReadData, WriteData and InitControl rely on ID holding the integer value of the
            // status enum.
            DataTable dataTable = lanneno.enums.ReleaseNotes.ReleaseNoteStatus.Erstellt.ToDataTable();
            StatusRadDropDownList.DataSource = dataTable;
            StatusRadDropDownList.DisplayMember = "Description";
            StatusRadDropDownList.ValueMember = "ID";
        }

        private void SetInputMaxLength()
        {
            // Text limits come from the table's column lengths, so input cannot exceed what the
            // columns hold; each of the three columns must report a character length.
            var tblSchema = SqlAccessor.GetSchema(TableName);
            TicketRadTextBox.MaxLength = tblSchema.ColumnSchema("TicketRef").CharacterMaxLength.Value;
            TitelRadTextBox.MaxLength = tblSchema.ColumnSchema("Titel").CharacterMaxLength.Value;
            BeschreibungRadTextBoxControl.MaxLength = tblSchema.ColumnSchema("Beschreibung").CharacterMaxLength.Value;
        }

        private bool WriteData(bool freigeben)
        {
            // Nothing is copied or saved unless every input check passes.
            if (!CheckData())
            {
                return false;
            }

            releaseNote.TicketRef = TicketRadTextBox.Text;
            releaseNote.Titel = TitelRadTextBox.Text;
            releaseNote.Beschreibung = BeschreibungRadTextBoxControl.Text;
            releaseNote.Oeffentlich = OeffentlichRadCheckBox.Checked;
            releaseNote.ReleaseNoteStatusID = StatusRadDropDownList.SelectedValue.ToInt();
            releaseNote.Hotfix = HotfixRadCheckBox.Checked;

            // A new note gets creation stamps; an existing note gets change stamps on every save.
            if (IsNewRow)
            {
                releaseNote.ErstelltAm = DateTime.Now;
                releaseNote.ErstelltIdUser = userId;
            }
            else
            {
                releaseNote.GeaendertAm = DateTime.Now;
                releaseNote.GeaendertUser = userId;
                
                if (freigeben)
                {
                    // A release is stamped only once. If the release date or user is already set,
                    // for example on a note that was released, withdrawn and released again, the
                    // first values stay.
                    if (!releaseNote.FreigegebenAm.HasValue)
                    {
                        if (!releaseNote.FreigegebenUser.HasValue)
                        {
                            releaseNote.FreigegebenAm = DateTime.Now;
                            releaseNote.FreigegebenUser = userId;
                        }
                        
                    }
                }
            }

            // Checked items are converted back to ReleaseSoftware values and saved together with
            // the note.
            var selectedSoftware = SoftwareRadCheckedDropDownList.CheckedItems.Select(s => (ReleaseSoftware)s.Value.ToInt()).ToList();
            ReleaseNotesWorkflow.SaveReleaseNotes(releaseNote, selectedSoftware);
            // Clearing the flag lets the following close go through without a prompt.
            SetChangeFlag(false);
            return true;
        }

        private void InitControl()
        {
            // Runs after ReadData, so the switch sees the loaded status. Published notes lock
            // software and hotfix, notes awaiting publication allow withdrawal, and a status the
            // switch does not know raises an exception.
            switch ((lanneno.enums.ReleaseNotes.ReleaseNoteStatus)StatusRadDropDownList.SelectedValue.ToInt())
            {
                case lanneno.enums.ReleaseNotes.ReleaseNoteStatus.Veroeffentlicht:
                    {
                        SoftwareRadCheckedDropDownList.ReadOnly = true;
                        HotfixRadCheckBox.ReadOnly = true;
                        break;
                    }
                case lanneno.enums.ReleaseNotes.ReleaseNoteStatus.ZuVeroeffentlichen:
                    {
                        ZurücknehmenToolStripMenuItem.Enabled = true;
                        break;
                    }
                case lanneno.enums.ReleaseNotes.ReleaseNoteStatus.Erstellt:
                case lanneno.enums.ReleaseNotes.ReleaseNoteStatus.Zurueckgenommen:
                    break;
                default:
                    throw new UnhandledEnumValueException((lanneno.enums.ReleaseNotes.ReleaseNoteStatus)StatusRadDropDownList.SelectedValue.ToInt());                
            }  
        }

        private void Berechtigungen()
        {
            // The release item is shown only to holders of the release role. It is enabled for an
            // existing note that another user created and that is still Erstellt, or for any
            // withdrawn note; for example, a note created by user 7 in Erstellt can be released by
            // user 8 but not by user 7.
            FreigebenToolStripMenuItem.Visible = rollenManager.HatRolle(Rolle.ReleaseNotesFreigeben, false);
            FreigebenToolStripMenuItem.Enabled = !IsNewRow && ((releaseNote.ErstelltIdUser != userId && StatusRadDropDownList.SelectedValue.ToInt() == (int)lanneno.enums.ReleaseNotes.ReleaseNoteStatus.Erstellt) || (StatusRadDropDownList.SelectedValue.ToInt() == (int)lanneno.enums.ReleaseNotes.ReleaseNoteStatus.Zurueckgenommen));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both menu items start disabled until Berechtigungen or InitControl enable them, and the
        /// status list is read-only, so the status changes only through those items. Speichern is
        /// the accept button, and Abbrechen, which carries DialogResult Cancel, is the cancel
        /// button.
        /// </summary>
        private void InitializeComponent()
        {
            this.SpeichernButton = new RadButton();
            this.AbbrechenButton = new RadButton();
            this.SoftwareVersionRadTextBox = new RadTextBox();
            this.StatusRadDropDownList = new RadDropDownList();
            this.SoftwareVersionRadLabel = new RadLabel();
            this.TicketRadLabel = new RadLabel();
            this.BeschreibungRadLabel = new RadLabel();
            this.StatusRadLabel = new RadLabel();
            this.OeffentlichRadLabel = new RadLabel();
            this.TicketRadTextBox = new RadTextBox();
            this.OeffentlichRadCheckBox = new RadCheckBox();
            this.BeschreibungRadTextBoxControl = new RadTextBoxControl();
            this.TitelRadLabel = new RadLabel();
            this.TitelRadTextBox = new RadTextBox();
            this.LinkRadButton = new RadButton();
            this.ErstelltVonRadLabel = new RadLabel();
            this.ErstelltAmRadLabel = new RadLabel();
            this.ErstelltVonRadTextBox = new RadTextBox();
            this.ErstelltAmRadDateTimePicker = new LannenoRadDateTimePicker();
            this.FreigegebenRadDateTimePicker = new LannenoRadDateTimePicker();
            this.FreigegebenRadTextBox = new RadTextBox();
            this.FreigegebenRadLabel = new RadLabel();
            this.FreigegebenAmRadLabel = new RadLabel();
            this.MetaDatenRadGroupBox = new RadGroupBox();
            this.GeändertAmRadDateTimePicker = new LannenoRadDateTimePicker();
            this.GeändertRadTextBox = new RadTextBox();
            this.GeändertRadLabel = new RadLabel();
            this.GeändertAmRadLabel = new RadLabel();
            this.DatensatzRadGroupBox = new RadGroupBox();
            this.SoftwareRadLabel = new RadLabel();
            this.SoftwareRadCheckedDropDownList = new RadCheckedDropDownList();
            this.MenuStrip = new MenuStrip();
            this.FreigebenToolStripMenuItem = new ToolStripMenuItem();
            this.ZurücknehmenToolStripMenuItem = new ToolStripMenuItem();
            this.HotfixRadLabel = new RadLabel();
            this.HotfixRadCheckBox = new RadCheckBox();
            ((ISupportInitialize)(this.SpeichernButton)).BeginInit();
            ((ISupportInitialize)(this.AbbrechenButton)).BeginInit();
            ((ISupportInitialize)(this.SoftwareVersionRadTextBox)).BeginInit();
            ((ISupportInitialize)(this.StatusRadDropDownList)).BeginInit();
            ((ISupportInitialize)(this.SoftwareVersionRadLabel)).BeginInit();
            ((ISupportInitialize)(this.TicketRadLabel)).BeginInit();
            ((ISupportInitialize)(this.BeschreibungRadLabel)).BeginInit();
            ((ISupportInitialize)(this.StatusRadLabel)).BeginInit();
            ((ISupportInitialize)(this.OeffentlichRadLabel)).BeginInit();
            ((ISupportInitialize)(this.TicketRadTextBox)).BeginInit();
            ((ISupportInitialize)(this.OeffentlichRadCheckBox)).BeginInit();
            ((ISupportInitialize)(this.BeschreibungRadTextBoxControl)).BeginInit();
            ((ISupportInitialize)(this.TitelRadLabel)).BeginInit();
            ((ISupportInitialize)(this.TitelRadTextBox)).BeginInit();
            ((ISupportInitialize)(this.LinkRadButton)).BeginInit();
            ((ISupportInitialize)(this.ErstelltVonRadLabel)).BeginInit();
            ((ISupportInitialize)(this.ErstelltAmRadLabel)).BeginInit();
            ((ISupportInitialize)(this.ErstelltVonRadTextBox)).BeginInit();
            ((ISupportInitialize)(this.ErstelltAmRadDateTimePicker)).BeginInit();
            ((ISupportInitialize)(this.FreigegebenRadDateTimePicker)).BeginInit();
            ((ISupportInitialize)(this.FreigegebenRadTextBox)).BeginInit();
            ((ISupportInitialize)(this.FreigegebenRadLabel)).BeginInit();
            ((ISupportInitialize)(this.FreigegebenAmRadLabel)).BeginInit();
            ((ISupportInitialize)(this.MetaDatenRadGroupBox)).BeginInit();
            this.MetaDatenRadGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.GeändertAmRadDateTimePicker)).BeginInit();
            ((ISupportInitialize)(this.GeändertRadTextBox)).BeginInit();
            ((ISupportInitialize)(this.GeändertRadLabel)).BeginInit();
            ((ISupportInitialize)(this.GeändertAmRadLabel)).BeginInit();
            ((ISupportInitialize)(this.DatensatzRadGroupBox)).BeginInit();
            this.DatensatzRadGroupBox.SuspendLayout();
            ((ISupportInitialize)(this.SoftwareRadLabel)).BeginInit();
            ((ISupportInitialize)(this.SoftwareRadCheckedDropDownList)).BeginInit();
            this.MenuStrip.SuspendLayout();
            ((ISupportInitialize)(this.HotfixRadLabel)).BeginInit();
            ((ISupportInitialize)(this.HotfixRadCheckBox)).BeginInit();
            this.SuspendLayout();
            // 
            // SpeichernButton
            // 
            this.SpeichernButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.SpeichernButton.Location = new Point(364, 585);
            this.SpeichernButton.Name = "SpeichernButton";
            this.SpeichernButton.Size = new Size(90, 32);
            this.SpeichernButton.TabIndex = 3;
            this.SpeichernButton.Text = "Speichern";
            this.SpeichernButton.Click += new EventHandler(this.SpeichernButton_Click);
            // 
            // AbbrechenButton
            // 
            this.AbbrechenButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.AbbrechenButton.DialogResult = DialogResult.Cancel;
            this.AbbrechenButton.Location = new Point(462, 585);
            this.AbbrechenButton.Name = "AbbrechenButton";
            this.AbbrechenButton.Size = new Size(90, 32);
            this.AbbrechenButton.TabIndex = 2;
            this.AbbrechenButton.Text = "Abbrechen";
            this.AbbrechenButton.Click += new EventHandler(this.AbbrechenButton_Click);
            // 
            // SoftwareVersionRadTextBox
            // 
            this.SoftwareVersionRadTextBox.Location = new Point(115, 31);
            this.SoftwareVersionRadTextBox.Name = "SoftwareVersionRadTextBox";
            this.SoftwareVersionRadTextBox.ReadOnly = true;
            this.SoftwareVersionRadTextBox.Size = new Size(144, 20);
            this.SoftwareVersionRadTextBox.TabIndex = 1;
            // 
            // StatusRadDropDownList
            // 
            this.StatusRadDropDownList.DropDownStyle = RadDropDownStyle.DropDownList;
            this.StatusRadDropDownList.Location = new Point(115, 140);
            this.StatusRadDropDownList.Name = "StatusRadDropDownList";
            this.StatusRadDropDownList.ReadOnly = true;
            this.StatusRadDropDownList.Size = new Size(144, 20);
            this.StatusRadDropDownList.TabIndex = 11;
            this.StatusRadDropDownList.SelectedValueChanged += new EventHandler(this.Controls_ValueChanged);
            // 
            // SoftwareVersionRadLabel
            // 
            this.SoftwareVersionRadLabel.Location = new Point(5, 32);
            this.SoftwareVersionRadLabel.Name = "SoftwareVersionRadLabel";
            this.SoftwareVersionRadLabel.Size = new Size(92, 18);
            this.SoftwareVersionRadLabel.TabIndex = 0;
            this.SoftwareVersionRadLabel.Text = "Software-Version";
            // 
            // TicketRadLabel
            // 
            this.TicketRadLabel.Location = new Point(5, 250);
            this.TicketRadLabel.Name = "TicketRadLabel";
            this.TicketRadLabel.Size = new Size(88, 18);
            this.TicketRadLabel.TabIndex = 6;
            this.TicketRadLabel.Text = "Stackfield-Ticket";
            // 
            // BeschreibungRadLabel
            // 
            this.BeschreibungRadLabel.Location = new Point(5, 83);
            this.BeschreibungRadLabel.Name = "BeschreibungRadLabel";
            this.BeschreibungRadLabel.Size = new Size(74, 18);
            this.BeschreibungRadLabel.TabIndex = 4;
            this.BeschreibungRadLabel.Text = "Beschreibung";
            // 
            // StatusRadLabel
            // 
            this.StatusRadLabel.Location = new Point(5, 140);
            this.StatusRadLabel.Name = "StatusRadLabel";
            this.StatusRadLabel.Size = new Size(37, 18);
            this.StatusRadLabel.TabIndex = 10;
            this.StatusRadLabel.Text = "Status";
            // 
            // OeffentlichRadLabel
            // 
            this.OeffentlichRadLabel.Location = new Point(5, 275);
            this.OeffentlichRadLabel.Name = "OeffentlichRadLabel";
            this.OeffentlichRadLabel.Size = new Size(55, 18);
            this.OeffentlichRadLabel.TabIndex = 9;
            this.OeffentlichRadLabel.Text = "Öffentlich";
            // 
            // TicketRadTextBox
            // 
            this.TicketRadTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TicketRadTextBox.Location = new Point(115, 249);
            this.TicketRadTextBox.Name = "TicketRadTextBox";
            this.TicketRadTextBox.NullText = "https://";
            this.TicketRadTextBox.Size = new Size(304, 20);
            this.TicketRadTextBox.TabIndex = 7;
            this.TicketRadTextBox.TextChanged += new EventHandler(this.Controls_ValueChanged);
            // 
            // OeffentlichRadCheckBox
            // 
            this.OeffentlichRadCheckBox.Location = new Point(115, 277);
            this.OeffentlichRadCheckBox.Name = "OeffentlichRadCheckBox";
            this.OeffentlichRadCheckBox.Size = new Size(15, 15);
            this.OeffentlichRadCheckBox.TabIndex = 10;
            this.OeffentlichRadCheckBox.CheckStateChanged += new EventHandler(this.Controls_ValueChanged);
            // 
            // BeschreibungRadTextBoxControl
            // 
            this.BeschreibungRadTextBoxControl.AcceptsReturn = true;
            this.BeschreibungRadTextBoxControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.BeschreibungRadTextBoxControl.Location = new Point(115, 83);
            this.BeschreibungRadTextBoxControl.Multiline = true;
            this.BeschreibungRadTextBoxControl.Name = "BeschreibungRadTextBoxControl";
            this.BeschreibungRadTextBoxControl.Size = new Size(412, 160);
            this.BeschreibungRadTextBoxControl.TabIndex = 5;
            this.BeschreibungRadTextBoxControl.TextChanged += new EventHandler(this.Controls_ValueChanged);
            // 
            // TitelRadLabel
            // 
            this.TitelRadLabel.Location = new Point(5, 58);
            this.TitelRadLabel.Name = "TitelRadLabel";
            this.TitelRadLabel.Size = new Size(27, 18);
            this.TitelRadLabel.TabIndex = 2;
            this.TitelRadLabel.Text = "Titel";
            // 
            // TitelRadTextBox
            // 
            this.TitelRadTextBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TitelRadTextBox.Location = new Point(115, 57);
            this.TitelRadTextBox.Name = "TitelRadTextBox";
            this.TitelRadTextBox.Size = new Size(412, 20);
            this.TitelRadTextBox.TabIndex = 3;
            this.TitelRadTextBox.TextChanged += new EventHandler(this.Controls_ValueChanged);
            // 
            // LinkRadButton
            // 
            this.LinkRadButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LinkRadButton.ImageAlignment = ContentAlignment.MiddleCenter;
            this.LinkRadButton.Location = new Point(425, 249);
            this.LinkRadButton.Name = "LinkRadButton";
            this.LinkRadButton.Size = new Size(102, 21);
            this.LinkRadButton.TabIndex = 8;
            this.LinkRadButton.Text = "Link öffnen";
            this.LinkRadButton.Click += new EventHandler(this.LinkRadButton_Click);
            // 
            // ErstelltVonRadLabel
            // 
            this.ErstelltVonRadLabel.Location = new Point(5, 57);
            this.ErstelltVonRadLabel.Name = "ErstelltVonRadLabel";
            this.ErstelltVonRadLabel.Size = new Size(61, 18);
            this.ErstelltVonRadLabel.TabIndex = 2;
            this.ErstelltVonRadLabel.Text = "Erstellt von";
            // 
            // ErstelltAmRadLabel
            // 
            this.ErstelltAmRadLabel.Location = new Point(265, 58);
            this.ErstelltAmRadLabel.Name = "ErstelltAmRadLabel";
            this.ErstelltAmRadLabel.Size = new Size(22, 18);
            this.ErstelltAmRadLabel.TabIndex = 4;
            this.ErstelltAmRadLabel.Text = "am";
            // 
            // ErstelltVonRadTextBox
            // 
            this.ErstelltVonRadTextBox.Location = new Point(115, 57);
            this.ErstelltVonRadTextBox.Name = "ErstelltVonRadTextBox";
            this.ErstelltVonRadTextBox.ReadOnly = true;
            this.ErstelltVonRadTextBox.Size = new Size(144, 20);
            this.ErstelltVonRadTextBox.TabIndex = 3;
            // 
            // ErstelltAmRadDateTimePicker
            // 
            this.ErstelltAmRadDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.ErstelltAmRadDateTimePicker.Location = new Point(293, 56);
            this.ErstelltAmRadDateTimePicker.Name = "ErstelltAmRadDateTimePicker";
            this.ErstelltAmRadDateTimePicker.NullDate = new DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.ErstelltAmRadDateTimePicker.NullText = "Kein Datum";
            this.ErstelltAmRadDateTimePicker.ReadOnly = true;
            this.ErstelltAmRadDateTimePicker.Size = new Size(117, 20);
            this.ErstelltAmRadDateTimePicker.TabIndex = 5;
            this.ErstelltAmRadDateTimePicker.TabStop = false;
            this.ErstelltAmRadDateTimePicker.Text = "01.01.0001 00:00";
            this.ErstelltAmRadDateTimePicker.Value = new DateTime(0L);
            // 
            // FreigegebenRadDateTimePicker
            // 
            this.FreigegebenRadDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.FreigegebenRadDateTimePicker.Location = new Point(293, 82);
            this.FreigegebenRadDateTimePicker.Name = "FreigegebenRadDateTimePicker";
            this.FreigegebenRadDateTimePicker.NullDate = new DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.FreigegebenRadDateTimePicker.NullText = "Kein Datum";
            this.FreigegebenRadDateTimePicker.ReadOnly = true;
            this.FreigegebenRadDateTimePicker.Size = new Size(117, 20);
            this.FreigegebenRadDateTimePicker.TabIndex = 9;
            this.FreigegebenRadDateTimePicker.TabStop = false;
            this.FreigegebenRadDateTimePicker.Text = "01.01.0001 00:00";
            this.FreigegebenRadDateTimePicker.Value = new DateTime(0L);
            // 
            // FreigegebenRadTextBox
            // 
            this.FreigegebenRadTextBox.Location = new Point(115, 83);
            this.FreigegebenRadTextBox.Name = "FreigegebenRadTextBox";
            this.FreigegebenRadTextBox.ReadOnly = true;
            this.FreigegebenRadTextBox.Size = new Size(144, 20);
            this.FreigegebenRadTextBox.TabIndex = 7;
            // 
            // FreigegebenRadLabel
            // 
            this.FreigegebenRadLabel.Location = new Point(5, 83);
            this.FreigegebenRadLabel.Name = "FreigegebenRadLabel";
            this.FreigegebenRadLabel.Size = new Size(90, 18);
            this.FreigegebenRadLabel.TabIndex = 6;
            this.FreigegebenRadLabel.Text = "Freigegeben von";
            // 
            // FreigegebenAmRadLabel
            // 
            this.FreigegebenAmRadLabel.Location = new Point(265, 84);
            this.FreigegebenAmRadLabel.Name = "FreigegebenAmRadLabel";
            this.FreigegebenAmRadLabel.Size = new Size(22, 18);
            this.FreigegebenAmRadLabel.TabIndex = 8;
            this.FreigegebenAmRadLabel.Text = "am";
            // 
            // MetaDatenRadGroupBox
            // 
            this.MetaDatenRadGroupBox.AccessibleRole = AccessibleRole.Grouping;
            this.MetaDatenRadGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.MetaDatenRadGroupBox.Controls.Add(this.GeändertAmRadDateTimePicker);
            this.MetaDatenRadGroupBox.Controls.Add(this.GeändertRadTextBox);
            this.MetaDatenRadGroupBox.Controls.Add(this.GeändertRadLabel);
            this.MetaDatenRadGroupBox.Controls.Add(this.GeändertAmRadLabel);
            this.MetaDatenRadGroupBox.Controls.Add(this.StatusRadLabel);
            this.MetaDatenRadGroupBox.Controls.Add(this.StatusRadDropDownList);
            this.MetaDatenRadGroupBox.Controls.Add(this.SoftwareVersionRadLabel);
            this.MetaDatenRadGroupBox.Controls.Add(this.FreigegebenRadDateTimePicker);
            this.MetaDatenRadGroupBox.Controls.Add(this.SoftwareVersionRadTextBox);
            this.MetaDatenRadGroupBox.Controls.Add(this.FreigegebenRadTextBox);
            this.MetaDatenRadGroupBox.Controls.Add(this.ErstelltAmRadLabel);
            this.MetaDatenRadGroupBox.Controls.Add(this.FreigegebenRadLabel);
            this.MetaDatenRadGroupBox.Controls.Add(this.ErstelltVonRadLabel);
            this.MetaDatenRadGroupBox.Controls.Add(this.FreigegebenAmRadLabel);
            this.MetaDatenRadGroupBox.Controls.Add(this.ErstelltVonRadTextBox);
            this.MetaDatenRadGroupBox.Controls.Add(this.ErstelltAmRadDateTimePicker);
            this.MetaDatenRadGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.MetaDatenRadGroupBox.HeaderText = "Meta-Daten";
            this.MetaDatenRadGroupBox.Location = new Point(12, 393);
            this.MetaDatenRadGroupBox.Name = "MetaDatenRadGroupBox";
            this.MetaDatenRadGroupBox.Size = new Size(540, 180);
            this.MetaDatenRadGroupBox.TabIndex = 1;
            this.MetaDatenRadGroupBox.Text = "Meta-Daten";
            // 
            // GeändertAmRadDateTimePicker
            // 
            this.GeändertAmRadDateTimePicker.Format = DateTimePickerFormat.Custom;
            this.GeändertAmRadDateTimePicker.Location = new Point(293, 108);
            this.GeändertAmRadDateTimePicker.Name = "GeändertAmRadDateTimePicker";
            this.GeändertAmRadDateTimePicker.NullDate = new DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.GeändertAmRadDateTimePicker.NullText = "Kein Datum";
            this.GeändertAmRadDateTimePicker.ReadOnly = true;
            this.GeändertAmRadDateTimePicker.Size = new Size(117, 20);
            this.GeändertAmRadDateTimePicker.TabIndex = 15;
            this.GeändertAmRadDateTimePicker.TabStop = false;
            this.GeändertAmRadDateTimePicker.Text = "01.01.0001 00:00";
            this.GeändertAmRadDateTimePicker.Value = new DateTime(0L);
            // 
            // GeändertRadTextBox
            // 
            this.GeändertRadTextBox.Location = new Point(115, 109);
            this.GeändertRadTextBox.Name = "GeändertRadTextBox";
            this.GeändertRadTextBox.ReadOnly = true;
            this.GeändertRadTextBox.Size = new Size(144, 20);
            this.GeändertRadTextBox.TabIndex = 13;
            // 
            // GeändertRadLabel
            // 
            this.GeändertRadLabel.Location = new Point(5, 110);
            this.GeändertRadLabel.Name = "GeändertRadLabel";
            this.GeändertRadLabel.Size = new Size(74, 18);
            this.GeändertRadLabel.TabIndex = 12;
            this.GeändertRadLabel.Text = "Geändert von";
            // 
            // GeändertAmRadLabel
            // 
            this.GeändertAmRadLabel.Location = new Point(265, 110);
            this.GeändertAmRadLabel.Name = "GeändertAmRadLabel";
            this.GeändertAmRadLabel.Size = new Size(22, 18);
            this.GeändertAmRadLabel.TabIndex = 14;
            this.GeändertAmRadLabel.Text = "am";
            // 
            // DatensatzRadGroupBox
            // 
            this.DatensatzRadGroupBox.AccessibleRole = AccessibleRole.Grouping;
            this.DatensatzRadGroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DatensatzRadGroupBox.Controls.Add(this.HotfixRadLabel);
            this.DatensatzRadGroupBox.Controls.Add(this.HotfixRadCheckBox);
            this.DatensatzRadGroupBox.Controls.Add(this.SoftwareRadLabel);
            this.DatensatzRadGroupBox.Controls.Add(this.SoftwareRadCheckedDropDownList);
            this.DatensatzRadGroupBox.Controls.Add(this.LinkRadButton);
            this.DatensatzRadGroupBox.Controls.Add(this.TitelRadTextBox);
            this.DatensatzRadGroupBox.Controls.Add(this.BeschreibungRadLabel);
            this.DatensatzRadGroupBox.Controls.Add(this.TicketRadLabel);
            this.DatensatzRadGroupBox.Controls.Add(this.TitelRadLabel);
            this.DatensatzRadGroupBox.Controls.Add(this.OeffentlichRadLabel);
            this.DatensatzRadGroupBox.Controls.Add(this.BeschreibungRadTextBoxControl);
            this.DatensatzRadGroupBox.Controls.Add(this.OeffentlichRadCheckBox);
            this.DatensatzRadGroupBox.Controls.Add(this.TicketRadTextBox);
            this.DatensatzRadGroupBox.GroupBoxStyle = RadGroupBoxStyle.Office;
            this.DatensatzRadGroupBox.HeaderText = "Datensatz";
            this.DatensatzRadGroupBox.Location = new Point(12, 42);
            this.DatensatzRadGroupBox.Name = "DatensatzRadGroupBox";
            this.DatensatzRadGroupBox.Size = new Size(540, 335);
            this.DatensatzRadGroupBox.TabIndex = 0;
            this.DatensatzRadGroupBox.Text = "Datensatz";
            // 
            // SoftwareRadLabel
            // 
            this.SoftwareRadLabel.Location = new Point(5, 33);
            this.SoftwareRadLabel.Name = "SoftwareRadLabel";
            this.SoftwareRadLabel.Size = new Size(50, 18);
            this.SoftwareRadLabel.TabIndex = 0;
            this.SoftwareRadLabel.Text = "Software";
            // 
            // SoftwareRadCheckedDropDownList
            // 
            this.SoftwareRadCheckedDropDownList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SoftwareRadCheckedDropDownList.Location = new Point(115, 31);
            this.SoftwareRadCheckedDropDownList.Name = "SoftwareRadCheckedDropDownList";
            this.SoftwareRadCheckedDropDownList.Size = new Size(412, 22);
            this.SoftwareRadCheckedDropDownList.TabIndex = 1;
            // 
            // MenuStrip
            // 
            this.MenuStrip.BackColor = Color.White;
            this.MenuStrip.Items.AddRange(new ToolStripItem[] {
            this.FreigebenToolStripMenuItem,
            this.ZurücknehmenToolStripMenuItem});
            this.MenuStrip.Location = new Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new Size(564, 24);
            this.MenuStrip.TabIndex = 0;
            this.MenuStrip.Text = "menuStrip1";
            // 
            // FreigebenToolStripMenuItem
            // 
            this.FreigebenToolStripMenuItem.Enabled = false;
            this.FreigebenToolStripMenuItem.Image = Resources.icon_publish;
            this.FreigebenToolStripMenuItem.MergeAction = MergeAction.Remove;
            this.FreigebenToolStripMenuItem.Name = "FreigebenToolStripMenuItem";
            this.FreigebenToolStripMenuItem.Size = new Size(87, 20);
            this.FreigebenToolStripMenuItem.Text = "Freigeben";
            this.FreigebenToolStripMenuItem.Click += new EventHandler(this.FreigebenToolStripMenuItem_Click);
            // 
            // ZurücknehmenToolStripMenuItem
            // 
            this.ZurücknehmenToolStripMenuItem.Enabled = false;
            this.ZurücknehmenToolStripMenuItem.Image = Resources.icon_redo;
            this.ZurücknehmenToolStripMenuItem.Name = "ZurücknehmenToolStripMenuItem";
            this.ZurücknehmenToolStripMenuItem.Size = new Size(116, 20);
            this.ZurücknehmenToolStripMenuItem.Text = "Zurücknehmen";
            this.ZurücknehmenToolStripMenuItem.Click += new EventHandler(this.ZurücknehmenToolStripMenuItem_Click);
            // 
            // HotfixRadLabel
            // 
            this.HotfixRadLabel.Location = new Point(5, 299);
            this.HotfixRadLabel.Name = "HotfixRadLabel";
            this.HotfixRadLabel.Size = new Size(36, 18);
            this.HotfixRadLabel.TabIndex = 11;
            this.HotfixRadLabel.Text = "Hotfix";
            // 
            // HotfixRadCheckBox
            // 
            this.HotfixRadCheckBox.Location = new Point(115, 301);
            this.HotfixRadCheckBox.Name = "HotfixRadCheckBox";
            this.HotfixRadCheckBox.Size = new Size(15, 15);
            this.HotfixRadCheckBox.TabIndex = 12;
            // 
            // ReleaseNotesEditForm
            // 
            this.AcceptButton = this.SpeichernButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = this.AbbrechenButton;
            this.ClientSize = new Size(564, 629);
            this.Controls.Add(this.MenuStrip);
            this.Controls.Add(this.DatensatzRadGroupBox);
            this.Controls.Add(this.MetaDatenRadGroupBox);
            this.Controls.Add(this.SpeichernButton);
            this.Controls.Add(this.AbbrechenButton);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReleaseNotesEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Release-Note";
            this.FormClosing += new FormClosingEventHandler(this.Form_Closing);
            this.Load += new EventHandler(this.Form_Load);
            ((ISupportInitialize)(this.SpeichernButton)).EndInit();
            ((ISupportInitialize)(this.AbbrechenButton)).EndInit();
            ((ISupportInitialize)(this.SoftwareVersionRadTextBox)).EndInit();
            ((ISupportInitialize)(this.StatusRadDropDownList)).EndInit();
            ((ISupportInitialize)(this.SoftwareVersionRadLabel)).EndInit();
            ((ISupportInitialize)(this.TicketRadLabel)).EndInit();
            ((ISupportInitialize)(this.BeschreibungRadLabel)).EndInit();
            ((ISupportInitialize)(this.StatusRadLabel)).EndInit();
            ((ISupportInitialize)(this.OeffentlichRadLabel)).EndInit();
            ((ISupportInitialize)(this.TicketRadTextBox)).EndInit();
            ((ISupportInitialize)(this.OeffentlichRadCheckBox)).EndInit();
            ((ISupportInitialize)(this.BeschreibungRadTextBoxControl)).EndInit();
            ((ISupportInitialize)(this.TitelRadLabel)).EndInit();
            ((ISupportInitialize)(this.TitelRadTextBox)).EndInit();
            ((ISupportInitialize)(this.LinkRadButton)).EndInit();
            ((ISupportInitialize)(this.ErstelltVonRadLabel)).EndInit();
            ((ISupportInitialize)(this.ErstelltAmRadLabel)).EndInit();
            ((ISupportInitialize)(this.ErstelltVonRadTextBox)).EndInit();
            ((ISupportInitialize)(this.ErstelltAmRadDateTimePicker)).EndInit();
            ((ISupportInitialize)(this.FreigegebenRadDateTimePicker)).EndInit();
            ((ISupportInitialize)(this.FreigegebenRadTextBox)).EndInit();
            ((ISupportInitialize)(this.FreigegebenRadLabel)).EndInit();
            ((ISupportInitialize)(this.FreigegebenAmRadLabel)).EndInit();
            ((ISupportInitialize)(this.MetaDatenRadGroupBox)).EndInit();
            this.MetaDatenRadGroupBox.ResumeLayout(false);
            this.MetaDatenRadGroupBox.PerformLayout();
            ((ISupportInitialize)(this.GeändertAmRadDateTimePicker)).EndInit();
            ((ISupportInitialize)(this.GeändertRadTextBox)).EndInit();
            ((ISupportInitialize)(this.GeändertRadLabel)).EndInit();
            ((ISupportInitialize)(this.GeändertAmRadLabel)).EndInit();
            ((ISupportInitialize)(this.DatensatzRadGroupBox)).EndInit();
            this.DatensatzRadGroupBox.ResumeLayout(false);
            this.DatensatzRadGroupBox.PerformLayout();
            ((ISupportInitialize)(this.SoftwareRadLabel)).EndInit();
            ((ISupportInitialize)(this.SoftwareRadCheckedDropDownList)).EndInit();
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            ((ISupportInitialize)(this.HotfixRadLabel)).EndInit();
            ((ISupportInitialize)(this.HotfixRadCheckBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
