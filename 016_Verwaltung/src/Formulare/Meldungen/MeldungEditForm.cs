using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Meldung;
using lanneno.Data.Repositories.Meldung;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Meldungen
{
    /// <summary>
    /// Edit dialog for a notice, opened modally by MeldungÜbersichtForm with the selected notice (null for a new one).
    /// No file of the source holds it: it edits what MeldungSqlScriptService writes of a notice (MeldungID, Titel,
    /// Beschreibung) and saves through SqlAccessor, as RollenEditForm does for a role.
    /// </summary>
    public class MeldungEditForm : Form
    {
        private bool istGeaendert;

        private bool waehrendLaden;

        private readonly Meldung empfangeneMeldung;

        private IContainer components;

        private RadButton buttonSpeichern;

        private RadButton buttonAbbrechen;

        private RadLabel labelID;

        private RadSpinEditor boxID;

        private RadLabel labelTitel;

        private RadTextBox boxTitel;

        private RadLabel labelBeschreibung;

        private RadTextBoxControl boxBeschreibung;

        /// <summary>
        /// The key is not generated (Meldung: "MeldungID must be set before insert"), so a notice counts as new when the
        /// caller passed none; the constructor substitutes an empty Meldung for null.
        /// </summary>
        private readonly bool neueMeldung;

        public MeldungEditForm(Meldung meldung)
        {
            InitializeComponent();
            Text = (meldung == null) ? "Neue Meldung" : "Meldung bearbeiten";
            neueMeldung = meldung == null;
            empfangeneMeldung = meldung ?? new Meldung();
        }

        private void MeldungEditForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            LadeWerte();
        }

        private void MeldungEditForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when the user chooses Cancel, or chooses Yes and validation fails.
            e.Cancel = !FrageNachUnbemerktenAenderungen();
        }

        private void buttonSpeichern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void buttonAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }

        private void EingabeGeaendert(object sender, EventArgs e)
        {
            MarkiereAlsGeaendert();
        }

        private bool ValidiereEingaben()
        {
            if (!boxID.NullableValue.HasValue || (decimal)boxID.Value == 0m)
            {
                MessageBoxLanneno.ShowExclamationMessage("Es muss eine " + labelID.Text);
                boxID.Focus();
                return false;
            }

            // Only a new notice's ID is checked, because an existing notice's ID box is read-only.
            if (neueMeldung && MeldungRepository.Current.Get(((decimal)boxID.Value).ToInt()) != null)
            {
                MessageBoxLanneno.ShowExclamationMessage("Diese ID ist bereits vergeben.");
                boxID.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(boxTitel.Text))
            {
                MessageBoxLanneno.ShowExclamationMessage("Es muss ein " + labelTitel.Text);
                boxTitel.Focus();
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
            // While the flag is set, the events raised by filling the boxes do not count as user edits.
            bool flag = waehrendLaden;
            waehrendLaden = true;
            try
            {
                boxID.Maximum = int.MaxValue;
                if (!neueMeldung)
                {
                    boxID.ReadOnly = true;
                    boxID.Value = empfangeneMeldung.MeldungID;
                }

                boxTitel.Text = empfangeneMeldung.Titel;
                boxBeschreibung.Text = empfangeneMeldung.Beschreibung;
            }
            finally
            {
                waehrendLaden = flag;
            }

            MarkiereAlsGeaendert(geaendert: false);
        }

        private void MarkiereAlsGeaendert(bool geaendert = true)
        {
            if (!waehrendLaden)
            {
                istGeaendert = geaendert;
            }
        }

        private bool WriteData()
        {
            if (!ValidiereEingaben())
            {
                return false;
            }

            empfangeneMeldung.MeldungID = ((decimal)boxID.Value).ToInt();
            empfangeneMeldung.Titel = boxTitel.Text;
            empfangeneMeldung.Beschreibung = boxBeschreibung.Text;
            if (neueMeldung)
            {
                SqlAccessor.Insert(empfangeneMeldung);
            }
            else
            {
                SqlAccessor.Update(empfangeneMeldung);
            }

            // Cleared after saving, so the close that follows from DialogResult.OK does not ask again.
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
            labelID = new RadLabel();
            boxID = new RadSpinEditor();
            labelTitel = new RadLabel();
            boxTitel = new RadTextBox();
            labelBeschreibung = new RadLabel();
            boxBeschreibung = new RadTextBoxControl();
            ((ISupportInitialize)buttonSpeichern).BeginInit();
            ((ISupportInitialize)buttonAbbrechen).BeginInit();
            ((ISupportInitialize)labelID).BeginInit();
            ((ISupportInitialize)boxID).BeginInit();
            ((ISupportInitialize)labelTitel).BeginInit();
            ((ISupportInitialize)boxTitel).BeginInit();
            ((ISupportInitialize)labelBeschreibung).BeginInit();
            ((ISupportInitialize)boxBeschreibung).BeginInit();
            SuspendLayout();

            buttonSpeichern.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonSpeichern.Location = new Point(234, 334);
            buttonSpeichern.Name = "buttonSpeichern";
            buttonSpeichern.Size = new Size(90, 32);
            buttonSpeichern.TabIndex = 6;
            buttonSpeichern.Text = "Speichern";
            buttonSpeichern.Click += buttonSpeichern_Click;

            buttonAbbrechen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonAbbrechen.DialogResult = DialogResult.Cancel;
            buttonAbbrechen.Location = new Point(332, 334);
            buttonAbbrechen.Name = "buttonAbbrechen";
            buttonAbbrechen.Size = new Size(90, 32);
            buttonAbbrechen.TabIndex = 7;
            buttonAbbrechen.Text = "Abbrechen";
            buttonAbbrechen.Click += buttonAbbrechen_Click;

            labelID.Location = new Point(13, 12);
            labelID.Name = "labelID";
            labelID.Size = new Size(60, 18);
            labelID.TabIndex = 0;
            labelID.Text = "MeldungID";

            boxID.Location = new Point(13, 36);
            boxID.Name = "boxID";
            boxID.Size = new Size(100, 20);
            boxID.TabIndex = 1;
            boxID.TextAlignment = HorizontalAlignment.Right;
            boxID.ValueChanged += EingabeGeaendert;

            labelTitel.Location = new Point(13, 68);
            labelTitel.Name = "labelTitel";
            labelTitel.Size = new Size(30, 18);
            labelTitel.TabIndex = 2;
            labelTitel.Text = "Titel";

            boxTitel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            boxTitel.Location = new Point(13, 92);
            boxTitel.Name = "boxTitel";
            boxTitel.Size = new Size(409, 20);
            boxTitel.TabIndex = 3;
            boxTitel.TextChanged += EingabeGeaendert;

            labelBeschreibung.Location = new Point(13, 123);
            labelBeschreibung.Name = "labelBeschreibung";
            labelBeschreibung.Size = new Size(80, 18);
            labelBeschreibung.TabIndex = 4;
            labelBeschreibung.Text = "Beschreibung";

            boxBeschreibung.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            boxBeschreibung.EnableKeyMap = true;
            boxBeschreibung.Location = new Point(13, 147);
            boxBeschreibung.Multiline = true;
            boxBeschreibung.Name = "boxBeschreibung";
            boxBeschreibung.Size = new Size(409, 170);
            boxBeschreibung.TabIndex = 5;
            boxBeschreibung.TextChanged += EingabeGeaendert;

            AcceptButton = buttonSpeichern;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            CancelButton = buttonAbbrechen;
            ClientSize = new Size(434, 378);
            Controls.Add(boxBeschreibung);
            Controls.Add(labelBeschreibung);
            Controls.Add(boxTitel);
            Controls.Add(labelTitel);
            Controls.Add(boxID);
            Controls.Add(labelID);
            Controls.Add(buttonSpeichern);
            Controls.Add(buttonAbbrechen);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MeldungEditForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Meldung";
            FormClosing += MeldungEditForm_FormClosing;
            Load += MeldungEditForm_Load;

            ((ISupportInitialize)buttonSpeichern).EndInit();
            ((ISupportInitialize)buttonAbbrechen).EndInit();
            ((ISupportInitialize)labelID).EndInit();
            ((ISupportInitialize)boxID).EndInit();
            ((ISupportInitialize)labelTitel).EndInit();
            ((ISupportInitialize)boxTitel).EndInit();
            ((ISupportInitialize)labelBeschreibung).EndInit();
            ((ISupportInitialize)boxBeschreibung).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
