/*
 * A modal dialog edits one Prozess record's name, description and inactive flag, and saves it
 * through a ProzessClient. On Load, the text boxes take their maximum lengths from the database
 * column schema, and the controls are filled from the entity. Edits mark the form dirty, except
 * while the form is filling its own controls. OK validates the input, copies the values into the
 * entity and saves it. Closing by any route asks Yes/No/Cancel while unsaved changes exist, and a
 * failed save or a Cancel answer keeps the dialog open.
 */
using System;
using System.Windows.Forms;
using lanneno.Data.Entities.Prozess;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.SQL.Entities;
using Telerik.WinControls.UI;
using EntityManager = lanneno.SQL.EntityManager;
using Verwaltung.Clients.Prozess;
using System.ComponentModel;
using System.Drawing;
using lanneno;

namespace Verwaltung.Formulare.Prozess
{
    public class ProzessEditForm : System.Windows.Forms.Form
    {
        #region Fields
        /// <summary>
        /// Set by the text and checkbox change handlers; cleared after FillControls and after a
        /// successful WriteData; read only by OfferToSaveChangesBeforeClosing.
        /// </summary>
        bool                _isDirty;
        /// <summary>
        /// True while FillControls assigns values in code, so the change events those assignments
        /// raise do not count as user edits.
        /// </summary>
        bool                _isLoading;
        /// <summary>
        /// The entity being edited; WriteData writes the control values into it just before saving.
        /// </summary>
        readonly lanneno.Data.Entities.Prozess.Prozess  _prozess;
        readonly ProzessClient      _prozessClient;

        private Telerik.WinControls.UI.RadButton _btnSave;
        private Telerik.WinControls.UI.RadButton _btnCancel;
        private Telerik.WinControls.UI.RadTextBox _tbxBezeichnung;
        private Telerik.WinControls.UI.RadCheckBox _chkInaktiv;
        private Telerik.WinControls.UI.RadLabel _lblBezeichnung;
        private Telerik.WinControls.UI.RadLabel _lblBeschreibung;
        private Telerik.WinControls.UI.RadTextBox _tbxBeschreibung;
        #endregion

        #region Properties

        /// <summary>
        /// A record counts as new when its ProzessID is 0, the value ValidateData also passes to
        /// the duplicate-name check.
        /// </summary>
        public bool IsNewRow
        {
            get
            {
                return _prozess.ProzessID == 0;
            }
        }

        #endregion

        #region Constructors

        public ProzessEditForm(lanneno.Data.Entities.Prozess.Prozess prozess)
        {
            // Runs first because the title and every later step need the controls to exist.
            Initialize();
            // The title depends only on whether null was passed, while IsNewRow looks at the ID.
            this.Text = ((prozess == null) ? "Prozess erfassen" : "Prozess ändern");
            _prozess = (prozess ?? (new lanneno.Data.Entities.Prozess.Prozess()));
            _prozessClient = new ProzessClient();
        }

        #endregion

        #region FormEvents

        private void ProzessEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The lengths from the schema are set before FillControls puts the entity's values
            // into the boxes.
            SetMaxColumnLength();
            FillControls();
        }

