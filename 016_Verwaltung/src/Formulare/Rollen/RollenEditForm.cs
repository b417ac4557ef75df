/*
 * Edits one role in a dialog. Load first applies column lengths from the database schema, then
 * LadeWerte fills the controls from the role passed in, or from a new one. Text edits set a dirty
 * flag through MarkiereAlsGeaendert, which does nothing while waehrendLaden is set. Saving
 * validates the input, copies it into the same role object and hands that object to RollenClient.
 * Closing asks about unsaved changes, and Yes takes the same WriteData path as the Save button, so
 * failed validation keeps the dialog open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Berechtigungen.Rollen;
using lanneno.Data.Repositories.Berechtigungen.Rollen;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.SQL.Entities;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Berechtigungen;

namespace Verwaltung.Formulare.Rollen
{
    public class RollenEditForm : Form
    {
        /// <summary>
        /// Dirty flag read by FrageNachUnbemerktenAenderungen. Text changes in both text boxes set
        /// it, and loading and a successful save clear it.
        /// </summary>
        private bool istGeaendert;

        /// <summary>
        /// Set while LadeWerte writes into the controls, because assigning Text raises TextChanged
        /// and would otherwise mark the form as changed.
        /// </summary>
        private bool waehrendLaden;

        /// <summary>
        /// Never null after construction. WriteData changes this object in place, so a caller that
        /// passed a role sees the saved values on it.
        /// </summary>
        private readonly Rolle empfangeneRolle;

        private IContainer components;

        private RadButton buttonSpeichern;

        private RadButton buttonAbbrechen;

        private RadTextBox boxBezeichnung;

        private RadLabel label1;

        private RadLabel radLabel1;

        private RadTextBoxControl boxLangbeschreibung;

        private RadLabel radLabel2;

        private RadSpinEditor boxID;

        private RadCheckBox radCheckBox1;

        /// <summary>
        /// A role counts as new when its ID is 0, whatever was passed to the constructor.
        /// </summary>
        private bool NeueRolle => empfangeneRolle.ID == 0;

        public RollenEditForm(Rolle rolle)
        {
            InitializeComponent();
            // The title depends on whether null was passed, not on the ID, so a passed role with
            // ID 0 is titled as an edit but handled as new.
            Text = (rolle == null) ? "Neue Rolle" : "Rolle bearbeiten";
            empfangeneRolle = rolle ?? new Rolle();
        }

        private void RollenEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            PruefeEingabeformatSpeicherortFilter();
            LadeWerte();
        }

        private void RollenEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !FrageNachUnbemerktenAenderungen();
        }

        private void buttonSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // DialogResult is set only after a successful save. Otherwise the dialog stays open
            // with the validation message shown.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void buttonAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Setting DialogResult starts closing, and FormClosing still asks about unsaved
            // changes.
            DialogResult = DialogResult.Cancel;
        }

        private void BeschreibungTextChanged(object sender, EventArgs e)
        {
            MarkiereAlsGeaendert();
        }

        private bool ValidiereEingaben()
        {
            if (!boxID.NullableValue.HasValue || (decimal)boxID.Value == 0m)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es muss ein " + radLabel2.Text);
                boxID.Focus();
                return false;
            }

            // A taken ID is rejected only for new roles. For existing roles the ID box is
            // read-only, so the value is their own.
            if (RollenRepository.Current.CheckId(((decimal)boxID.Value).ToInt()) && NeueRolle)
            {
                MessageBoxLanneno.ShowExclamationMessage("Diese ID ist bereits vergeben.");
                boxID.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(boxBezeichnung.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Es muss eine " + label1.Text);
                boxBezeichnung.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(boxLangbeschreibung.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Es muss eine " + radLabel1.Text);
                boxLangbeschreibung.Focus();
                return false;
            }

            return true;
        }

        private bool FrageNachUnbemerktenAenderungen()
        {
            if (!istGeaendert)
            {
                return true;
            }

            // Yes tries to save and cancels closing if that fails. No discards the changes, and
            // Cancel keeps the dialog open.
            DialogResult antwort = MessageBoxLanneno.ShowQuestionMessage("Gibt es ungespeicherte Änderungen", MessageBoxButtons.YesNoCancel);
            switch (antwort)
            {
                case DialogResult.Yes:
                    return WriteData();
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
                default:
                    throw new UnhandledEnumValueException(antwort);
            }
        }

        private void LadeWerte()
        {
            // Keeps the previous flag and restores it in finally, so a nested call does not clear
            // an outer load and an exception does not leave loading switched on.
            bool flag = waehrendLaden;
            waehrendLaden = true;
            try
            {
                if (!NeueRolle)
                {
                    boxID.ReadOnly = true;
                    boxID.Value = (decimal)empfangeneRolle.ID;
                }
                else
                {
                    // A new role gets the repository's next ID as a suggestion. The box stays
                    // editable.
                    boxID.Value = (decimal)RollenRepository.Current.GetNextId();
                }

                boxBezeichnung.Text = empfangeneRolle.Beschreibung;
                boxLangbeschreibung.Text = empfangeneRolle.LangBeschreibung;
                radCheckBox1.Checked = empfangeneRolle.Inaktiv;
            }
            finally
            {
                waehrendLaden = flag;
            }

            // Runs after waehrendLaden is restored, because inside the guarded block the reset
            // would be ignored.
            MarkiereAlsGeaendert(geaendert: false);
        }

        private void MarkiereAlsGeaendert(bool geaendert = true)
        {
            if (!waehrendLaden)
            {
                istGeaendert = geaendert;
            }
        }

        private void PruefeEingabeformatSpeicherortFilter()
        {
            TableSchema schema = SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(Rolle)));
            // Caps the spinner at int.MaxValue so the decimal value still fits when converted with
            // ToInt.
            boxID.Maximum = int.MaxValue;
            // Text box limits come from the column's maximum character length, cast to int.
            boxBezeichnung.MaxLength = (int)schema.ColumnSchema("Beschreibung").CharacterMaxLength;
            boxLangbeschreibung.MaxLength = (int)schema.ColumnSchema("LangBeschreibung").CharacterMaxLength;
        }

        private bool WriteData()
        {
            if (!ValidiereEingaben())
            {
                return false;
            }

            empfangeneRolle.ID = ((decimal)boxID.Value).ToInt();
            empfangeneRolle.Beschreibung = boxBezeichnung.Text;
            empfangeneRolle.LangBeschreibung = boxLangbeschreibung.Text;
            empfangeneRolle.Inaktiv = radCheckBox1.Checked;
            RollenClient rollenClient = new RollenClient();
            // The same call is used for new and existing roles.
            rollenClient.RolleAktualisieren(empfangeneRolle);
            // Cleared after saving so the FormClosing that follows does not ask again.
            MarkiereAlsGeaendert(geaendert: false);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            buttonSpeichern = new RadButton();
            buttonAbbrechen = new RadButton();
            boxBezeichnung = new RadTextBox();
            label1 = new RadLabel();
            radLabel1 = new RadLabel();
            boxLangbeschreibung = new RadTextBoxControl();
            radLabel2 = new RadLabel();
            boxID = new RadSpinEditor();
            radCheckBox1 = new RadCheckBox();
            ((ISupportInitialize)buttonSpeichern).BeginInit();
            ((ISupportInitialize)buttonAbbrechen).BeginInit();
            ((ISupportInitialize)boxBezeichnung).BeginInit();
            ((ISupportInitialize)label1).BeginInit();
            ((ISupportInitialize)radLabel1).BeginInit();
            ((ISupportInitialize)boxLangbeschreibung).BeginInit();
            ((ISupportInitialize)radLabel2).BeginInit();
            ((ISupportInitialize)boxID).BeginInit();
            ((ISupportInitialize)radCheckBox1).BeginInit();
            SuspendLayout();

            buttonSpeichern.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonSpeichern.Location = new Point(234, 334);
            buttonSpeichern.Name = "buttonSpeichern";
            buttonSpeichern.Size = new Size(90, 32);
            buttonSpeichern.TabIndex = 5;
            buttonSpeichern.Text = "Speichern";
            buttonSpeichern.Click += buttonSpeichern_Click;

            buttonAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonAbbrechen.DialogResult = DialogResult.Cancel;
            buttonAbbrechen.Location = new Point(332, 334);
            buttonAbbrechen.Name = "buttonAbbrechen";
            buttonAbbrechen.Size = new Size(90, 32);
            buttonAbbrechen.TabIndex = 4;
            buttonAbbrechen.Text = "Abbrechen";
            buttonAbbrechen.Click += buttonAbbrechen_Click;

            boxBezeichnung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            boxBezeichnung.Location = new Point(13, 92);
            boxBezeichnung.Name = "boxBezeichnung";
            boxBezeichnung.Size = new Size(409, 20);
            boxBezeichnung.TabIndex = 1;
            boxBezeichnung.TextChanged += BeschreibungTextChanged;

            label1.Location = new Point(13, 68);
            label1.Name = "label1";
            label1.Size = new Size(74, 18);
            label1.TabIndex = 0;
            label1.Text = "Bezeichnung";

            radLabel1.Location = new Point(13, 123);
            radLabel1.Name = "radLabel1";
            radLabel1.Size = new Size(139, 18);
            radLabel1.TabIndex = 2;
            radLabel1.Text = "Langbeschreibung";

            boxLangbeschreibung.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            boxLangbeschreibung.EnableKeyMap = true;
            boxLangbeschreibung.Location = new Point(13, 147);
            boxLangbeschreibung.Multiline = true;
            boxLangbeschreibung.Name = "boxLangbeschreibung";
            boxLangbeschreibung.Size = new Size(409, 140);
            boxLangbeschreibung.TabIndex = 3;
            boxLangbeschreibung.TextChanged += BeschreibungTextChanged;

            radLabel2.Location = new Point(13, 12);
            radLabel2.Name = "radLabel2";
            radLabel2.Size = new Size(17, 18);
            radLabel2.TabIndex = 6;
            radLabel2.Text = "ID";

            boxID.Location = new Point(13, 36);
            boxID.Name = "boxID";
            boxID.Size = new Size(100, 20);
            boxID.TabIndex = 7;
            boxID.TextAlignment = HorizontalAlignment.Right;

            radCheckBox1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            radCheckBox1.Location = new Point(13, 306);
            radCheckBox1.Name = "radCheckBox1";
            radCheckBox1.Size = new Size(53, 18);
            radCheckBox1.TabIndex = 9;
            radCheckBox1.Text = "Inaktiv";

            AcceptButton = buttonSpeichern;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = buttonAbbrechen;
            ClientSize = new Size(434, 378);
            Controls.Add(radCheckBox1);
            Controls.Add(boxID);
            Controls.Add(radLabel2);
            Controls.Add(boxLangbeschreibung);
            Controls.Add(radLabel1);
            Controls.Add(label1);
            Controls.Add(boxBezeichnung);
            Controls.Add(buttonSpeichern);
            Controls.Add(buttonAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "RollenEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Rolle";
            FormClosing += RollenEditForm_FormClosing;
            Load += RollenEditForm_Load;

            ((ISupportInitialize)buttonSpeichern).EndInit();
            ((ISupportInitialize)buttonAbbrechen).EndInit();
            ((ISupportInitialize)boxBezeichnung).EndInit();
            ((ISupportInitialize)label1).EndInit();
            ((ISupportInitialize)radLabel1).EndInit();
            ((ISupportInitialize)boxLangbeschreibung).EndInit();
            ((ISupportInitialize)radLabel2).EndInit();
            ((ISupportInitialize)boxID).EndInit();
            ((ISupportInitialize)radCheckBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
