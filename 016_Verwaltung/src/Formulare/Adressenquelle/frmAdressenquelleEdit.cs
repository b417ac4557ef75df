/*
 * A modal dialog for adding or editing one address source, whose only editable value is the
 * Bezeichnung text. The constructor switches to add mode when given null. Load sets the text box
 * limit from the repository and fills in the stored text. Text edits set a change flag. Every way
 * of closing passes through FormClosing, which asks whether to save when the flag is set. Saving
 * validates the text, copies it into the entity, writes it through the repository and clears the
 * flag, so a successful save closes without a further prompt.
 */
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Adressenquelle
{
    /// <summary>
    /// Dialog zum Anlegen und Bearbeiten einer Adressenquelle.
    /// </summary>
    public class frmAdressenquelleEdit : Form
    {
        /// <summary>
        /// Text edits set this to true, and loading or a successful write sets it back to false.
        /// While it is true, closing the form asks whether to save.
        /// </summary>
        private bool IstGeändert;
        /// <summary>
        /// While this is true, UpdateIsGeändert ignores its calls, so text assigned by code during
        /// FillSalutation is not counted as a user change.
        /// </summary>
        private bool IsLoading;
        /// <summary>
        /// The entity being edited. The constructor replaces null with a new instance, so the later
        /// methods never see null here.
        /// </summary>
        private readonly global::lanneno.Data.Entities.Adressenquelle.Adressenquelle Adressquelle;

        /// <summary>
        /// Initialisiert den Dialog mit einer Adressenquelle.
        /// </summary>
        /// <param name="row">Die zu bearbeitende Adressenquelle.</param>
        public frmAdressenquelleEdit(global::lanneno.Data.Entities.Adressenquelle.Adressenquelle row)
        {
            InitializeComponent();

            this.Adressquelle = row;

            // Null means add mode: an empty entity is created, and the title tells the user that a
            // new entry is being added.
            if (this.Adressquelle == null)
            {
                this.Adressquelle = new global::lanneno.Data.Entities.Adressenquelle.Adressenquelle();
                this.Text = "Adressquelle hinzufügen";
            }
            else
            {
                this.Text = "Adressquelle bearbeiten";
            }

            this.edtBezeichnung.Focus();
        }

        /// <summary>
        /// Verarbeitet das Laden des Dialogs.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void frmAdressenquelleEdit_Load(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // The limit comes from the repository's column length for Bezeichnung, so typed text
            // cannot exceed what the store accepts.
            UpdateMaxLengths();
            FillSalutation();
        }

        /// <summary>
        /// Verarbeitet das Schließen des Dialogs.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void frmAdressenquelleEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A false result keeps the form open. This runs on every close, including after Save,
            // the Close button and Escape.
            e.Cancel = !AskForSaveIfNecessary();
        }

        /// <summary>
        /// Speichert die Adressquelle bei Klick auf Speichern.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void btnSaveAdressquelle_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // Setting DialogResult closes the modal dialog and triggers FormClosing, where the
            // cleared change flag means no prompt appears. If validation fails, the form stays
            // open with focus in the text box.
            if (this.WriteData())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Schließt den Dialog ohne Speichern.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void btnCloseWindow_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            // No save happens here. Pending changes are still caught by the prompt in FormClosing.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Merkt eine Änderung am Bezeichnungstext.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void edtBezeichnung_TextChanged(object sender, EventArgs e)
        {
            this.UpdateIsGeändert(true);
        }

        /// <summary>
        /// Schließt den Dialog über Escape.
        /// </summary>
        /// <param name="sender">Quelle des Ereignisses</param>
        /// <param name="e">Ereignisdaten</param>
        private void frmAdressenquelleEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Prüft, ob die Bezeichnung gefüllt ist.
        /// </summary>
        /// <returns>true wenn die Bezeichnung gültig ist, ansonsten false</returns>
        private bool CheckValidDatenAndSetFocus()
        {
            // Empty or whitespace-only text, such as "   ", is rejected.
            if (string.IsNullOrWhiteSpace(this.edtBezeichnung.Text))
            {
                global::lanneno.Manager.MessageBoxLanneno.ShowExclamationMessage("Bitte eine Bezeichnung eingeben");
                this.edtBezeichnung.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fragt bei geändertem Inhalt, ob gespeichert werden soll.
        /// </summary>
        /// <returns>true wenn weitergemacht werden darf, ansonsten false</returns>
        private bool AskForSaveIfNecessary()
        {
            if (this.IstGeändert)
            {
                var ergebnis = global::lanneno.Manager.MessageBoxLanneno.ShowQuestionMessage(
                    "Es wurden Änderungen vorgenommen, sollen diese gespeichert werden?",
                    MessageBoxButtons.YesNoCancel);

                switch (ergebnis)
                {
                    case DialogResult.Yes:
                        // If validation inside WriteData fails, this returns false, so the close
                        // is cancelled and the user can correct the text.
                        return this.WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new InvalidOperationException("Unsupported DialogResult value");
                }
            }

            return true;
        }

        /// <summary>
        /// Füllt das Eingabefeld mit der Bezeichnung der Adressquelle.
        /// </summary>
        private void FillSalutation()
        {
            // The previous value is saved and put back in finally, so a nested call keeps the
            // outer loading state, even if the assignment throws.
            var temp = this.IsLoading;
            this.IsLoading = true;
            try
            {
                this.edtBezeichnung.Text = this.Adressquelle.Bezeichnung;
            }
            finally
            {
                this.IsLoading = temp;
            }

            // This runs only after IsLoading has been restored, because otherwise the reset would
            // be ignored. It marks the freshly loaded text as unchanged.
            this.UpdateIsGeändert(false);
        }

        /// <summary>
        /// Merkt den Änderungsstand.
        /// </summary>
        /// <param name="value">Neuer Status für Änderungen</param>
        private void UpdateIsGeändert(bool value)
        {
            // During loading, both true and false are ignored, so programmatic text changes cannot
            // alter the flag.
            if (this.IsLoading)
            {
                return;
            }

            this.IstGeändert = value;
        }

        /// <summary>
        /// Liest die maximale Zeichenlänge aus der Datenbank.
        /// </summary>
        private void UpdateMaxLengths()
        {
            this.edtBezeichnung.MaxLength = global::lanneno.Data.Repositories.Adressenquelle.AdressenquelleRepository.Current.GetCharacterMaxLength("Bezeichnung");
        }

        /// <summary>
        /// Schreibt die Daten in die Datenbank.
        /// </summary>
        /// <returns>true wenn die Daten erfolgreich gespeichert wurden, ansonsten false</returns>
        private bool WriteData()
        {
            if (!this.CheckValidDatenAndSetFocus())
            {
                return false;
            }

            // The text is copied into the entity only after validation passes, so a rejected save
            // leaves the entity untouched.
            this.Adressquelle.Bezeichnung = this.edtBezeichnung.Text;
            global::lanneno.Data.Repositories.Adressenquelle.AdressenquelleRepository.Current.WriteAdressquelle(this.Adressquelle);
            // Clearing the flag here lets the following close skip the save prompt.
            this.UpdateIsGeändert(false);
            return true;
        }

        /// <summary>
        /// Wird bei der Entsorgung des Containers aufgerufen.
        /// </summary>
        /// <param name="disposing">
        /// true, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung -
        /// entfernen Sie nicht den Inhalt der Methode jeglichen Code.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSaveAdressquelle = new Telerik.WinControls.UI.RadButton();
            this.btnCloseWindow = new Telerik.WinControls.UI.RadButton();
            this.edtBezeichnung = new Telerik.WinControls.UI.RadTextBox();
            this.lblBezeichnung = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAdressquelle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCloseWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBezeichnung)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSaveAdressquelle
            // 
            this.btnSaveAdressquelle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAdressquelle.Location = new System.Drawing.Point(44, 95);
            this.btnSaveAdressquelle.Name = "btnSaveAdressquelle";
            this.btnSaveAdressquelle.Size = new System.Drawing.Size(90, 32);
            this.btnSaveAdressquelle.TabIndex = 3;
            this.btnSaveAdressquelle.Text = "Speichern";
            this.btnSaveAdressquelle.Click += new System.EventHandler(this.btnSaveAdressquelle_Click);
            // 
            // btnCloseWindow
            // 
            this.btnCloseWindow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseWindow.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCloseWindow.Location = new System.Drawing.Point(142, 95);
            this.btnCloseWindow.Name = "btnCloseWindow";
            this.btnCloseWindow.Size = new System.Drawing.Size(90, 32);
            this.btnCloseWindow.TabIndex = 2;
            this.btnCloseWindow.Text = "Schliessen";
            this.btnCloseWindow.Click += new System.EventHandler(this.btnCloseWindow_Click);
            // 
            // edtBezeichnung
            // 
            this.edtBezeichnung.Location = new System.Drawing.Point(12, 36);
            this.edtBezeichnung.Name = "edtBezeichnung";
            this.edtBezeichnung.Size = new System.Drawing.Size(144, 20);
            this.edtBezeichnung.TabIndex = 1;
            this.edtBezeichnung.TextChanged += new System.EventHandler(this.edtBezeichnung_TextChanged);
            // 
            // lblBezeichnung
            // 
            this.lblBezeichnung.Location = new System.Drawing.Point(12, 12);
            this.lblBezeichnung.Name = "lblBezeichnung";
            this.lblBezeichnung.Size = new System.Drawing.Size(70, 18);
            this.lblBezeichnung.TabIndex = 0;
            this.lblBezeichnung.Text = "Bezeichnung:";
            // 
            // frmAdressenquelleEdit
            // 
            this.AcceptButton = this.btnSaveAdressquelle;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCloseWindow;
            this.ClientSize = new System.Drawing.Size(244, 139);
            this.Controls.Add(this.lblBezeichnung);
            this.Controls.Add(this.edtBezeichnung);
            this.Controls.Add(this.btnSaveAdressquelle);
            this.Controls.Add(this.btnCloseWindow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAdressenquelleEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Adressquelle hinzufügen";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAdressenquelleEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmAdressenquelleEdit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAdressenquelleEdit_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.btnSaveAdressquelle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCloseWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBezeichnung)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private RadButton btnSaveAdressquelle;
        private RadButton btnCloseWindow;
        private RadTextBox edtBezeichnung;
        private RadLabel lblBezeichnung;
    }
}
