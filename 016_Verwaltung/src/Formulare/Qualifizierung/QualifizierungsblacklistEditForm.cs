/*
 * Dialog that adds one company number to the qualification blacklist. On load the spin editor gets
 * its range and the value of a fresh NichtQualifizierte entity, and the modified flag is cleared
 * so that this initial value does not count as an edit. Any later value change marks the form
 * modified. Save validates the number, copies it into the entity, stores it and sets DialogResult
 * to OK. Every close, including after Save or Cancel, passes through FormClosing, which asks about
 * pending changes and can keep the dialog open.
 */
using System;
using System.Windows.Forms;
using lanneno.Data.Entities.Qualifizierung;
using lanneno.Data.Repositories.Kunden;
using lanneno.Data.Repositories.Qualifizierung;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;

namespace Verwaltung.Formulare.Qualifizierung
{
    /// <summary>
    /// Formular zum hinzufügen einer neuen Firma in die Qualifizierungsblacklist
    /// </summary>
    public class QualifizierungsblacklistEditForm : Form
    {
        #region Private Fields

        /// <summary>
        /// Set by value changes of the spin editor and cleared after load and after a successful
        /// save; CheckForSave prompts only while it is true.
        /// </summary>
        private bool _modified;
        /// <summary>
        /// While true, SetModified ignores every call, so value assignments made by the code itself
        /// do not count as user edits.
        /// </summary>
        private bool _modifying;
        /// <summary>
        /// Entity being edited; it is created empty in the constructor and gets the entered company
        /// number only just before saving.
        /// </summary>
        private readonly NichtQualifizierte _nichtQualifizierte;

        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadButton btnOk;
        private Telerik.WinControls.UI.RadButton btnCancle;
        private Telerik.WinControls.UI.RadLabel lblCompanyIdentifier;
        private Telerik.WinControls.UI.RadSpinEditor nupdFirma;

        #endregion

        /// <summary>
        /// Gibt an, ob es sich um einen neuen Eintrag handelt.
        /// </summary>
        private bool IsNew => _nichtQualifizierte.ID == 0L;

        /// <summary>
        /// Initialisiert eine neue Instanz <see cref="QualifizierungsblacklistEditForm"/> Klasse.
        /// </summary>
        public QualifizierungsblacklistEditForm()
        {
            InitializeComponent();

            _nichtQualifizierte = new NichtQualifizierte();
        }

        #region Gui Events

        /// <summary>
        /// Wird während des Ladevorgangs des Formulars ausgeführt.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            InitializeControls();

            InitialzezeNupdFirma();
        }

