/*
 * Dialog that creates or edits one country-code record. The constructor takes an entity, or makes
 * an empty one for null. Form_Load sizes the inputs from the table schema and copies the entity
 * into the controls, and WriteData copies them back, validates and sends the record through the
 * client. Edits in any control mark the form dirty unless loading is in progress, and closing then
 * asks whether to save. Save closes with DialogResult.OK only after a successful write.
 */
using LANNENO.UI.Winforms;
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Validation.Adresse;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Adresse;

namespace Verwaltung.Formulare.Laenderkennzeichen
{
    public class LaenderkennzeichenEditForm : Form
    {
        /// <summary>
        /// Set by control edits and cleared after loading and after a successful write; FormClosing
        /// prompts only while it is true.
        /// </summary>
        private bool _isDataModified;
        /// <summary>
        /// While true, setDatenmodifiziert ignores every call, so control updates made by
        /// DatenLaden do not count as user edits.
        /// </summary>
        private bool _suspendDatenModifiziert;
        /// <summary>
        /// Edited in place: WriteData assigns the control values to this instance before
        /// validating, so the caller's object holds them even when validation fails.
        /// </summary>
        private readonly lanneno.Data.Entities.Adresse.Laenderkennzeichen _laenderkennzeichen;
        private readonly LaenderkennzeichenClient LaenderkennzeichenClient;
        private System.ComponentModel.IContainer components = null;
        private RadButton bSpeichern;
        private RadButton bAbbrechen;
        private RadTextBox tbKennzeichen;
        private RadLabel lKennzeichen;
        private RadLabel lKurz;
        private RadLabel lLand;
        private RadTextBox tbLand;
        private RadTextBox tbKurz;
        private RadLabel lKurz2;
        private RadSpinEditor seUstIdStellen;
        private RadLabel lUstIdStellen;
        private RadLabel ldreistellig;
        private RadTextBox tbLandesvorwahl;

        /// <summary>
        /// An ID of 0 marks an entity not yet stored, which includes the empty one created when
        /// null is passed.
        /// </summary>
        public bool IsNewRow => _laenderkennzeichen.ID == 0;

        public LaenderkennzeichenEditForm(lanneno.Data.Entities.Adresse.Laenderkennzeichen laenderkennzeichen)
        {
            InitializeComponent();
            tbKennzeichen.TextChanged += Child_ValueChanged;
            tbLand.TextChanged += Child_ValueChanged;
            tbKurz.TextChanged += Child_ValueChanged;
            seUstIdStellen.ValueChanged += Child_ValueChanged;
            tbLandesvorwahl.TextChanged += Child_ValueChanged;

            // The title is chosen before null is replaced: null selects Eintrag_Anlegen, any
            // instance Eintrag_Bearbeiten.
            Text = laenderkennzeichen == null ? StringResources.Eintrag_Anlegen : StringResources.Eintrag_Bearbeiten;

            _laenderkennzeichen = laenderkennzeichen ?? new lanneno.Data.Entities.Adresse.Laenderkennzeichen();
            LaenderkennzeichenClient = new LaenderkennzeichenClient();
        }

        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The length limits are set before DatenLaden copies the entity into the controls.
            LadeTextBoxMetadaten();
            DatenLaden();
        }

        private void eintrag_FormClosing(object sender, FormClosingEventArgs e)
        {
            // DatenNochSpeichern returns false when the user cancels or the save fails, and the
            // form then stays open.
            e.Cancel = !DatenNochSpeichern();
        }

