/*
 * A WinForms dialog that creates or edits one process status belonging to the process ID it is
 * given. On load it fills the status-type drop-down, limits the text lengths to the database
 * column sizes, then copies the entity into the controls while change tracking is off. Change
 * events from the controls set a dirty flag. Saving validates the input, copies the control values
 * back and saves through the process client. Closing with unsaved changes asks whether to discard,
 * save or stay.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using lanneno.Data.Entities.Prozess;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.SQL.Entities;
using Verwaltung.Clients.Prozess;

namespace Verwaltung.Formulare.Prozess
{
    public class ProzessStatusEditForm : Form
    {
        #region Properties

        /// <summary>
        /// An ID of 0 is treated as a status that has not been saved yet.
        /// </summary>
        public bool IsNewRow => ProzessStatus.ProzessStatusID == 0;

        #endregion

        #region Fields

        private readonly ProzessClient prozessClient;
        private readonly int prozessID;
        private readonly ProzessStatus ProzessStatus;
        /// <summary>
        /// Dirty flag that CancelEdit reads to decide whether closing needs a prompt.
        /// </summary>
        private bool dataChanged;
        /// <summary>
        /// While true, SetDataChanged does nothing, so values that LoadData assigns in code do not
        /// mark the form as changed.
        /// </summary>
        private bool ignoreChanging;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="ProzessStatusEditForm"/>.
        /// </summary>
        /// <param name="prozessStatus">The <see cref="ProzessStatus"/> to edit.</param>
        public ProzessStatusEditForm(ProzessStatus prozessStatus, int prozessID)
        {
            InitializeComponent();

            // Runs after InitializeComponent, so it replaces the designer title. A null argument
            // means a new entry and gets the "capture" title.
            Text = prozessStatus != null ? lanneno.Designer.Properties.Resources.ProzessStatusEditFormText_ProzessStatusBearbeiten : lanneno.Designer.Properties.Resources.ProzessStatusEditFormText_ProzessStatusErfassen;

            // A null argument becomes a fresh entity, so the rest of the form can use
            // ProzessStatus without null checks.
            ProzessStatus = prozessStatus ?? new ProzessStatus();
            this.prozessID = prozessID;
            prozessClient = new ProzessClient();

        }
        #endregion

        #region Methods

        #region Event-Handlers

        private void ProzessStatusEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The drop-down must have its items before LoadData sets SelectedValue, so that the
            // stored type ID has an item to select.
            LoadDropDowns();
            SetPropertyLength();
            LoadData();
        }

        private void ProzessStatusEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FormClosing fires for every close, including the one after a successful save.
            // WriteData has already cleared the dirty flag by then, so no prompt appears.
            e.Cancel = !CancelEdit();
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Setting DialogResult closes the modal dialog, so the form closes only when
            // validation and saving succeed.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void btnAbbruch_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void DataChanged(object sender, EventArgs e)
        {
            SetDataChanged(true);
        }

        /// <summary>
        /// Overload matching the check box's ToggleStateChanged signature. Both overloads only mark
        /// the form as changed.
        /// </summary>
        private void DataChanged(object sender, StateChangedEventArgs e)
        {
            SetDataChanged(true);
        }
            
        #endregion

        #region Validation

        private bool ValidateData()
        {
            if (string.IsNullOrWhiteSpace(txtBezeichnung.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage(Program.Resources.PflichtfeldMsg + lblBezeichnung.Text);
                txtBezeichnung.Focus();
                return false;
            }
            // The check is scoped to this process and also receives the status's own ID, which is
            // 0 for a new row.
            if (prozessClient.ProzessStatusNameInProzessVorhanden(txtBezeichnung.Text, prozessID, ProzessStatus.ProzessStatusID))
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage($"Der Status '{txtBezeichnung.Text}' ist bereits für den Prozess vorhanden.");
                txtBezeichnung.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(txtBeschreibung.Text))
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(Program.Resources.PflichtfeldMsg + lblBeschreibung.Text);
                txtBeschreibung.Focus();
                return false;
            }
            // SelectedValue is null while no type is picked. Opening the list prompts the user to
            // choose one.
            if (ddlProzessStatusArt.SelectedValue == null)
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage(Program.Resources.PflichtfeldMsg + lblProzessStatusArt.Text);
                ddlProzessStatusArt.ShowDropDown();
                return false;
            }
            // Sends the process, this status and the chosen type to the client. A true result is
            // reported as the rule that a process may have only one creation type and one release
            // type.
            var prozessStatusArt = new Lanneno.Api.Model.Requests.Prozess.StartendeProzessStatusArtRequest
            {
                ProzessID = this.prozessID,
                ProzessStatusID = ProzessStatus.ProzessStatusID,
                ProzessStatusArtID = ddlProzessStatusArt.SelectedValue.ToInt()
            };
            if (prozessClient.StartendeProzessStatusArtVorhanden(prozessStatusArt))
            {
                lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage($"Der Prozess kann nur eine Anlage- und Freigabeart haben.");
                ddlProzessStatusArt.ShowDropDown();
                return false;
            }

            return true;
        }
        
        #endregion
        
        #region Form-Methods

        private bool CancelEdit()
        {
            if (dataChanged)
            {
                var result = MessageBoxLanneno.ShowQuestionMessage("Möchten Sie den Vorgang abbrechen?", MessageBoxButtons.YesNoCancel);

                // Yes closes without saving, and Cancel keeps the form open. Any other result
                // throws instead of being silently ignored.
                switch (result)
                {
                    case DialogResult.Yes:
                        return true;
                    case DialogResult.No:
                        // No saves before closing. If validation fails, false is returned and the
                        // form stays open with the message shown.
                        return WriteData();
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new UnhandledEnumValueException(result);
                }
            }

            return true;
        }

        private void LoadData()
        {
            // Saves the previous flag so that nested calls restore it instead of forcing it back
            // to false.
            var ignore = ignoreChanging;

            ignoreChanging = true;

            try
            {
                txtBezeichnung.Text = ProzessStatus.Bezeichnung;
                txtBeschreibung.Text = ProzessStatus.Beschreibung;
                ddlProzessStatusArt.SelectedValue = ProzessStatus.ProzessStatusArtID;
                cbInaktiv.Checked = ProzessStatus.Inaktiv;
            }
            finally
            {
                ignoreChanging = ignore;
            }

            // Called after the flag is restored, so a completed load leaves the form clean. Under
            // an outer suppression the call is skipped.
            SetDataChanged(false);
        }

        private void SetDataChanged(bool changed)
        {
            if (ignoreChanging == true)
            {
                return;
            }

            dataChanged = changed;
        }

        private void SetPropertyLength()
        {
            // Reads the column schema of the table mapped to ProzessStatus. Both columns must
            // report a character maximum, because .Value on an empty length throws.
            var tableSchema = SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(ProzessStatus)));

            txtBezeichnung.MaxLength = tableSchema.ColumnSchema("Bezeichnung").CharacterMaxLength.Value;
            txtBeschreibung.MaxLength = tableSchema.ColumnSchema("Beschreibung").CharacterMaxLength.Value;
        }

        private void LoadDropDowns()
        {
            // Binds the list with ProzessStatusArtID as the value and ProzessStatusArt as the
            // displayed text.
            ddlProzessStatusArt.SetDataSourceAndDisplayValueMember(prozessClient.GetProzessStatusArten(), "ProzessStatusArtID", "ProzessStatusArt");
        }

        private bool WriteData()
        {
            if (!ValidateData())
            {
                return false;
            }

            // The entity changes only after validation passes, so a failed save leaves it
            // untouched.
            ProzessStatus.Bezeichnung = txtBezeichnung.Text;
            ProzessStatus.Beschreibung = txtBeschreibung.Text;
            ProzessStatus.ProzessStatusArtID = ddlProzessStatusArt.SelectedValue.ToInt();
            ProzessStatus.Inaktiv = cbInaktiv.Checked;
            // Always takes the process from the constructor argument, so a new status is attached
            // to that process.
            ProzessStatus.ProzessID = this.prozessID;

            prozessClient.SaveProzessStatus(ProzessStatus);
            // Clearing the flag stops the close that follows a save from prompting again.
            SetDataChanged(false);

            return true;
        }
        
        #endregion
        
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the text boxes, check box and drop-down to DataChanged.
        /// AcceptButton sends Enter to Save, and CancelButton sends Escape to Abbrechen.
        /// </summary>
        private void InitializeComponent()
        {
            btnSpeichern = new Telerik.WinControls.UI.RadButton();
            btnAbbruch = new Telerik.WinControls.UI.RadButton();
            lblBeschreibung = new Telerik.WinControls.UI.RadLabel();
            txtBeschreibung = new Telerik.WinControls.UI.RadTextBox();
            lblBezeichnung = new Telerik.WinControls.UI.RadLabel();
            cbInaktiv = new Telerik.WinControls.UI.RadCheckBox();
            txtBezeichnung = new Telerik.WinControls.UI.RadTextBox();
            lblProzessStatusArt = new Telerik.WinControls.UI.RadLabel();
            ddlProzessStatusArt = new lanneno.UI.Forms.Controls.LannenoRadDropDownList();
            ((System.ComponentModel.ISupportInitialize)btnSpeichern).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnAbbruch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblBeschreibung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBeschreibung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblBezeichnung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cbInaktiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBezeichnung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblProzessStatusArt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddlProzessStatusArt).BeginInit();
            SuspendLayout();
            // 
            // btnSpeichern
            // 
            btnSpeichern.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSpeichern.Location = new System.Drawing.Point(121, 227);
            btnSpeichern.Name = "Speichern";
            btnSpeichern.Size = new System.Drawing.Size(90, 32);
            btnSpeichern.TabIndex = 8;
            btnSpeichern.Text = "&Speichern";
            btnSpeichern.Click += btnSpeichern_Click;
            // 
            // btnAbbruch
            // 
            btnAbbruch.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnAbbruch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnAbbruch.Location = new System.Drawing.Point(219, 227);
            btnAbbruch.Name = "Abbrechen";
            btnAbbruch.Size = new System.Drawing.Size(90, 32);
            btnAbbruch.TabIndex = 7;
            btnAbbruch.Text = "&Abbrechen";
            btnAbbruch.Click += btnAbbruch_Click;
            // 
            // lblBeschreibung
            // 
            lblBeschreibung.Location = new System.Drawing.Point(13, 62);
            lblBeschreibung.Name = "lblBeschreibung";
            lblBeschreibung.Size = new System.Drawing.Size(74, 18);
            lblBeschreibung.TabIndex = 2;
            lblBeschreibung.Text = "Beschreibung";
            // 
            // txtBeschreibung
            // 
            txtBeschreibung.Location = new System.Drawing.Point(13, 86);
            txtBeschreibung.Name = "txtBeschreibung";
            txtBeschreibung.Size = new System.Drawing.Size(236, 20);
            txtBeschreibung.TabIndex = 3;
            txtBeschreibung.TextChanged += DataChanged;
            // 
            // lblBezeichnung
            // 
            lblBezeichnung.Location = new System.Drawing.Point(12, 12);
            lblBezeichnung.Name = "lblBezeichnung";
            lblBezeichnung.Size = new System.Drawing.Size(70, 18);
            lblBezeichnung.TabIndex = 0;
            lblBezeichnung.Text = "Bezeichnung";
            // 
            // cbInaktiv
            // 
            cbInaktiv.Location = new System.Drawing.Point(13, 176);
            cbInaktiv.Name = "cbInaktiv";
            cbInaktiv.Size = new System.Drawing.Size(53, 18);
            cbInaktiv.TabIndex = 6;
            cbInaktiv.Text = "Inaktiv";
            cbInaktiv.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            cbInaktiv.ToggleStateChanged += DataChanged;
            // 
            // txtBezeichnung
            // 
            txtBezeichnung.Location = new System.Drawing.Point(13, 36);
            txtBezeichnung.Name = "txtBezeichnung";
            txtBezeichnung.Size = new System.Drawing.Size(237, 20);
            txtBezeichnung.TabIndex = 1;
            txtBezeichnung.TextChanged += DataChanged;
            // 
            // lblProzessStatusArt
            // 
            lblProzessStatusArt.Location = new System.Drawing.Point(13, 116);
            lblProzessStatusArt.Name = "lblProzessStatusArt";
            lblProzessStatusArt.Size = new System.Drawing.Size(91, 18);
            lblProzessStatusArt.TabIndex = 4;
            lblProzessStatusArt.Text = "Prozess-Status-Art";
            // 
            // ddlProzessStatusArt
            // 
            ddlProzessStatusArt.DefaultItemsCountInDropDown = 12;
            ddlProzessStatusArt.DropDownAnimationEnabled = true;
            ddlProzessStatusArt.DropDownStyle = RadDropDownStyle.DropDownList;
            ddlProzessStatusArt.Location = new System.Drawing.Point(13, 140);
            ddlProzessStatusArt.Name = "ddlProzessStatusArt";
            ddlProzessStatusArt.Required = false;
            ddlProzessStatusArt.Size = new System.Drawing.Size(236, 18);
            ddlProzessStatusArt.TabIndex = 5;
            ddlProzessStatusArt.SelectedValueChanged += DataChanged;
            // 
            // ProzessStatusEditForm
            // 
            AcceptButton = btnSpeichern;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = btnAbbruch;
            ClientSize = new System.Drawing.Size(321, 271);
            Controls.Add(ddlProzessStatusArt);
            Controls.Add(lblProzessStatusArt);
            Controls.Add(lblBeschreibung);
            Controls.Add(txtBeschreibung);
            Controls.Add(lblBezeichnung);
            Controls.Add(cbInaktiv);
            Controls.Add(txtBezeichnung);
            Controls.Add(btnSpeichern);
            Controls.Add(btnAbbruch);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProzessStatusEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Prozess-Status";
            FormClosing += ProzessStatusEditForm_FormClosing;
            Load += ProzessStatusEditForm_Load;
            ((System.ComponentModel.ISupportInitialize)btnSpeichern).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnAbbruch).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblBeschreibung).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBeschreibung).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblBezeichnung).EndInit();
            ((System.ComponentModel.ISupportInitialize)cbInaktiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBezeichnung).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblProzessStatusArt).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddlProzessStatusArt).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private System.ComponentModel.IContainer components;

        private Telerik.WinControls.UI.RadLabel lblBezeichnung;
        private Telerik.WinControls.UI.RadLabel lblBeschreibung;
        private Telerik.WinControls.UI.RadButton btnAbbruch;
        private Telerik.WinControls.UI.RadButton btnSpeichern;
        private Telerik.WinControls.UI.RadTextBox txtBeschreibung;
        private Telerik.WinControls.UI.RadLabel lblProzessStatusArt;
        private Telerik.WinControls.UI.RadCheckBox cbInaktiv;
        private Telerik.WinControls.UI.RadTextBox txtBezeichnung;
        private lanneno.UI.Forms.Controls.LannenoRadDropDownList ddlProzessStatusArt;
    }
}