        /// <summary>
        /// Wird ausgeführt wenn das Formular geschlossen werden soll.
        /// </summary>
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when CheckForSave returns false, that is when the user chose
            // Cancel in the prompt or saving failed validation.
            e.Cancel = !CheckForSave();
        }

        /// <summary>
        /// Wird ausgeführt wenn der 'Speichern'-Button geklickt wird.
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (WriteData())
            {
                // Setting DialogResult closes the modal dialog, and FormClosing then finds
                // _modified cleared by WriteData and closes without a prompt. If validation
                // failed, DialogResult is left unchanged and the dialog stays open.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Wird ausgeführt wenn der 'Abbrechen'-Button geklickt wird.
        /// </summary>
        private void Cancle_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Closing with Cancel still runs FormClosing, so unsaved changes are asked about
            // before the dialog goes away.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wird ausgeführt wenn der Firmen-Wert geändert wird.
        /// </summary>
        private void Firma_ValueChanged(object sender, EventArgs e)
        {
            SetModified();
        }

        #endregion
        
        #region private Methoden

        /// <summary>
        /// Prüft die eingegebenen Daten die zum Speichern benötigt werden.
        /// </summary>
        /// <returns><c>true</c>, wenn die Daten gültig sind, sonst <c>false</c>.</returns>
        private bool AreDataValid()
        {
            // The checks run in this order and stop at the first failure, which shows a message
            // and puts focus back on the field: zero, already blacklisted, unknown customer. For
            // example, 0 fails here before any repository lookup.
            if (nupdFirma.Value == 0)
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine gültige " + lblCompanyIdentifier.Text);
                nupdFirma.Focus();
                return false;
            }

            // A false result means the company is already listed, so a second entry for the same
            // company is rejected.
            if (!NichtQualifizierteRepository.Current.IstFirmaNichtAufQualifizierteBlacklist(nupdFirma.Value.ToLong()))
            {
                MessageBoxLanneno.ShowExclamationMessage("Die Firma die Sie Eingegeben haben steht bereits in der Qualifizierungsblacklist.");
                nupdFirma.Focus();
                return false;
            }

            if (KundenRepository.Current.Get(nupdFirma.Value.ToLong()) == null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Die Angegebene Firma muss in der Kundenliste vorhanden sein.");
                nupdFirma.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Überprüft, ob eine Änderung stattgefunden hat, und fragt in diesem Fall, ob die Änderungen gespeichert werden sollen.
        /// </summary>
        /// <returns>Wenn es nichts zu speichern gibt oder wenn der Benutzer auf Nein klickt, wird true zurückgegeben, False wenn auf Abbrechen geklickt wurde oder das Speichern fehl schlug.</returns>
        private bool CheckForSave()
        {
            if (_modified)
            {
                var dr = MessageBoxLanneno.ShowQuestionMessage("Es wurden Änderungen vorgenommen. Wollen Sie die Änderungen speichern ?", MessageBoxButtons.YesNoCancel);

                switch (dr)
                {
                    case DialogResult.Yes:
                        // Saving can fail validation; returning false then keeps the dialog open
                        // for correction.
                        return WriteData();

                    case DialogResult.No:
                        return true;

                    case DialogResult.Cancel:
                        return false;

                    default:
                        // Reached only for a result other than the three buttons requested.
                        throw new lanneno.Exceptions.UnhandledEnumValueException(dr);
                }
            }

            return true;
        }

        /// <summary>
        /// Initialisiert die Bedienelemente des Formulars.
        /// </summary>
        private void InitializeControls()
        {
            // Raises the upper limit to the largest long, so any company number that fits the long
            // conversion used when saving can be entered.
            nupdFirma.Maximum = new decimal(long.MaxValue);
        }

        /// <summary>
        /// Initialisiert das <see cref="nupdFirma"/>-Eingabefeld
        /// </summary>
        private void InitialzezeNupdFirma()
        {
            // The previous flag is kept so that a caller which already set the guard still has it
            // set afterwards.
            var initialModifying = _modifying;
            _modifying = true;

            try
            {
                // Assigning the value raises ValueChanged; the guard keeps that event from marking
                // the form modified.
                nupdFirma.Value = _nichtQualifizierte.IDFirma;
            }
            finally
            {
                // The finally block restores the flag even if the assignment throws, so later user
                // edits are tracked again.
                _modifying = initialModifying;
            }

            // Runs after the guard is restored, so it clears _modified unless a caller still holds
            // the guard.
            SetModified(false);
        }

        /// <summary>
        /// Setzt den 'Modified' Schalter wenn aktiv
        /// </summary>
        /// <param name="val">Wert, ob das Formular bearbeitet wurde.</param>
        private void SetModified(bool val = true)
        {
            if (_modifying) return;

            _modified = val;
        }

        /// <summary>
        /// Daten in die Datenbank schreiben.
        /// </summary>
        /// <returns><c>true</c>, wenn die Daten geschrieben wurden, sonst <c>false</c>.</returns>
        private bool WriteData()
        {
            if (!AreDataValid())
                return false;

            // The number is copied only after validation, so the entity never holds a rejected
            // value.
            _nichtQualifizierte.IDFirma = nupdFirma.Value.ToLong();

            SqlAccessor.Save(_nichtQualifizierte);

            // Clearing the flag lets the close that follows skip the save prompt.
            SetModified(false);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnOk = new Telerik.WinControls.UI.RadButton();
            this.btnCancle = new Telerik.WinControls.UI.RadButton();
            this.lblCompanyIdentifier = new Telerik.WinControls.UI.RadLabel();
            this.nupdFirma = new Telerik.WinControls.UI.RadSpinEditor();
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyIdentifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupdFirma)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(183, 92);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 32);
            this.btnOk.TabIndex = 11;
            this.btnOk.Text = "Speichern";
            this.btnOk.Click += new System.EventHandler(this.Ok_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Location = new System.Drawing.Point(281, 92);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(90, 32);
            this.btnCancle.TabIndex = 10;
            this.btnCancle.Text = "Abbrechen";
            this.btnCancle.Click += new System.EventHandler(this.Cancle_Click);
            // 
            // lblCompanyIdentifier
            // 
            this.lblCompanyIdentifier.Location = new System.Drawing.Point(12, 30);
            this.lblCompanyIdentifier.Name = "lblCompanyIdentifier";
            this.lblCompanyIdentifier.Size = new System.Drawing.Size(56, 18);
            this.lblCompanyIdentifier.TabIndex = 17;
            this.lblCompanyIdentifier.Text = "Firma-Nr:";
            // 
            // nupdFirma
            // 
            this.nupdFirma.Location = new System.Drawing.Point(74, 30);
            this.nupdFirma.Name = "nupdFirma";
            this.nupdFirma.Size = new System.Drawing.Size(165, 20);
            this.nupdFirma.TabIndex = 18;
            this.nupdFirma.ValueChanged += new System.EventHandler(this.Firma_ValueChanged);
            // 
            // QualifizierungsblacklistEditForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(383, 136);
            this.Controls.Add(this.nupdFirma);
            this.Controls.Add(this.lblCompanyIdentifier);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QualifizierungsblacklistEditForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Qualifizierungsblacklist";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompanyIdentifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupdFirma)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
