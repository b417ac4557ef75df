/*
 * Shows every contact category as a checkable list, ticks the ones already assigned to the contact
 * passed in, and on OK writes only the differences back as new or deleted assignment rows. On
 * load, AdaptControlState first sets whether the add/remove buttons are visible by role, then
 * LoadDataSet reads all categories and the contact's current assignment IDs into fields. The add
 * and delete handlers change the category table in the database straight away and then reload the
 * list. WriteData compares the ticked items with the assignment snapshot from the last load, so
 * LoadDataSet must have run before OK is pressed.
 */
namespace Verwaltung.Formulare.Kontakte
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    using lanneno.Data.KontaktKategorien;
    using lanneno.Manager;
    using lanneno.Rollen;
    using lanneno.SQL;
    using lanneno.SQL.Entities;
    using lanneno.UI.Forms;

    /// <summary>
    /// Dialog zum Zuordnen von Kategorien zu einem Kontakt
    /// </summary>
    public class frmKategorien : Form
    {
        // Übergebene Parameter
        private readonly long _kontaktID;
        /// <summary>
        /// Created in the constructor and used only by AdaptControlState to decide whether
        /// categories may be added or removed.
        /// </summary>
        private readonly RollenManager _rollenMgr;

        private KontaktKategorienDataHandler _kontaktKategorienDataHandler;
        private KontaktKategorienDataSet _kontaktKategorienDataSet;
        /// <summary>
        /// Snapshot of the assigned category IDs, replaced on every LoadDataSet; WriteData uses it
        /// as the baseline to work out what to add and what to remove.
        /// </summary>
        private List<int> _zugeordneteKategorienList;

        private IContainer components;
        private Button btnAbbrechen;
        private Button btnOK;
        /// <summary>
        /// Holds KontaktKategorie objects; the designer code shows their Kategorie text and uses
        /// KontaktKategorieID as the value.
        /// </summary>
        private lanneno.UI.Forms.Controls.AddRemoveCheckedListBox clbSprachen;

        /// <summary>
        /// Konstruktor für den Kategorie-Dialog
        /// </summary>
        /// <param name="kontaktID">ID des Kontakts</param>
        public frmKategorien(long kontaktID)
        {
            InitializeComponent();

            _kontaktID = kontaktID;
            _rollenMgr = new RollenManager();
        }

        #region Events

        /// <summary>
        /// Dieser Code wird ausgeführt, wenn das Formular in den Speicher geladen wird.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Button visibility is set before the data is loaded, so the list never appears with
            // buttons the user's role does not allow.
            AdaptControlState();
            LoadDataSet();
        }

        /// <summary>
        /// Neue Kategorie in das Dataset / in die Datenbank hinzufügen.
        /// </summary>
        private void btnHinzufügen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            using (var inputText = new InputBox())
            {
                // The input length is capped at the database column width for Kategorie;
                // CharacterMaxLength must have a value here, otherwise reading Value throws.
                var spaltenSchema = SqlAccessor.GetSchema("tblKontaktKategorien").ColumnSchema(nameof(KontaktKategorie.Kategorie));
                inputText.InputMaxLength = spaltenSchema.CharacterMaxLength.Value;

                // Cancel, an empty answer or whitespace only adds nothing.
                if (inputText.ShowDialog(this) == DialogResult.OK && !string.IsNullOrWhiteSpace(inputText.Response))
                {
                    Cursor.Current = Cursors.WaitCursor;

                    KontaktKategorienDataSet.tblKontaktKategorienRow newRow = _kontaktKategorienDataSet.tblKontaktKategorien.NewtblKontaktKategorienRow();
                    newRow.Kategorie = inputText.Response;
                    _kontaktKategorienDataSet.tblKontaktKategorien.AddtblKontaktKategorienRow(newRow);
                    // The new category is saved at once, so it stays in the database even if the
                    // dialog is later closed with Cancel.
                    _kontaktKategorienDataHandler.SaveDataSet(_kontaktKategorienDataSet);

                    // Reloading rebuilds the ticks from the database, so ticks changed in the
                    // dialog but not yet confirmed with OK are lost.
                    LoadDataSet();
                }
            }
        }

        /// <summary>
        /// Kategorie löschen (und zwar aus der Datenbank). Sofern KontaktKategorie.GetAnzahlVerwendungen() größer 1 ist,
        /// wird vor dem Löschen nochmals nachgefragt.
        /// </summary>
        private void btnLöschen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // With nothing selected, SelectedItem is null and the handler does nothing.
            object selectedKategorieItem = this.clbSprachen.ListBox.SelectedItem;

            if (selectedKategorieItem != null)
            {
                KontaktKategorie selectedItem = (KontaktKategorie)selectedKategorieItem;

                if (MessageBoxLanneno.ShowQuestionMessage("Soll die Kategorie '" + selectedItem.Kategorie + "' wirklich gelöscht werden?") == DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    var result = selectedItem.GetAnzahlVerwendungen();
                    // With a usage count of 1 or less, one confirmation is enough to delete; with
                    // 2 or more, a second question is asked using the text from result.Comment,
                    // and answering No keeps the category.
                    if (result.Result > 1) // Kontaktkategorie wird noch verwendet
                    {
                        if (MessageBoxLanneno.ShowQuestionMessage(result.Comment) == DialogResult.Yes)
                        {
                            // Kategorie löschen
                            selectedItem.Delete();
                            LoadDataSet();
                        }
                    }
                    else
                    {
                        // Kategorie löschen
                        selectedItem.Delete();
                        LoadDataSet();
                    }
                }
            }
        }

        /// <summary>
        /// Ausgewählte Kategorie(n) dem Kontakt zuordnen (Kontakt_ID wurde dem Form im Konstruktor übergeben)
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The OK button also has DialogResult.OK, so the form closes after this handler
            // returns; Cancel has no handler and writes no assignments.
            WriteData();
        }
        #endregion

        #region private Methoden

        /// <summary>
        /// Rebuilds the list from the database and refreshes _zugeordneteKategorienList; a new data
        /// handler and data set replace the old ones on every call.
        /// </summary>
        private void LoadDataSet()
        {
            // Ausgewählten Index der CheckedItemList merken, um den nach dem Laden wieder zu setzen
            int selectedClbIndex = clbSprachen.ListBox.SelectedIndex;

            // Liste leeren
            clbSprachen.ListBox.Items.Clear();

            // Daten laden (Kontaktkategoriedaten)
            _kontaktKategorienDataHandler = new KontaktKategorienDataHandler();
            _kontaktKategorienDataSet = _kontaktKategorienDataHandler.LoadDataSet();

            // Zugeordnete Kategorien holen
            _zugeordneteKategorienList = KontaktKategorie.GetZugeordneteKategorien(_kontaktID);

            // Alle Kategorien in die Liste laden und die bereits zugeordneten Kategorien mit Häkchen versehen.
            foreach (var kontaktKategorie in _kontaktKategorienDataSet.tblKontaktKategorien.OrderBy(item => item.Kategorie).ToList())
            {
                KontaktKategorie kategorie = new KontaktKategorie((int)kontaktKategorie.KontaktKategorieID, kontaktKategorie.Kategorie);
                // The second argument sets the check state, so only categories in the assignment
                // snapshot start out ticked.
                clbSprachen.ListBox.Items.Add(kategorie, _zugeordneteKategorienList.Contains((int)kontaktKategorie.KontaktKategorieID));
            }

            // Vorher ausgewählten Index wieder auswählen, falls noch möglich
            if (selectedClbIndex <= clbSprachen.ListBox.Items.Count - 1)
            {
                clbSprachen.ListBox.SelectedIndex = selectedClbIndex;
            }
        }

        private void AdaptControlState()
        {
            // Passing false suppresses the missing-role notice, because it would otherwise pop up
            // while the form is being built.
            var hatRolle_Bearbeiten = _rollenMgr.HatRolle(Rolle.Kontakte_KategorienVerwalten, false); // ohne Hinweis: sonst hat man beim Aufbau des Formulars die Messagebox.

            clbSprachen.ShowAddRemoveButtons = hatRolle_Bearbeiten;
        }

        /// <summary>
        /// Dem Kontakt die ausgewählten Kategorien zuordnen.
        /// </summary>
        private void WriteData()
        {
            CheckedListBox.CheckedItemCollection checkedItems = clbSprachen.ListBox.CheckedItems;

            // Worked example: snapshot {1, 3} and ticked {3, 4} give 4 to add and 1 to remove,
            // while 3 stays untouched.
            List<int> ausgewählteKategorieIDs = checkedItems.OfType<KontaktKategorie>().Select(item => item.KontaktKategorieID).ToList();
            var KategorienZumHinzufügen = ausgewählteKategorieIDs.Where(item => !_zugeordneteKategorienList.Contains(item)).ToList();
            var KategorienZumEntfernen = _zugeordneteKategorienList.Where(item => !ausgewählteKategorieIDs.Contains(item)).ToList();

            KontaktKategorieZuordnungenDataHandler zuordnungenDataHandler = new KontaktKategorieZuordnungenDataHandler();
            // The assignment data is loaded fresh here, so the deletes below look for the rows as
            // they are stored in the database.
            KontaktKategorieZuordnungenDataSet zuordnungenDataSet = zuordnungenDataHandler.LoadDataSet();

            foreach (var item in KategorienZumHinzufügen)
            {
                KontaktKategorieZuordnungenDataSet.tblKontaktKategorieZuordnungenRow row = zuordnungenDataSet.tblKontaktKategorieZuordnungen.NewtblKontaktKategorieZuordnungenRow();
                row.KontaktID = _kontaktID;
                row.KontaktKategorieID = item;

                zuordnungenDataSet.tblKontaktKategorieZuordnungen.Rows.Add(row);
            }

            foreach (var item in KategorienZumEntfernen)
            {
                // Single needs exactly one non-deleted row for this contact and category; if there
                // is no such row, or more than one, it throws and nothing is saved.
                zuordnungenDataSet.tblKontaktKategorieZuordnungen.OfType<KontaktKategorieZuordnungenDataSet.tblKontaktKategorieZuordnungenRow>().Single(row => row.RowState != DataRowState.Deleted && row.KontaktID == _kontaktID && row.KontaktKategorieID == item).Delete();
            }

            // Zuordnungen speichern
            zuordnungenDataHandler.SaveDataSet(zuordnungenDataSet);
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Benutzte Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAbbrechen = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.clbSprachen = new lanneno.UI.Forms.Controls.AddRemoveCheckedListBox();
            this.SuspendLayout();
            //
            // btnAbbrechen
            //
            this.btnAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbbrechen.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbbrechen.Location = new System.Drawing.Point(131, 268);
            this.btnAbbrechen.Name = "btnAbbrechen";
            this.btnAbbrechen.Size = new System.Drawing.Size(106, 30);
            this.btnAbbrechen.TabIndex = 2;
            this.btnAbbrechen.Text = "Abbrechen";
            this.btnAbbrechen.UseVisualStyleBackColor = true;
            //
            // btnOK
            //
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(11, 268);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(106, 30);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            //
            // clbSprachen
            //
            this.clbSprachen.DisplayMember = "Kategorie";
            this.clbSprachen.Location = new System.Drawing.Point(11, 12);
            this.clbSprachen.Name = "clbSprachen";
            this.clbSprachen.ShowAddRemoveButtons = true;
            this.clbSprachen.Size = new System.Drawing.Size(226, 240);
            this.clbSprachen.TabIndex = 4;
            this.clbSprachen.ValueMember = "KontaktKategorieID";
            this.clbSprachen.HinzufügenButtonClicked += new System.EventHandler<System.EventArgs>(this.btnHinzufügen_Click);
            this.clbSprachen.LöschenButtonClicked += new System.EventHandler<System.EventArgs>(this.btnLöschen_Click);
            //
            // frmKategorien
            //
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAbbrechen;
            this.ClientSize = new System.Drawing.Size(249, 310);
            this.Controls.Add(this.clbSprachen);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAbbrechen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKategorien";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kategorie zuordnen";
            this.Load += new System.EventHandler(this.Form_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
