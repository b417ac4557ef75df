/*
 * Asks the user to confirm a bulk delete by typing the exact number of records to be deleted. The
 * constructor builds the controls, rejects counts below two and writes the count into the title.
 * The confirm handler returns OK only on an exact match. Escape or the cancel button ends the
 * dialog with Cancel.
 */
using lanneno.Manager;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LANNENO.UI.Winforms.UI.Forms
{
    public class frmMehrfachLöschenAbfrage : Form
    {
        /// <summary>
        /// Die vom Benutzer einzugebende Anzahl der zu löschenden Datensätze.
        /// </summary>
        private readonly int _anzahlDatensätze;

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Zeigt die Meldung an, was gelöscht wird.
        /// </summary>
        private global::Telerik.WinControls.UI.RadLabel TitelLabel;

        /// <summary>
        /// Zeigt zusätzliche Informationen an.
        /// </summary>
        private global::Telerik.WinControls.UI.RadLabel UntertitelLabel;

        /// <summary>
        /// Zeigt den Ja-Ich-möchte-Teil an.
        /// </summary>
        private global::Telerik.WinControls.UI.RadLabel JaIchMöchteLabel;

        /// <summary>
        /// Zeigt den Datensätze-löschen-Teil an.
        /// </summary>
        private global::Telerik.WinControls.UI.RadLabel DatensätzeLöschenLabel;

        /// <summary>
        /// Der Button zum Bestätigen.
        /// </summary>
        private global::Telerik.WinControls.UI.RadButton BestätigenButton;

        /// <summary>
        /// Der Button zum Abbrechen.
        /// </summary>
        private global::Telerik.WinControls.UI.RadButton AbbrechenButton;

        /// <summary>
        /// Hier wird die Anzahl der Datensätze eingegeben.
        /// </summary>
        private global::Telerik.WinControls.UI.RadSpinEditor AnzahlDatensätzeSpinEditor;

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="UI.Forms.frmMehrfachLöschenAbfrage"/> Klasse.
        /// </summary>
        public frmMehrfachLöschenAbfrage(int anzahlDatensätze)
        {
            // Creates the controls first, because ReadData writes into TitelLabel.
            InitializeComponent();
            // Zero, one or a negative count throws here, so the dialog only exists for two or more
            // records.
            if (anzahlDatensätze < 2)
            {
                throw new InvalidOperationException("Für das Löschen von weniger als zwei Datensätzen ist keine Bestätigung erforderlich.");
            }
            _anzahlDatensätze = anzahlDatensätze;
            // Must follow the assignment above, or the title keeps the designer placeholder
            // showing 0.
            ReadData();
        }

        /// <summary>
        /// Wird ausgelöst, wenn der Benutzer auf den Bestätigen-Button klickt.
        /// </summary>
        private void BestätigenButton_Click(object sender, EventArgs e)
        {
            // The typed value must equal the count exactly: for 5 records, typing 5 passes, while
            // 4 or 50 does not.
            if (AnzahlDatensätzeSpinEditor.Value == _anzahlDatensätze)
            {
                // Setting DialogResult closes the modal dialog and returns OK to the caller.
                DialogResult = DialogResult.OK;
            }
            else
            {
                // On a mismatch the dialog stays open, and focus goes back to the input for
                // correction.
                MessageBoxLanneno.ShowExclamationMessage("Die von Ihnen eingegebene Anzahl stimmt nicht mit der Anzahl der zu löschenden Datensätze überein.");
                AnzahlDatensätzeSpinEditor.Focus();
            }
        }

        /// <summary>
        /// Wird beim erstmaligen Anzeigen des Formulars ausgelöst.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            // Lets the user type the count at once and press Enter, which AcceptButton routes to
            // BestätigenButton.
            AnzahlDatensätzeSpinEditor.Focus();
        }

        /// <summary>
        /// Liest die anzuzeigenden Informationen aus.
        /// </summary>
        private void ReadData()
        {
            // For a count of 5 this gives "Sie sind im Begriff, 5 Datensätze zu löschen."
            TitelLabel.Text = string.Format("Sie sind im Begriff, {0} Datensätze zu löschen.", _anzahlDatensätze);
        }

        /// <summary>
        /// Bereinigt alle verwendeten Ressourcen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The count field has no spin buttons and accepts values up to int.MaxValue.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMehrfachLöschenAbfrage));
            TitelLabel = new Telerik.WinControls.UI.RadLabel();
            UntertitelLabel = new Telerik.WinControls.UI.RadLabel();
            JaIchMöchteLabel = new Telerik.WinControls.UI.RadLabel();
            DatensätzeLöschenLabel = new Telerik.WinControls.UI.RadLabel();
            BestätigenButton = new Telerik.WinControls.UI.RadButton();
            AbbrechenButton = new Telerik.WinControls.UI.RadButton();
            AnzahlDatensätzeSpinEditor = new Telerik.WinControls.UI.RadSpinEditor();
            ((ISupportInitialize)(TitelLabel)).BeginInit();
            ((ISupportInitialize)(UntertitelLabel)).BeginInit();
            ((ISupportInitialize)(JaIchMöchteLabel)).BeginInit();
            ((ISupportInitialize)(DatensätzeLöschenLabel)).BeginInit();
            ((ISupportInitialize)(BestätigenButton)).BeginInit();
            ((ISupportInitialize)(AbbrechenButton)).BeginInit();
            ((ISupportInitialize)(AnzahlDatensätzeSpinEditor)).BeginInit();
            SuspendLayout();
            // 
            // TitelLabel
            // 
            TitelLabel.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TitelLabel.Location = new System.Drawing.Point(12, 12);
            TitelLabel.Name = "TitelLabel";
            TitelLabel.Size = new System.Drawing.Size(457, 33);
            TitelLabel.TabIndex = 0;
            TitelLabel.Text = "Sie sind im Begriff, 0 Datensätze zu löschen.";
            // 
            // UntertitelLabel
            // 
            UntertitelLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            UntertitelLabel.Location = new System.Drawing.Point(12, 51);
            UntertitelLabel.Name = "UntertitelLabel";
            UntertitelLabel.Size = new System.Drawing.Size(509, 21);
            UntertitelLabel.TabIndex = 1;
            UntertitelLabel.Text = "Bitte bestätigen Sie dies durch die Eingabe der Anzahl der zu löschenden Datensätze.";
            // 
            // JaIchMöchteLabel
            // 
            JaIchMöchteLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            JaIchMöchteLabel.Location = new System.Drawing.Point(12, 96);
            JaIchMöchteLabel.Name = "JaIchMöchteLabel";
            JaIchMöchteLabel.Size = new System.Drawing.Size(90, 21);
            JaIchMöchteLabel.TabIndex = 2;
            JaIchMöchteLabel.Text = "Ja, ich möchte";
            // 
            // DatensätzeLöschenLabel
            // 
            DatensätzeLöschenLabel.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            DatensätzeLöschenLabel.Location = new System.Drawing.Point(182, 96);
            DatensätzeLöschenLabel.Name = "DatensätzeLöschenLabel";
            DatensätzeLöschenLabel.Size = new System.Drawing.Size(124, 21);
            DatensätzeLöschenLabel.TabIndex = 4;
            DatensätzeLöschenLabel.Text = "Datensätze löschen.";
            // 
            // BestätigenButton
            // 
            BestätigenButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BestätigenButton.Location = new System.Drawing.Point(350, 143);
            BestätigenButton.Name = "BestätigenButton";
            BestätigenButton.Size = new System.Drawing.Size(100, 32);
            BestätigenButton.TabIndex = 6;
            BestätigenButton.Text = "Bestätigen";
            BestätigenButton.Click += new System.EventHandler(this.BestätigenButton_Click);
            // 
            // AbbrechenButton
            // 
            AbbrechenButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            AbbrechenButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            AbbrechenButton.Location = new System.Drawing.Point(456, 143);
            AbbrechenButton.Name = "AbbrechenButton";
            AbbrechenButton.Size = new System.Drawing.Size(100, 32);
            AbbrechenButton.TabIndex = 5;
            AbbrechenButton.Text = "Abbrechen";
            // 
            // AnzahlDatensätzeSpinEditor
            // 
            AnzahlDatensätzeSpinEditor.Location = new System.Drawing.Point(107, 97);
            AnzahlDatensätzeSpinEditor.Maximum = int.MaxValue;
            AnzahlDatensätzeSpinEditor.Name = "AnzahlDatensätzeSpinEditor";
            AnzahlDatensätzeSpinEditor.ShowUpDownButtons = false;
            AnzahlDatensätzeSpinEditor.Size = new System.Drawing.Size(68, 20);
            AnzahlDatensätzeSpinEditor.TabIndex = 7;
            AnzahlDatensätzeSpinEditor.TextAlignment = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmMehrfachLöschenAbfrage
            // 
            AcceptButton = BestätigenButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            CancelButton = AbbrechenButton;
            ClientSize = new System.Drawing.Size(568, 187);
            Controls.Add(AnzahlDatensätzeSpinEditor);
            Controls.Add(AbbrechenButton);
            Controls.Add(BestätigenButton);
            Controls.Add(DatensätzeLöschenLabel);
            Controls.Add(JaIchMöchteLabel);
            Controls.Add(UntertitelLabel);
            Controls.Add(TitelLabel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMehrfachLöschenAbfrage";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Bestätigung";
            Shown += new System.EventHandler(Form_Shown);
            ((ISupportInitialize)(TitelLabel)).EndInit();
            ((ISupportInitialize)(UntertitelLabel)).EndInit();
            ((ISupportInitialize)(JaIchMöchteLabel)).EndInit();
            ((ISupportInitialize)(DatensätzeLöschenLabel)).EndInit();
            ((ISupportInitialize)(BestätigenButton)).EndInit();
            ((ISupportInitialize)(AbbrechenButton)).EndInit();
            ((ISupportInitialize)(AnzahlDatensätzeSpinEditor)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