        private void bSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // If validation fails, DialogResult stays unset and the dialog remains open after the
            // message.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void bAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Setting DialogResult closes the dialog through FormClosing, which still asks about
            // unsaved changes.
            DialogResult = DialogResult.Cancel;
        }

        private void Child_ValueChanged(object sender, EventArgs e)
        {
            setDatenmodifiziert(true);
        }

        private void KeyPress_Clear(object sender, KeyPressEventArgs e)
        {
            // Only characters accepted by char.IsNumber and backspace get through; every other key
            // press is marked handled and dropped.
            var ctrlIsPressed = char.IsNumber(e.KeyChar);
            var backspaceIsPressed = e.KeyChar == (char)Keys.Back;

            e.Handled = !(ctrlIsPressed || backspaceIsPressed);
        }

        private bool DatenGueltig()
        {
            var results = new LaenderkennzeichenValidator().Validate(_laenderkennzeichen);

            if (!results.IsValid)
            {
                // results.ToString() supplies the text of the validation message.
                MessageBoxLanneno.ShowExclamationMessage(results.ToString());
            }

            return results.IsValid;
        }

        private bool DatenNochSpeichern()
        {
            if (_isDataModified)
            {
                var daten = MessageBoxLanneno.ShowQuestionMessage(StringResources.Frage_DatenNochSpeichern, MessageBoxButtons.YesNoCancel);
                switch (daten)
                {
                    case DialogResult.Yes:
                        // Yes closes the form only if the write validates; otherwise the form
                        // stays open so the input can be corrected.
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new UnhandledEnumValueException(daten);
                }
            }
            return true;
        }

        private void DatenLaden()
        {
            // The previous flag is restored in finally rather than reset to false, so an enclosing
            // suspension survives and an exception cannot leave the flag stuck.
            var wertRetten = _suspendDatenModifiziert;
            _suspendDatenModifiziert = true;
            try
            {
                // The mapping is tbKennzeichen to Land, tbLand to LKZ, tbKurz to LKZ2; WriteData
                // uses the same pairs in reverse.
                tbKennzeichen.Text = _laenderkennzeichen.Land;
                tbLand.Text = _laenderkennzeichen.LKZ;
                tbKurz.Text = _laenderkennzeichen.LKZ2;
                seUstIdStellen.NullableValue = _laenderkennzeichen.UstidLaenge;
                tbLandesvorwahl.Text = _laenderkennzeichen.Landesvorwahl;
            }
            finally
            {
                _suspendDatenModifiziert = wertRetten;
            }
            // Runs after the flag is restored so the form starts clean; if a caller had already
            // suspended, this call is ignored.
            setDatenmodifiziert(false);
        }

        private void setDatenmodifiziert(bool modifiziert)
        {
            if (_suspendDatenModifiziert)
            {
                return;
            }
            _isDataModified = modifiziert;
        }

        private void LadeTextBoxMetadaten()
        {
            var tbSchema = LaenderkennzeichenClient.LaenderkennzeichenTableSchemaErmitteln();

            // Each text box is limited to the length of one database column, for example
            // tbKennzeichen to BESCHREIBUNG.
            tbKennzeichen.MaxLength = tbSchema.ColumnSchema("BESCHREIBUNG").CharacterMaxLength.Value;
            tbLand.MaxLength = tbSchema.ColumnSchema("MESSAGE").CharacterMaxLength.Value;
            tbKurz.MaxLength = tbSchema.ColumnSchema("MESSAGENEW").CharacterMaxLength.Value;
            // The spin editor gets no schema limit, only the upper bound of int.
            seUstIdStellen.Maximum = int.MaxValue;
            tbLandesvorwahl.MaxLength = tbSchema.ColumnSchema("LANDESVORWAHL").CharacterMaxLength.Value;
        }

        private bool WriteData()
        {
            _laenderkennzeichen.Land = tbKennzeichen.Text;
            _laenderkennzeichen.LKZ = tbLand.Text;
            _laenderkennzeichen.LKZ2 = tbKurz.Text;
            _laenderkennzeichen.UstidLaenge = seUstIdStellen.NullableValue.ToIntNullableAware();
            _laenderkennzeichen.Landesvorwahl = tbLandesvorwahl.Text;

            if (!DatenGueltig())
            {
                return false;
            }

            // Only a validated entity reaches the client, and the dirty flag is cleared after the
            // call so the following close does not prompt again.
            LaenderkennzeichenClient.LaenderkennzeichenAktualisieren(_laenderkennzeichen);
            setDatenmodifiziert(false);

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

        /// <summary>
        /// Enter triggers bSpeichern through AcceptButton and Escape triggers bAbbrechen through
        /// CancelButton. Only tbLandesvorwahl gets the digit filter KeyPress_Clear.
        /// </summary>
        private void InitializeComponent()
        {
            bSpeichern = new RadButton();
            bAbbrechen = new RadButton();
            tbKennzeichen = new RadTextBox();
            lKennzeichen = new RadLabel();
            lKurz = new RadLabel();
            tbLand = new RadTextBox();
            tbKurz = new RadTextBox();
            lLand = new RadLabel();
            lKurz2 = new RadLabel();
            seUstIdStellen = new RadSpinEditor();
            lUstIdStellen = new RadLabel();
            ldreistellig = new RadLabel();
            tbLandesvorwahl = new RadTextBox();
            ((System.ComponentModel.ISupportInitialize)bSpeichern).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bAbbrechen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbKennzeichen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lKennzeichen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lKurz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbLand).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbKurz).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lLand).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lKurz2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)seUstIdStellen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lUstIdStellen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ldreistellig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbLandesvorwahl).BeginInit();
            SuspendLayout();
            // 
            // bSpeichern
            // 
            bSpeichern.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bSpeichern.Location = new System.Drawing.Point(81, 208);
            bSpeichern.Name = "bSpeichern";
            bSpeichern.Size = new System.Drawing.Size(90, 32);
            bSpeichern.TabIndex = 12;
            bSpeichern.Text = "Speichern";
            bSpeichern.Click += bSpeichern_Click;
            // 
            // bAbbrechen
            // 
            bAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bAbbrechen.DialogResult = DialogResult.Cancel;
            bAbbrechen.Location = new System.Drawing.Point(179, 208);
            bAbbrechen.Name = "bAbbrechen";
            bAbbrechen.Size = new System.Drawing.Size(90, 32);
            bAbbrechen.TabIndex = 11;
            bAbbrechen.Text = "Abbrechen";
            bAbbrechen.Click += bAbbrechen_Click;
            // 
            // tbKennzeichen
            // 
            tbKennzeichen.Location = new System.Drawing.Point(12, 36);
            tbKennzeichen.Name = "tbKennzeichen";
            tbKennzeichen.Size = new System.Drawing.Size(257, 20);
            tbKennzeichen.TabIndex = 1;
            // 
            // lKennzeichen
            // 
            lKennzeichen.Location = new System.Drawing.Point(12, 12);
            lKennzeichen.Name = "lKennzeichen";
            lKennzeichen.Size = new System.Drawing.Size(30, 18);
            lKennzeichen.TabIndex = 0;
            lKennzeichen.Text = "Land";
            // 
            // lKurz
            // 
            lKurz.Location = new System.Drawing.Point(12, 70);
            lKurz.Name = "lKurz";
            lKurz.Size = new System.Drawing.Size(25, 18);
            lKurz.TabIndex = 2;
            lKurz.Text = "LKZ";
            // 
            // tbLand
            // 
            tbLand.Location = new System.Drawing.Point(12, 94);
            tbLand.Name = "tbLand";
            tbLand.Size = new System.Drawing.Size(123, 20);
            tbLand.TabIndex = 3;
            // 
            // tbKurz
            // 
            tbKurz.Location = new System.Drawing.Point(146, 94);
            tbKurz.Name = "tbKurz";
            tbKurz.Size = new System.Drawing.Size(123, 20);
            tbKurz.TabIndex = 5;
            // 
            // lLand
            // 
            lLand.Location = new System.Drawing.Point(146, 70);
            lLand.Name = "lLand";
            lLand.Size = new System.Drawing.Size(34, 18);
            lLand.TabIndex = 4;
            lLand.Text = "LKZ2";
            // 
            // lKurz2
            // 
            lKurz2.Location = new System.Drawing.Point(12, 132);
            lKurz2.Name = "lKurz2";
            lKurz2.Size = new System.Drawing.Size(86, 18);
            lKurz2.TabIndex = 6;
            lKurz2.Text = "Gültiger Eintrag";
            // 
            // seUstIdStellen
            // 
            seUstIdStellen.EnableNullValueInput = true;
            seUstIdStellen.Location = new System.Drawing.Point(12, 156);
            seUstIdStellen.Name = "seUstIdStellen";
            seUstIdStellen.Size = new System.Drawing.Size(123, 20);
            seUstIdStellen.TabIndex = 7;
            seUstIdStellen.TextAlignment = HorizontalAlignment.Right;
            seUstIdStellen.ThousandsSeparator = true;
            // 
            // lUstIdStellen
            // 
            lUstIdStellen.Location = new System.Drawing.Point(146, 132);
            lUstIdStellen.Name = "lUstIdStellen";
            lUstIdStellen.Size = new System.Drawing.Size(68, 18);
            lUstIdStellen.TabIndex = 8;
            lUstIdStellen.Text = "Vorwahl-Art";
            // 
            // ldreistellig
            // 
            ldreistellig.Location = new System.Drawing.Point(146, 157);
            ldreistellig.Name = "ldreistellig";
            ldreistellig.Size = new System.Drawing.Size(14, 18);
            ldreistellig.TabIndex = 9;
            ldreistellig.Text = "=>";
            // 
            // tbLandesvorwahl
            // 
            tbLandesvorwahl.Location = new System.Drawing.Point(163, 156);
            tbLandesvorwahl.Name = "tbLandesvorwahl";
            tbLandesvorwahl.Size = new System.Drawing.Size(48, 20);
            tbLandesvorwahl.TabIndex = 10;
            tbLandesvorwahl.KeyPress += KeyPress_Clear;
            // 
            // LaenderkennzeichenEditForm
            // 
            AcceptButton = bSpeichern;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = bAbbrechen;
            ClientSize = new System.Drawing.Size(281, 252);
            Controls.Add(tbLandesvorwahl);
            Controls.Add(ldreistellig);
            Controls.Add(lUstIdStellen);
            Controls.Add(seUstIdStellen);
            Controls.Add(lKurz2);
            Controls.Add(lLand);
            Controls.Add(tbKurz);
            Controls.Add(tbLand);
            Controls.Add(lKurz);
            Controls.Add(lKennzeichen);
            Controls.Add(tbKennzeichen);
            Controls.Add(bSpeichern);
            Controls.Add(bAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LaenderkennzeichenEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Eintrag bearbeiten";
            FormClosing += eintrag_FormClosing;
            Load += Form_Load;
            ((System.ComponentModel.ISupportInitialize)bSpeichern).EndInit();
            ((System.ComponentModel.ISupportInitialize)bAbbrechen).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbKennzeichen).EndInit();
            ((System.ComponentModel.ISupportInitialize)lKennzeichen).EndInit();
            ((System.ComponentModel.ISupportInitialize)lKurz).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbLand).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbKurz).EndInit();
            ((System.ComponentModel.ISupportInitialize)lLand).EndInit();
            ((System.ComponentModel.ISupportInitialize)lKurz2).EndInit();
            ((System.ComponentModel.ISupportInitialize)seUstIdStellen).EndInit();
            ((System.ComponentModel.ISupportInitialize)lUstIdStellen).EndInit();
            ((System.ComponentModel.ISupportInitialize)ldreistellig).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbLandesvorwahl).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