        private void ProzessEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close event keeps the dialog open, e.g. when the user answers Cancel
            // or a requested save fails validation.
            e.Cancel = (!OfferToSaveChangesBeforeClosing());
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // DialogResult is set only after a successful save, and setting it closes the modal
            // dialog. FormClosing then finds _isDirty already cleared, so no second prompt
            // appears.
            if (WriteData())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Closing this way still runs FormClosing, so unsaved edits still bring up the save
            // question.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Both text boxes share this handler.
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            SetBoolEditFlag(true);
        }

        private void ChkInaktiv_ToggleStateChanged(object sender, Telerik.WinControls.UI.StateChangedEventArgs e)
        {
            SetBoolEditFlag(true);
        }


        #endregion
        #region Validation

        private bool ValidateData()
        {
            // Whitespace-only input counts as empty. The message ends with the label text, e.g.
            // "Bitte geben Sie eine Bezeichnung".
            if (string.IsNullOrWhiteSpace(_tbxBezeichnung.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine " + _lblBezeichnung.Text);
                _tbxBezeichnung.Focus();
                return false;
            }
            // The client gets the entered name together with this record's own ID. The checks run
            // in order and stop at the first failure, so only one message shows and focus goes to
            // that field.
            if (_prozessClient.ProzessNameVorhanden(_tbxBezeichnung.Text, _prozess.ProzessID))
            {
                MessageBoxLanneno.ShowExclamationMessage("Prozess '" + _tbxBezeichnung.Text + "' ist schon vorhanden. Bitte geben Sie eine andere Bezeichnung ein");
                _tbxBezeichnung.Focus();
                return false;
            }
            if (string.IsNullOrWhiteSpace(_tbxBeschreibung.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine " + _lblBeschreibung.Text);
                _tbxBeschreibung.Focus();
                return false;
            }

            return true;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns true when closing may go ahead. With no unsaved edits it returns true without
        /// asking.
        /// </summary>
        private bool OfferToSaveChangesBeforeClosing()
        {
            bool result;
            if (_isDirty)
            {
                DialogResult dialogResult = MessageBoxLanneno.ShowQuestionMessage("Änderung speichern?", MessageBoxButtons.YesNoCancel);
                switch (dialogResult)
                {
                    case DialogResult.Yes:
                        // Yes closes only if WriteData succeeds; failed validation returns false
                        // and the form stays open for correction.
                        result = WriteData();
                        break;
                    case DialogResult.No:
                        result = true;
                        break;
                    case DialogResult.Cancel:
                        result = false;
                        break;
                    default:
                        // Any answer other than the three buttons offered ends in an exception
                        // instead of a guessed result.
                        throw new UnhandledEnumValueException(dialogResult);
                }
            }
            else
            {
                result = true;
            }
            return result;
        }

        private void FillControls()
        {
            // The previous flag is saved and restored in finally, so an exception while filling
            // cannot leave loading mode switched on, and an outer caller's loading state is kept.
            bool tmp = _isLoading;
            _isLoading = true;
            try
            {
                _tbxBezeichnung.Text = _prozess.Bezeichnung;
                _tbxBeschreibung.Text = _prozess.Beschreibung;
                _chkInaktiv.Checked = _prozess.Inaktiv;
            }
            finally
            {
                _isLoading = tmp;
            }
            // This runs after the flag is restored, so when the form was not loading before, the
            // clear takes effect and any dirty marks from the fill are wiped. If tmp was true, the
            // call is ignored.
            SetBoolEditFlag(false);
        }

        private void SetBoolEditFlag(bool value)
        {
            // Ignored while loading, so FillControls can write values in code without the form
            // being counted as changed.
            if (_isLoading)
            { return; }

            _isDirty = value;
        }

        private void SetMaxColumnLength()
        {
            // The table name is resolved from the entity type, and the schema gives each column's
            // character limit.
            TableSchema tableSchema = SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(lanneno.Data.Entities.Prozess.Prozess)));

            // CharacterMaxLength is nullable; if the column reports no length, reading .Value
            // throws.
            _tbxBezeichnung.MaxLength = tableSchema.ColumnSchema(nameof(lanneno.Data.Entities.Prozess.Prozess.Bezeichnung)).CharacterMaxLength.Value;
            _tbxBeschreibung.MaxLength = tableSchema.ColumnSchema(nameof(lanneno.Data.Entities.Prozess.Prozess.Beschreibung)).CharacterMaxLength.Value;
        }

        private bool WriteData()
        {
            // Nothing is written to the entity or saved unless every validation passes.
            if (!ValidateData())
            { return false; }

            _prozess.Bezeichnung = _tbxBezeichnung.Text;
            _prozess.Beschreibung = _tbxBeschreibung.Text;
            _prozess.Inaktiv = _chkInaktiv.Checked;
            // If SaveProzess throws, the next line is skipped, so _isDirty stays set and the
            // exception goes to the caller.
            _prozessClient.SaveProzess(_prozess);
            // Clearing the flag lets the close that follows a successful OK go through without a
            // prompt.
            SetBoolEditFlag(false);
            return true;
        }
        protected override void Dispose(bool disposing)
        {
            // Frees designer-held components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region WindowsFormDesigner
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void Initialize()
        {
            this._btnSave = new Telerik.WinControls.UI.RadButton();
            this._btnCancel = new Telerik.WinControls.UI.RadButton();
            this._tbxBezeichnung = new Telerik.WinControls.UI.RadTextBox();
            this._chkInaktiv = new Telerik.WinControls.UI.RadCheckBox();
            this._lblBezeichnung = new Telerik.WinControls.UI.RadLabel();
            this._lblBeschreibung = new Telerik.WinControls.UI.RadLabel();
            this._tbxBeschreibung = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this._btnSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tbxBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkInaktiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblBeschreibung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._tbxBeschreibung)).BeginInit();
            // Layout is suspended while properties are set and resumed at the end, so controls are
            // arranged once.
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this._btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Bottom-right anchoring keeps the buttons tied to that corner if the client area
            // changes size.
            this._btnSave.Location = new System.Drawing.Point(230, 190);
            this._btnSave.Name = "btnSave";
            this._btnSave.Size = new System.Drawing.Size(90, 32);
            this._btnSave.TabIndex = 5;
            this._btnSave.Text = "OK";
            this._btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // RadButton1
            // 
            this._btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // The button's own DialogResult closes the dialog even apart from BtnCancel_Click,
            // which sets the same value.
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(328, 190);
            this._btnCancel.Name = "RadButton1";
            this._btnCancel.Size = new System.Drawing.Size(90, 32);
            this._btnCancel.TabIndex = 6;
            this._btnCancel.Text = "Abbrechen";
            this._btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // _tbxBezeichnung
            // 
            this._tbxBezeichnung.Location = new System.Drawing.Point(13, 36);
            this._tbxBezeichnung.Name = "tbxBezeichnung";
            this._tbxBezeichnung.Size = new System.Drawing.Size(237, 20);
            this._tbxBezeichnung.TabIndex = 1;
            // Both text boxes and the checkbox are wired to handlers that mark the form dirty.
            this._tbxBezeichnung.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // _chkInaktiv
            // 
            this._chkInaktiv.Location = new System.Drawing.Point(14, 121);
            this._chkInaktiv.Name = "chkInaktiv";
            this._chkInaktiv.Size = new System.Drawing.Size(53, 18);
            this._chkInaktiv.TabIndex = 4;
            this._chkInaktiv.Text = "Inaktiv";
            this._chkInaktiv.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this._chkInaktiv.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.ChkInaktiv_ToggleStateChanged);
            // 
            // _lblBezeichnung
            // 
            this._lblBezeichnung.Location = new System.Drawing.Point(12, 12);
            this._lblBezeichnung.Name = "lblBezeichnung";
            this._lblBezeichnung.Size = new System.Drawing.Size(70, 18);
            this._lblBezeichnung.TabIndex = 0;
            this._lblBezeichnung.Text = "Bezeichnung";
            // 
            // RadLabel1
            // 
            this._lblBeschreibung.Location = new System.Drawing.Point(13, 62);
            this._lblBeschreibung.Name = "RadLabel1";
            this._lblBeschreibung.Size = new System.Drawing.Size(74, 18);
            this._lblBeschreibung.TabIndex = 2;
            this._lblBeschreibung.Text = "Beschreibung";
            // 
            // tbxBeschreibung
            // 
            this._tbxBeschreibung.Location = new System.Drawing.Point(14, 86);
            this._tbxBeschreibung.Name = "tbxBeschreibung";
            this._tbxBeschreibung.Size = new System.Drawing.Size(236, 20);
            this._tbxBeschreibung.TabIndex = 3;
            this._tbxBeschreibung.TextChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // ProzessEditForm
            // 
            this.AcceptButton = this._btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            // Escape triggers the cancel button, so it also passes through the FormClosing prompt.
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(430, 234);
            this.Controls.Add(this._lblBeschreibung);
            this.Controls.Add(this._tbxBeschreibung);
            this.Controls.Add(this._lblBezeichnung);
            this.Controls.Add(this._chkInaktiv);
            this.Controls.Add(this._tbxBezeichnung);
            this.Controls.Add(this._btnSave);
            this.Controls.Add(this._btnCancel);
            // A fixed single border with maximize and minimize hidden keeps the dialog at the size
            // set here.
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProzessEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProzessEditForm";
            // FormClosing handles every close route: OK, cancel, Escape and the title bar close
            // box.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProzessEditForm_FormClosing);
            this.Load += new System.EventHandler(this.ProzessEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this._btnSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._btnCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tbxBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkInaktiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._lblBeschreibung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._tbxBeschreibung)).EndInit();
            // Layout is resumed without an immediate pass, then PerformLayout runs one pass over
            // all the controls.
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
