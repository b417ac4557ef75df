/*
 * Edits one credit-check record (BonitaetDaten) for a LannenoReference inside a Windows Forms user
 * control. The host sets Reference, calls FillComboBox to load the drop-down lists, then calls
 * ReadData to load the record into the fields. WriteData copies the fields back and saves them
 * through BonitaetRepository. The designer wires every TextChanged, SelectedIndexChanged and
 * CheckedChanged event to DataPropertiChanged, which sets HasChanged unless _isFillingForm is
 * true, so filling the form from code does not count as an edit. ReadOnly enables or disables the
 * direct child controls, and CanSeeHistory shows or hides the history button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using lanneno.UI.Forms.Controls;
using lanneno.Data;
using lanneno.Data.Entities.Bonität;
using lanneno.Data.Repositories.Bonitaet;
using lanneno.Data.Repositories.User;
using lanneno.Extensions;
using lanneno.Data.Repositories.DropDowns;
using lanneno.UI.BonitaetCenter;

namespace Verwaltung.Formulare
{
    [Serializable]
    public class BonitaetsControl : System.Windows.Forms.UserControl
    {
        LannenoLabel lbAmpelauskunft;
        /// <summary>
        /// tbName2 holds the Wirtschaftsauskunft value. ReadData fills it from
        /// BonitaetDaten.Wirtschaftsauskunft and WriteData stores it back. The designer caps it at
        /// 3 characters, and the Leave handler keeps only values from 100 to 600.
        /// </summary>
        LannenoTextBox tbName2;
        LannenoTextBox tbCrefoNummer;
        LannenoLabel lbName2;
        LannenoLabel lbName1;
        LannenoComboBox cbPrivatauskunft;
        LannenoLabel lbReferenzID;
        LannenoComboBox cbKurzauskunft;
        LannenoLabel lbKurzauskunft;
        LannenoComboBox cbAmpelauskunft;
        Label lbZeitpunktÄnderung;
        Label lbUserÄnderung;
        Label lbZeitpunktErstellung;
        Label lbUserAnlage;
        GroupBox gbPlausis;
        Label lbZeileÄndern;
        Label lbZeileErstellen;
        Label label1;
        Label label2;
        LannenoCheckBox cbBearbeitungspauschale;
        LannenoComboBox cbAbschlagfaelligkeit;
        LannenoLabel lbAbschlagsfaelligkeit;
        LannenoComboBox cbZahlungsziel;
        GroupBox gbZahlung;
        LannenoCheckBox cbSecurityAbschlag;
        LannenoCheckBox cbServiceAbschlag;
        LannenoLabel lbBearbeitungspauschale;
        /// <summary>
        /// ReadData shows a stored EHID of 0 as an empty box.
        /// </summary>
        LannenoTextBox txEHID;
        LannenoTextBox tbDeckungssumme;
        LannenoLabel lbDeckungssumme;
        LannenoLabel lbZahlungsziel;
        LannenoLabel lbEHID;
        LannenoComboBox cbRequestType;
        LannenoLabel lbAnfrage;
        LannenoComboBox cbBoniCheck;
        LannenoLabel lbFMKennzeichen;
        LannenoComboBox cbFMKennzeichen;
        // die aktuell geladenen Bonitätsdaten
        private lanneno.Data.Entities.Bonität.BonitaetDaten BonitaetDaten;
        // Referenzdaten
        private LannenoReference reference;
        // der Inhalt kann nicht verändert werden!
        private bool _readonly = true;
        // zeige den Button, mit dem der Verlauf geöffnet wird
        private bool _canSeeHistory = false;
        // hat sich in den Daten in diesem Control was verändert
        private bool _hasChanged = false;
        // sind Daten vorhanden
        private bool _hasData = false;
        // Gibt an, dass das Update auf der Form durchgeführt wird. Änderungen werden dann nicht markiert
        private bool _isFillingForm = false;
        private GroupBox gbDecisionSet;
        private GroupBox gbHistory;
        private LannenoButton btViewHistory;
        /// <summary>
        /// The constructor hides this label and WriteData shows it after each save, with its
        /// designer text reporting saved changes. Nothing in this control hides it again.
        /// </summary>
        private LannenoLabel labelError;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public BonitaetsControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Only the field is set here and SetReadonly is not called, so the child controls keep
            // their designer Enabled state until the ReadOnly property is assigned.
            _readonly = true;

            // Fehler ist immer unsichtbar bis das Ereignis eingetroffen ist.
            labelError.Visible = false;


        }

        #region Properties
        [Browsable(true)]
        public LannenoReference Reference
        {
            get
            {
                return reference;
            }
            // A non-null reference only toggles the visibility of the payment group. Assigning
            // null instead re-applies the ReadOnly state to the direct child controls.
            set
            {
                this.reference = value;
                // Von einem Kunden aus werden die Zahlungsdaten nicht angezeigt
                if (reference != null)
                {
                    // For example, a reference of type Kunden gives enable = false and hides
                    // gbZahlung, while any other type shows it.
                    bool enable = reference.RefType != lanneno.Data.UserAgreement.UserAgreementReferenceType.Kunden;
                    gbZahlung.Visible = enable;
                }
                else
                {
                    foreach (Control c in this.Controls)
                    {
                        c.Enabled = !this.ReadOnly;
                    }
                }
            }
        }

        // hat sich im Formular eine Änderung ergeben
        public bool HasChanged
        {
            get { return _hasChanged; }
            // HasChanged is written only by SetChanged and DataPropertiChanged. WriteData saves
            // nothing while it is false.
            private set { _hasChanged = value; }
        }
        // enthaelt das Control Datensätze
        public bool HasData
        {
            get { return _hasData; }
            // HasData becomes true only when ReadData finds a stored record. WriteData does not
            // update it.
            private set { _hasData = value; }
        }

        [Browsable(true)]
        [DefaultValue(true)]
        public bool ReadOnly
        {
            get { return _readonly; }
            set
            {
                _readonly = value;
                // SetReadonly runs on every assignment, even when the value does not change.
                SetReadonly();
            }
        }

        [DefaultValue(true)]
        [Browsable(true)]
        public bool CanSeeHistory
        {
            get
            {
                return _canSeeHistory;
            }
            set
            {
                _canSeeHistory = value;
                // Only the button's visibility changes; btViewHistory_Click does not check this
                // flag itself.
                btViewHistory.Visible = value;
            }
        }

        [Description("Der selektierte Wert aus der Abschlagsfälligkeit-ComboBox")]
        [Category("Data")]
        public int Abschlagsfaelligkeit
        {
            // The value comes from the combo box's current selection, not from the loaded record,
            // so it includes unsaved edits.
            get { return cbAbschlagfaelligkeit.SelectedValue.ToInt(); }
        }
        #endregion

        #region Events

        // prüfe den Eingabewert bevor er an WriteData übergeben wird!
        // diese Funktion soll sicherstellen, dass nur Zahlen eingegeben werden
        private void tbWirtschaftsauskunft_KeyPress(object sender, KeyPressEventArgs e)
        {
            // All four numeric text boxes (tbName2, tbCrefoNummer, tbDeckungssumme, txEHID) share
            // the filter in checkedNumerics. Changing what that filter accepts affects all of
            // them.
            checkedNumerics(sender, e);
        }

        private void tbCrefoNummer_KeyPress(object sender, KeyPressEventArgs e)
        {
            checkedNumerics(sender, e);
        }

        private void tbDeckungssumme_KeyPress(object sender, KeyPressEventArgs e)
        {
            checkedNumerics(sender, e);
        }

        // sollte der Wert ausserhalb der Grenzen liegen wird der Inhalt geloescht
        // Weder kleiner 100 noch groesser 600 sind erlaubt
        private void tbWirtschaftsauskunft_Leave(object sender, EventArgs e)
        {
            // A null or out-of-range value makes the lifted comparison false, so the box is
            // cleared. For example, "50" becomes empty, "250" stays "250", and an empty box stays
            // empty.
            int? value = tbName2.Text.ToNInt();

            // Clearing a non-empty box raises TextChanged, which marks the control as changed
            // unless a fill is running.
            tbName2.Text = (value >= 100 && value <= 600) ? value.ToString() : "";
        }

        // prüfe den Eingabewert bevor er an WriteData übergeben wird!
        // diese Funktion soll sicherstellen, dass nur Zahlen eingegeben werden
        private void tbEHID_KeyPress(object sender, KeyPressEventArgs e)
        {
            checkedNumerics(sender, e);
        }

        // öffnet die Bonitätsübersicht
        private void btViewHistory_Click(object sender, EventArgs e)
        {
            // The using block disposes the overview form once the modal ShowDialog, owned by this
            // control, returns.
            Cursor.Current = Cursors.WaitCursor;

            using (BonitaetUebersichtForm bonitaetUebersichtForm = new BonitaetUebersichtForm(this.Reference))
            {
                bonitaetUebersichtForm.ShowDialog(this);
            }
        }
        #endregion

        public void FillComboBox()
        {
            // The previous flag is saved and later restored, rather than reset to false. Assigning
            // a DataSource can raise SelectedIndexChanged, and this keeps both this fill and any
            // enclosing fill from being counted as an edit.
            bool tempFlag = this._isFillingForm;
            _isFillingForm = true;
            try
            {
                // Each combo binds with ValueMember "ID" and DisplayMember "Value", set in the
                // designer, so the items for every DropDownsGroup must expose both properties.
                this.cbAmpelauskunft.DataSource = DropDownsRepository.Current.GetDropDowns(DropDownsGroup.Bonitaet_Ampelauskunft);
                this.cbKurzauskunft.DataSource = DropDownsRepository.Current.GetDropDowns(DropDownsGroup.Bonitaet_Kurzauskunft);
                this.cbPrivatauskunft.DataSource = DropDownsRepository.Current.GetDropDowns(DropDownsGroup.Bonitaet_Privatauskunft);
                this.cbBoniCheck.DataSource = DropDownsRepository.Current.GetDropDowns(DropDownsGroup.Bonitaet_BoniCheck);
                this.cbRequestType.DataSource = DropDownsRepository.Current.GetDropDowns(DropDownsGroup.Bonitaet_Kreditanfrage);
                this.cbZahlungsziel.DataSource = DropDownsRepository.Current.GetDropDowns(DropDownsGroup.Bonitaet_Zahlungsziel);
                this.cbAbschlagfaelligkeit.DataSource = DropDownsRepository.Current.GetDropDowns(DropDownsGroup.Bonitaet_Abschlagsfaelligkeit);
                this.cbFMKennzeichen.DataSource = DropDownsRepository.Current.GetDropDowns(DropDownsGroup.Bonitaet_FD);
            }
            finally
            {
                _isFillingForm = tempFlag;
            }
        }

        /// <summary>
        /// Schreibt das Bonitätsobjekt wenn HasChanged true und das Control nicht ReadOnly ist in die Datenbank
        /// </summary>
        public void WriteData()
        {
            // Testen, ob Userdaten verändert wurden
            if (this.HasChanged && !this.ReadOnly)
            {
                // Prüfe ob eine neues Bonitätsdatum angelegt wurde
                if (this.BonitaetDaten == null)
                {
                    // Creation date and user are stamped only when the record is first created.
                    // Later saves of the same instance keep them and update only DateChanged and
                    // UserChanged.
                    this.BonitaetDaten = new BonitaetDaten()
                    {
                        DateCreated = DateTime.Now,
                        UserCreated = Kernel.Instance.CurrentUser.GetIDUser()
                    };
                }

                // reference must be set before a save, because RefID and Reftype are copied from
                // it every time.
                this.BonitaetDaten.RefID = this.reference.RefId;
                this.BonitaetDaten.Reftype = (int)this.reference.RefType;

                this.BonitaetDaten.Ampelauskunft = this.cbAmpelauskunft.GetSelectedValue<int>();
                this.BonitaetDaten.Kurzauskunft = this.cbKurzauskunft.GetSelectedValue<int>();

                this.BonitaetDaten.Wirtschaftsauskunft = this.tbName2.Text.ToNInt();

                this.BonitaetDaten.Privatauskunft = this.cbPrivatauskunft.GetSelectedValue<int>();

                this.BonitaetDaten.Crefonummer = this.tbCrefoNummer.Text;
                this.BonitaetDaten.BoniCheck = this.cbBoniCheck.GetSelectedValue<int>();
                this.BonitaetDaten.Kreditanfrage = this.cbRequestType.GetSelectedValue<int>();

                this.BonitaetDaten.Deckungssumme = this.tbDeckungssumme.Text.ToNDecimal();

                this.BonitaetDaten.EHID = this.txEHID.Text.ToLong();

                this.BonitaetDaten.Zahlungsziel = this.cbZahlungsziel.GetSelectedValue<int>();

                this.BonitaetDaten.FMKennzeichen = cbFMKennzeichen.GetSelectedValue<int>();

                BonitaetDaten.Abschlagsfaelligkeit = cbAbschlagfaelligkeit.GetSelectedValue<int>();
                BonitaetDaten.Bearbeitungspauschale = cbBearbeitungspauschale.Checked;
                BonitaetDaten.ServiceAbschlag = cbServiceAbschlag.Checked;
                BonitaetDaten.SecurityAbschlag = cbSecurityAbschlag.Checked;

                this.BonitaetDaten.DateChanged = DateTime.Now;
                this.BonitaetDaten.UserChanged = Kernel.Instance.CurrentUser.GetIDUser();

                // The BonitaetDaten field is kept after Write, so the next WriteData reuses this
                // instance instead of building a new record.
                BonitaetRepository.Current.Write(this.BonitaetDaten);

                // jetzt ist das Label zu sehen.
                labelError.Visible = true;

                // The flag is cleared only after Write returns, so if Write throws, the edits stay
                // flagged.
                SetChanged(false);
            }
        }

        // lese die Eröffnungsdaten aus der Datenbank
        public void ReadData(long idFirma)
        {
            // Every field assignment below runs while _isFillingForm is true, so none of the
            // resulting change events marks the control as changed.
            bool tempFlag = this._isFillingForm;
            this._isFillingForm = true;
            try
            {
                // reference must be set here. The record is looked up by RefId and RefType, and a
                // null result is treated as "no record yet".
                this.BonitaetDaten = BonitaetRepository.Current.Read((long)this.reference.RefId, (int)this.reference.RefType);

                // The workflow, built from the reference, idFirma and the current user, decides
                // only whether the Abschlagsfälligkeit combo is enabled. ReadOnly toggles only the
                // containers, so this setting is separate from it.
                var work = new BonitaetsdatenWorkflow(reference.RefType, reference.RefId, idFirma, Kernel.Instance.CurrentUser.GetIDUser(), null);
                this.cbAbschlagfaelligkeit.Enabled = work.AbschlagfaelligkeitEditierenErlaubt();

                if (this.BonitaetDaten == null)
                {
                    this.HasData = false;

                    // With no record, every combo is set to value 0 and every text box and audit
                    // label is cleared, so HasData = false always comes with an empty form.
                    this.cbAmpelauskunft.SelectedValue = 0;
                    this.cbKurzauskunft.SelectedValue = 0;
                    this.cbPrivatauskunft.SelectedValue = 0;
                    this.tbName2.Text = "";
                    this.tbCrefoNummer.Text = "";
                    this.cbBoniCheck.SelectedValue = 0;
                    this.cbRequestType.SelectedValue = 0;
                    this.tbDeckungssumme.Text = "";
                    this.txEHID.Text = "";
                    this.cbZahlungsziel.SelectedValue = 0;
                    this.cbAbschlagfaelligkeit.SelectedValue = 0;
                    this.cbFMKennzeichen.SelectedValue = 0;
                    this.cbBearbeitungspauschale.Checked = false;
                    this.cbSecurityAbschlag.Checked = false;
                    this.cbServiceAbschlag.Checked = false;
                    lbUserAnlage.Text = "";
                    lbZeitpunktErstellung.Text = "";
                    lbUserÄnderung.Text = "";
                    lbZeitpunktÄnderung.Text = "";
                }
                else
                {
                    this.HasData = true;
                    this.cbAmpelauskunft.SelectedValue = this.BonitaetDaten.Ampelauskunft ?? 0;
                    this.cbKurzauskunft.SelectedValue = this.BonitaetDaten.Kurzauskunft ?? 0;

                    this.cbPrivatauskunft.SelectedValue = this.BonitaetDaten.Privatauskunft ?? 0;
                    this.tbName2.Text = this.BonitaetDaten.Wirtschaftsauskunft.ToStringNullableAware();
                    this.tbCrefoNummer.Text = this.BonitaetDaten.Crefonummer.ToStringNullableAware();

                    this.cbBoniCheck.SelectedValue = this.BonitaetDaten.BoniCheck ?? 0;
                    this.cbRequestType.SelectedValue = this.BonitaetDaten.Kreditanfrage ?? 0;

                    this.tbDeckungssumme.Text = this.BonitaetDaten.Deckungssumme.ToStringNullableAware();
                    // This matches the no-record case, where the EHID box is also empty.
                    this.txEHID.Text = this.BonitaetDaten.EHID == 0 ? "" : this.BonitaetDaten.EHID.ToStringNullableAware();

                    this.cbZahlungsziel.SelectedValue = this.BonitaetDaten.Zahlungsziel ?? 0;

                    this.cbFMKennzeichen.SelectedValue = BonitaetDaten.FMKennzeichen;
                    this.cbAbschlagfaelligkeit.SelectedValue = BonitaetDaten.Abschlagsfaelligkeit ?? 0;
                    this.cbBearbeitungspauschale.Checked = BonitaetDaten.Bearbeitungspauschale;
                    this.cbSecurityAbschlag.Checked = BonitaetDaten.SecurityAbschlag;
                    this.cbServiceAbschlag.Checked = BonitaetDaten.ServiceAbschlag;

                    // UserCreated is converted with ToLong and looked up, and the creator's UserID
                    // is shown.
                    var userCreator = UserRepository.Current.GetUser(BonitaetDaten.UserCreated.ToLong());
                    lbUserAnlage.Text = userCreator.UserID;
                    lbZeitpunktErstellung.Text = BonitaetDaten.DateCreated.ToString();

                    // A null UserChanged clears the user label. DateChanged is shown through
                    // ToString in both branches.
                    if (BonitaetDaten.UserChanged == null)
                    {
                        lbUserÄnderung.Text = "";
                    }
                    else
                    {
                        var userChanged = UserRepository.Current.GetUser(BonitaetDaten.UserChanged.ToLong());
                        lbUserÄnderung.Text = userChanged.UserID;
                    }

                    lbZeitpunktÄnderung.Text = BonitaetDaten.DateChanged.ToString();
                }
            }
            finally
            {
                _isFillingForm = tempFlag;
            }
            // This runs after the flag is restored, so a top-level ReadData leaves HasChanged
            // false. If ReadData runs inside another fill, this call does nothing and the earlier
            // flag stays.
            SetChanged(false);
           
        }


        #region Private Functions

        /// <summary>
        /// Hilfsfunktion, die sicherstellt, dass nur Zahlen eingegeben werden
        /// </summary>
        private static void checkedNumerics(Object sender, KeyPressEventArgs e)
        {
            // For example, "7" passes, "," and "-" are rejected, backspace (char 8) passes so
            // deleting still works, and any other key such as a letter or "." is swallowed.
            // Char.IsNumber also accepts non-ASCII number characters.
            if (Char.IsNumber(e.KeyChar))
            {
                e.Handled = false;
            }
            else if (e.KeyChar == ',' || e.KeyChar == '-')
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = !(e.KeyChar == (Char)8);
            }
        }

        // setze die "readonly" Felder des Controls 
        private void SetReadonly()
        {
            // Only direct children are changed: the history button and the four group boxes.
            // Fields inside a group follow their disabled container, and the history button is
            // also disabled when ReadOnly is true.
            foreach (Control c in this.Controls)
            {
                c.Enabled = !this.ReadOnly;
            }

        }

        // setzt das Änderungskennzeichen, außer während die Form befüllt wird
        private void SetChanged(bool value)
        {
            // While a fill is running, even SetChanged(false) is ignored, so a caller inside a
            // fill cannot reset the flag.
            if (this._isFillingForm) return;
            this.HasChanged = value;
        }

        // handelt die Änderungen an Feldern
        private void DataPropertiChanged(object sender, EventArgs e)
        {
            // This is the shared handler for every editable field's change event. It only ever
            // sets HasChanged to true; clearing is left to SetChanged.
            if (!this._isFillingForm) this.HasChanged = true;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Only the components container is disposed above. The child controls are disposed by
            // the base Control.Dispose.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbPlausis = new System.Windows.Forms.GroupBox();
            this.tbName2 = new lanneno.UI.Forms.Controls.LannenoTextBox();
            this.tbCrefoNummer = new lanneno.UI.Forms.Controls.LannenoTextBox();
            this.lbName2 = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.lbName1 = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.cbPrivatauskunft = new lanneno.UI.Forms.Controls.LannenoComboBox();
            this.lbReferenzID = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.cbKurzauskunft = new lanneno.UI.Forms.Controls.LannenoComboBox();
            this.lbKurzauskunft = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.cbAmpelauskunft = new lanneno.UI.Forms.Controls.LannenoComboBox();
            this.lbAmpelauskunft = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.gbDecisionSet = new System.Windows.Forms.GroupBox();
            this.txEHID = new lanneno.UI.Forms.Controls.LannenoTextBox();
            this.tbDeckungssumme = new lanneno.UI.Forms.Controls.LannenoTextBox();
            this.lbDeckungssumme = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.lbZahlungsziel = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.lbEHID = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.cbRequestType = new lanneno.UI.Forms.Controls.LannenoComboBox();
            this.lbAnfrage = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.cbBoniCheck = new lanneno.UI.Forms.Controls.LannenoComboBox();
            this.gbZahlung = new System.Windows.Forms.GroupBox();
            this.lbFMKennzeichen = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.cbFMKennzeichen = new lanneno.UI.Forms.Controls.LannenoComboBox();
            this.cbSecurityAbschlag = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.cbServiceAbschlag = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.cbBearbeitungspauschale = new lanneno.UI.Forms.Controls.LannenoCheckBox();
            this.lbBearbeitungspauschale = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.lbAbschlagsfaelligkeit = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.cbZahlungsziel = new lanneno.UI.Forms.Controls.LannenoComboBox();
            this.cbAbschlagfaelligkeit = new lanneno.UI.Forms.Controls.LannenoComboBox();
            this.lbUserAnlage = new System.Windows.Forms.Label();
            this.lbUserÄnderung = new System.Windows.Forms.Label();
            this.lbZeitpunktErstellung = new System.Windows.Forms.Label();
            this.lbZeitpunktÄnderung = new System.Windows.Forms.Label();
            this.lbZeileErstellen = new System.Windows.Forms.Label();
            this.lbZeileÄndern = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.gbHistory = new System.Windows.Forms.GroupBox();
            this.labelError = new lanneno.UI.Forms.Controls.LannenoLabel();
            this.btViewHistory = new lanneno.UI.Forms.Controls.LannenoButton();
            this.gbPlausis.SuspendLayout();
            this.gbDecisionSet.SuspendLayout();
            this.gbZahlung.SuspendLayout();
            this.gbHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbPlausis
            // 
            this.gbPlausis.BackColor = System.Drawing.SystemColors.Control;
            this.gbPlausis.Controls.Add(this.tbName2);
            this.gbPlausis.Controls.Add(this.tbCrefoNummer);
            this.gbPlausis.Controls.Add(this.lbName2);
            this.gbPlausis.Controls.Add(this.lbName1);
            this.gbPlausis.Controls.Add(this.cbPrivatauskunft);
            this.gbPlausis.Controls.Add(this.lbReferenzID);
            this.gbPlausis.Controls.Add(this.lbKurzauskunft);
            this.gbPlausis.Controls.Add(this.cbKurzauskunft);
            this.gbPlausis.Controls.Add(this.lbAmpelauskunft);
            this.gbPlausis.Controls.Add(this.cbAmpelauskunft);
            this.gbPlausis.Location = new System.Drawing.Point(10, 14);
            this.gbPlausis.Name = "gbPlausis";
            this.gbPlausis.Size = new System.Drawing.Size(325, 182);
            this.gbPlausis.TabIndex = 0;
            this.gbPlausis.TabStop = false;
            this.gbPlausis.Text = "  Plausis ";
            // 
            // tbName2
            // 
            this.tbName2.BackColor = System.Drawing.SystemColors.Window;
            this.tbName2.EvaluationType = System.TypeCode.Empty;
            this.tbName2.ExtendedTextBoxFormSize = new System.Drawing.Size(400, 250);
            this.tbName2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbName2.Location = new System.Drawing.Point(134, 79);
            this.tbName2.MaxLength = 3;
            this.tbName2.Name = "tbName2";
            this.tbName2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbName2.Size = new System.Drawing.Size(180, 20);
            this.tbName2.TabIndex = 12;
            this.tbName2.ToolTipText = "";
            this.tbName2.WordWrap = false;
            this.tbName2.TextChanged += new System.EventHandler(this.DataPropertiChanged);
            this.tbName2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbWirtschaftsauskunft_KeyPress);
            this.tbName2.Leave += new System.EventHandler(this.tbWirtschaftsauskunft_Leave);
            // 
            // tbCrefoNummer
            // 
            this.tbCrefoNummer.BackColor = System.Drawing.SystemColors.Window;
            this.tbCrefoNummer.EvaluationType = System.TypeCode.Empty;
            this.tbCrefoNummer.ExtendedTextBoxFormSize = new System.Drawing.Size(400, 250);
            this.tbCrefoNummer.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbCrefoNummer.Location = new System.Drawing.Point(134, 133);
            this.tbCrefoNummer.MaxLength = 20;
            this.tbCrefoNummer.Name = "tbCrefoNummer";
            this.tbCrefoNummer.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbCrefoNummer.Size = new System.Drawing.Size(180, 20);
            this.tbCrefoNummer.TabIndex = 11;
            this.tbCrefoNummer.ToolTipText = "";
            this.tbCrefoNummer.WordWrap = false;
            this.tbCrefoNummer.TextChanged += new System.EventHandler(this.DataPropertiChanged);
            this.tbCrefoNummer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCrefoNummer_KeyPress);
            // 
            // lbName2
            // 
            this.lbName2.AutoSize = true;
            this.lbName2.Location = new System.Drawing.Point(9, 136);
            this.lbName2.Name = "lbName2";
            this.lbName2.Size = new System.Drawing.Size(86, 14);
            this.lbName2.TabIndex = 9;
            this.lbName2.Text = "Crefo-Nr. :";
            // 
            // lbName1
            // 
            this.lbName1.AutoSize = true;
            this.lbName1.Location = new System.Drawing.Point(9, 108);
            this.lbName1.Name = "lbName1";
            this.lbName1.Size = new System.Drawing.Size(87, 14);
            this.lbName1.TabIndex = 7;
            this.lbName1.Text = "Privatauskunft:";
            // 
            // cbPrivatauskunft
            // 
            this.cbPrivatauskunft.AllowMouseWheel = false;
            this.cbPrivatauskunft.BackColor = System.Drawing.SystemColors.Window;
            this.cbPrivatauskunft.DisplayMember = "Value";
            this.cbPrivatauskunft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrivatauskunft.Filter = null;
            this.cbPrivatauskunft.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbPrivatauskunft.FormattingEnabled = true;
            this.cbPrivatauskunft.IntegralHeight = false;
            this.cbPrivatauskunft.Location = new System.Drawing.Point(134, 105);
            this.cbPrivatauskunft.Name = "cbPrivatauskunft";
            this.cbPrivatauskunft.Size = new System.Drawing.Size(180, 22);
            this.cbPrivatauskunft.TabIndex = 6;
            this.cbPrivatauskunft.ToolTipText = "";
            this.cbPrivatauskunft.ValueMember = "ID";
            this.cbPrivatauskunft.SelectedIndexChanged += new System.EventHandler(this.DataPropertiChanged);
            // 
            // lbReferenzID
            // 
            this.lbReferenzID.AutoSize = true;
            this.lbReferenzID.Location = new System.Drawing.Point(9, 82);
            this.lbReferenzID.Name = "lbReferenzID";
            this.lbReferenzID.Size = new System.Drawing.Size(119, 14);
            this.lbReferenzID.TabIndex = 5;
            this.lbReferenzID.Text = "Wirtschaftsauskunft:";
            // 
            // cbKurzauskunft
            // 
            this.cbKurzauskunft.AllowMouseWheel = false;
            this.cbKurzauskunft.BackColor = System.Drawing.SystemColors.Window;
            this.cbKurzauskunft.DisplayMember = "Value";
            this.cbKurzauskunft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKurzauskunft.Filter = null;
            this.cbKurzauskunft.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbKurzauskunft.FormattingEnabled = true;
            this.cbKurzauskunft.IntegralHeight = false;
            this.cbKurzauskunft.Location = new System.Drawing.Point(134, 51);
            this.cbKurzauskunft.Name = "cbKurzauskunft";
            this.cbKurzauskunft.Size = new System.Drawing.Size(180, 22);
            this.cbKurzauskunft.TabIndex = 2;
            this.cbKurzauskunft.ToolTipText = "";
            this.cbKurzauskunft.ValueMember = "ID";
            this.cbKurzauskunft.SelectedIndexChanged += new System.EventHandler(this.DataPropertiChanged);
            // 
            // lbKurzauskunft
            // 
            this.lbKurzauskunft.AutoSize = true;
            this.lbKurzauskunft.Location = new System.Drawing.Point(8, 54);
            this.lbKurzauskunft.Name = "lbKurzauskunft";
            this.lbKurzauskunft.Size = new System.Drawing.Size(81, 14);
            this.lbKurzauskunft.TabIndex = 3;
            this.lbKurzauskunft.Text = "Kurzauskunft:";
            // 
            // cbAmpelauskunft
            // 
            this.cbAmpelauskunft.AllowMouseWheel = false;
            this.cbAmpelauskunft.BackColor = System.Drawing.SystemColors.Window;
            this.cbAmpelauskunft.DisplayMember = "Value";
            this.cbAmpelauskunft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAmpelauskunft.Filter = null;
            this.cbAmpelauskunft.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbAmpelauskunft.FormattingEnabled = true;
            this.cbAmpelauskunft.IntegralHeight = false;
            this.cbAmpelauskunft.Location = new System.Drawing.Point(134, 23);
            this.cbAmpelauskunft.Name = "cbAmpelauskunft";
            this.cbAmpelauskunft.Size = new System.Drawing.Size(180, 22);
            this.cbAmpelauskunft.TabIndex = 0;
            this.cbAmpelauskunft.ToolTipText = "";
            this.cbAmpelauskunft.ValueMember = "ID";
            this.cbAmpelauskunft.SelectedIndexChanged += new System.EventHandler(this.DataPropertiChanged);
            // 
            // lbAmpelauskunft
            // 
            this.lbAmpelauskunft.AutoSize = true;
            this.lbAmpelauskunft.Location = new System.Drawing.Point(9, 27);
            this.lbAmpelauskunft.Name = "lbAmpelauskunft";
            this.lbAmpelauskunft.Size = new System.Drawing.Size(92, 14);
            this.lbAmpelauskunft.TabIndex = 1;
            this.lbAmpelauskunft.Text = "Ampelauskunft:";
            // 
            // gbDecisionSet
            // 
            this.gbDecisionSet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDecisionSet.BackColor = System.Drawing.SystemColors.Control;
            this.gbDecisionSet.Controls.Add(this.txEHID);
            this.gbDecisionSet.Controls.Add(this.tbDeckungssumme);
            this.gbDecisionSet.Controls.Add(this.lbDeckungssumme);
            this.gbDecisionSet.Controls.Add(this.lbZahlungsziel);
            this.gbDecisionSet.Controls.Add(this.lbEHID);
            this.gbDecisionSet.Controls.Add(this.cbRequestType);
            this.gbDecisionSet.Controls.Add(this.lbAnfrage);
            this.gbDecisionSet.Controls.Add(this.cbBoniCheck);
            this.gbDecisionSet.Location = new System.Drawing.Point(342, 14);
            this.gbDecisionSet.Name = "gbDecisionSet";
            this.gbDecisionSet.Size = new System.Drawing.Size(312, 182);
            this.gbDecisionSet.TabIndex = 12;
            this.gbDecisionSet.TabStop = false;
            this.gbDecisionSet.Text = "  Entscheid ";
            // 
            // txEHID
            // 
            this.txEHID.BackColor = System.Drawing.SystemColors.Window;
            this.txEHID.EvaluationType = System.TypeCode.Empty;
            this.txEHID.ExtendedTextBoxFormSize = new System.Drawing.Size(400, 250);
            this.txEHID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txEHID.Location = new System.Drawing.Point(138, 105);
            this.txEHID.MaxLength = 10;
            this.txEHID.Name = "txEHID";
            this.txEHID.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txEHID.Size = new System.Drawing.Size(160, 20);
            this.txEHID.TabIndex = 11;
            this.txEHID.ToolTipText = "";
            this.txEHID.WordWrap = false;
            this.txEHID.TextChanged += new System.EventHandler(this.DataPropertiChanged);
            this.txEHID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbEHID_KeyPress);
            // 
            // tbDeckungssumme
            // 
            this.tbDeckungssumme.BackColor = System.Drawing.SystemColors.Window;
            this.tbDeckungssumme.EvaluationType = System.TypeCode.Empty;
            this.tbDeckungssumme.ExtendedTextBoxFormSize = new System.Drawing.Size(400, 250);
            this.tbDeckungssumme.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbDeckungssumme.Location = new System.Drawing.Point(138, 79);
            this.tbDeckungssumme.MaxLength = 8;
            this.tbDeckungssumme.Name = "tbDeckungssumme";
            this.tbDeckungssumme.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.tbDeckungssumme.Size = new System.Drawing.Size(160, 20);
            this.tbDeckungssumme.TabIndex = 10;
            this.tbDeckungssumme.ToolTipText = "";
            this.tbDeckungssumme.TextChanged += new System.EventHandler(this.DataPropertiChanged);
            this.tbDeckungssumme.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbDeckungssumme_KeyPress);
            // 
            // lbDeckungssumme
            // 
            this.lbDeckungssumme.AutoSize = true;
            this.lbDeckungssumme.Location = new System.Drawing.Point(9, 108);
            this.lbDeckungssumme.Name = "lbDeckungssumme";
            this.lbDeckungssumme.Size = new System.Drawing.Size(34, 14);
            this.lbDeckungssumme.TabIndex = 9;
            this.lbDeckungssumme.Text = "Deckungssumme:";
            // 
            // lbZahlungsziel
            // 
            this.lbZahlungsziel.AutoSize = true;
            this.lbZahlungsziel.Location = new System.Drawing.Point(9, 82);
            this.lbZahlungsziel.Name = "lbZahlungsziel";
            this.lbZahlungsziel.Size = new System.Drawing.Size(105, 14);
            this.lbZahlungsziel.TabIndex = 5;
            this.lbZahlungsziel.Text = "Suchbegründung:";
            // 
            // lbEHID
            // 
            this.lbEHID.AutoSize = true;
            this.lbEHID.Location = new System.Drawing.Point(9, 54);
            this.lbEHID.Name = "lbEHID";
            this.lbEHID.Size = new System.Drawing.Size(82, 14);
            this.lbEHID.TabIndex = 3;
            this.lbEHID.Text = "EHID:";
            // 
            // cbRequestType
            // 
            this.cbRequestType.AllowMouseWheel = false;
            this.cbRequestType.BackColor = System.Drawing.SystemColors.Window;
            this.cbRequestType.DisplayMember = "Value";
            this.cbRequestType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRequestType.Filter = null;
            this.cbRequestType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbRequestType.FormattingEnabled = true;
            this.cbRequestType.IntegralHeight = false;
            this.cbRequestType.Location = new System.Drawing.Point(138, 51);
            this.cbRequestType.Name = "cbRequestType";
            this.cbRequestType.Size = new System.Drawing.Size(160, 22);
            this.cbRequestType.TabIndex = 2;
            this.cbRequestType.ToolTipText = "";
            this.cbRequestType.ValueMember = "ID";
            this.cbRequestType.SelectedIndexChanged += new System.EventHandler(this.DataPropertiChanged);
            // 
            // lbAnfrage
            // 
            this.lbAnfrage.AutoSize = true;
            this.lbAnfrage.Location = new System.Drawing.Point(9, 27);
            this.lbAnfrage.Name = "lbAnfrage";
            this.lbAnfrage.Size = new System.Drawing.Size(70, 14);
            this.lbAnfrage.TabIndex = 1;
            this.lbAnfrage.Text = "Kreditanfrage:";
            // 
            // cbBoniCheck
            // 
            this.cbBoniCheck.AllowMouseWheel = false;
            this.cbBoniCheck.BackColor = System.Drawing.SystemColors.Window;
            this.cbBoniCheck.DisplayMember = "Value";
            this.cbBoniCheck.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBoniCheck.Filter = null;
            this.cbBoniCheck.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbBoniCheck.FormattingEnabled = true;
            this.cbBoniCheck.IntegralHeight = false;
            this.cbBoniCheck.Location = new System.Drawing.Point(138, 23);
            this.cbBoniCheck.Name = "cbBoniCheck";
            this.cbBoniCheck.Size = new System.Drawing.Size(160, 22);
            this.cbBoniCheck.TabIndex = 0;
            this.cbBoniCheck.ToolTipText = "";
            this.cbBoniCheck.ValueMember = "ID";
            this.cbBoniCheck.SelectedIndexChanged += new System.EventHandler(this.DataPropertiChanged);
            // 
            // gbZahlung
            // 
            this.gbZahlung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbZahlung.BackColor = System.Drawing.Color.Transparent;
            this.gbZahlung.Controls.Add(this.lbFMKennzeichen);
            this.gbZahlung.Controls.Add(this.cbFMKennzeichen);
            this.gbZahlung.Controls.Add(this.cbSecurityAbschlag);
            this.gbZahlung.Controls.Add(this.cbServiceAbschlag);
            this.gbZahlung.Controls.Add(this.cbBearbeitungspauschale);
            this.gbZahlung.Controls.Add(this.lbBearbeitungspauschale);
            this.gbZahlung.Controls.Add(this.cbAbschlagfaelligkeit);
            this.gbZahlung.Controls.Add(this.lbAbschlagsfaelligkeit);
            this.gbZahlung.Controls.Add(this.cbZahlungsziel);
            this.gbZahlung.Location = new System.Drawing.Point(9, 202);
            this.gbZahlung.Name = "gbZahlung";
            this.gbZahlung.Size = new System.Drawing.Size(645, 181);
            this.gbZahlung.TabIndex = 12;
            this.gbZahlung.TabStop = false;
            this.gbZahlung.Text = "Zahlung:";
            // 
            // cbFMKennzeichen
            // 
            this.cbFMKennzeichen.AllowMouseWheel = false;
            this.cbFMKennzeichen.BackColor = System.Drawing.SystemColors.Window;
            this.cbFMKennzeichen.DisplayMember = "Value";
            this.cbFMKennzeichen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFMKennzeichen.Filter = null;
            this.cbFMKennzeichen.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbFMKennzeichen.FormattingEnabled = true;
            this.cbFMKennzeichen.IntegralHeight = false;
            this.cbFMKennzeichen.Location = new System.Drawing.Point(471, 24);
            this.cbFMKennzeichen.Name = "cbFMKennzeichen";
            this.cbFMKennzeichen.Size = new System.Drawing.Size(160, 22);
            this.cbFMKennzeichen.TabIndex = 7;
            this.cbFMKennzeichen.ToolTipText = "";
            this.cbFMKennzeichen.ValueMember = "ID";
            this.cbFMKennzeichen.SelectedIndexChanged += new System.EventHandler(this.DataPropertiChanged);
            // 
            // lbFMKennzeichen
            // 
            this.lbFMKennzeichen.AutoSize = true;
            this.lbFMKennzeichen.Location = new System.Drawing.Point(330, 27);
            this.lbFMKennzeichen.Name = "lbFMKennzeichen";
            this.lbFMKennzeichen.Size = new System.Drawing.Size(97, 14);
            this.lbFMKennzeichen.TabIndex = 8;
            this.lbFMKennzeichen.Text = "Feldm. Kennzeichen:";
            this.lbFMKennzeichen.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // cbSecurityAbschlag
            // 
            this.cbSecurityAbschlag.AutoSize = true;
            this.cbSecurityAbschlag.Location = new System.Drawing.Point(12, 141);
            this.cbSecurityAbschlag.Name = "cbSecurityAbschlag";
            this.cbSecurityAbschlag.Size = new System.Drawing.Size(126, 18);
            this.cbSecurityAbschlag.TabIndex = 6;
            this.cbSecurityAbschlag.Text = "Security Abschlag";
            this.cbSecurityAbschlag.ToolTipText = "";
            this.cbSecurityAbschlag.UseVisualStyleBackColor = true;
            this.cbSecurityAbschlag.CheckedChanged += new System.EventHandler(this.DataPropertiChanged);
            // 
            // cbServiceAbschlag
            // 
            this.cbServiceAbschlag.AutoSize = true;
            this.cbServiceAbschlag.Location = new System.Drawing.Point(12, 117);
            this.cbServiceAbschlag.Name = "cbServiceAbschlag";
            this.cbServiceAbschlag.Size = new System.Drawing.Size(149, 18);
            this.cbServiceAbschlag.TabIndex = 5;
            this.cbServiceAbschlag.Text = "Servicepauschale";
            this.cbServiceAbschlag.ToolTipText = "";
            this.cbServiceAbschlag.UseVisualStyleBackColor = true;
            this.cbServiceAbschlag.CheckedChanged += new System.EventHandler(this.DataPropertiChanged);
            // 
            // cbBearbeitungspauschale
            // 
            this.cbBearbeitungspauschale.AutoSize = true;
            this.cbBearbeitungspauschale.Location = new System.Drawing.Point(13, 93);
            this.cbBearbeitungspauschale.Name = "cbBearbeitungspauschale";
            this.cbBearbeitungspauschale.Size = new System.Drawing.Size(190, 18);
            this.cbBearbeitungspauschale.TabIndex = 4;
            this.cbBearbeitungspauschale.Text = "Bearbeitungspauschale";
            this.cbBearbeitungspauschale.ToolTipText = "";
            this.cbBearbeitungspauschale.UseVisualStyleBackColor = true;
            this.cbBearbeitungspauschale.CheckedChanged += new System.EventHandler(this.DataPropertiChanged);
            // 
            // lbBearbeitungspauschale
            // 
            this.lbBearbeitungspauschale.AutoSize = true;
            this.lbBearbeitungspauschale.Location = new System.Drawing.Point(10, 55);
            this.lbBearbeitungspauschale.Name = "lbBearbeitungspauschale";
            this.lbBearbeitungspauschale.Size = new System.Drawing.Size(112, 14);
            this.lbBearbeitungspauschale.TabIndex = 3;
            this.lbBearbeitungspauschale.Text = "Songstige Abschläge:";
            // 
            // lbAbschlagsfaelligkeit
            // 
            this.lbAbschlagsfaelligkeit.AutoSize = true;
            this.lbAbschlagsfaelligkeit.Location = new System.Drawing.Point(9, 27);
            this.lbAbschlagsfaelligkeit.Name = "lbAbschlagsfaelligkeit";
            this.lbAbschlagsfaelligkeit.Size = new System.Drawing.Size(77, 14);
            this.lbAbschlagsfaelligkeit.TabIndex = 1;
            this.lbAbschlagsfaelligkeit.Text = "Abschlagsfällig:";
            // 
            // cbZahlungsziel
            // 
            this.cbZahlungsziel.AllowMouseWheel = false;
            this.cbZahlungsziel.BackColor = System.Drawing.SystemColors.Window;
            this.cbZahlungsziel.DisplayMember = "Value";
            this.cbZahlungsziel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZahlungsziel.Filter = null;
            this.cbZahlungsziel.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbZahlungsziel.FormattingEnabled = true;
            this.cbZahlungsziel.IntegralHeight = false;
            this.cbZahlungsziel.Location = new System.Drawing.Point(135, 24);
            this.cbZahlungsziel.Name = "cbZahlungsziel";
            this.cbZahlungsziel.Size = new System.Drawing.Size(180, 22);
            this.cbZahlungsziel.TabIndex = 0;
            this.cbZahlungsziel.ToolTipText = "";
            this.cbZahlungsziel.ValueMember = "ID";
            this.cbZahlungsziel.SelectedIndexChanged += new System.EventHandler(this.DataPropertiChanged);
            // 
            // cbAbschlagfaelligkeit
            // 
            this.cbAbschlagfaelligkeit.AllowMouseWheel = false;
            this.cbAbschlagfaelligkeit.BackColor = System.Drawing.SystemColors.Window;
            this.cbAbschlagfaelligkeit.DisplayMember = "Value";
            this.cbAbschlagfaelligkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAbschlagfaelligkeit.Filter = null;
            this.cbAbschlagfaelligkeit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbAbschlagfaelligkeit.FormattingEnabled = true;
            this.cbAbschlagfaelligkeit.IntegralHeight = false;
            this.cbAbschlagfaelligkeit.Location = new System.Drawing.Point(135, 52);
            this.cbAbschlagfaelligkeit.Name = "cbAbschlagfaelligkeit";
            this.cbAbschlagfaelligkeit.Size = new System.Drawing.Size(180, 22);
            this.cbAbschlagfaelligkeit.TabIndex = 2;
            this.cbAbschlagfaelligkeit.ToolTipText = "";
            this.cbAbschlagfaelligkeit.ValueMember = "ID";
            this.cbAbschlagfaelligkeit.SelectedIndexChanged += new System.EventHandler(this.DataPropertiChanged);
            // 
            // lbUserAnlage
            // 
            this.lbUserAnlage.AutoSize = true;
            this.lbUserAnlage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserAnlage.Location = new System.Drawing.Point(340, 55);
            this.lbUserAnlage.Name = "lbUserAnlage";
            this.lbUserAnlage.Size = new System.Drawing.Size(84, 14);
            this.lbUserAnlage.TabIndex = 22;
            this.lbUserAnlage.Text = "Zeitpunkt:";
            // 
            // lbUserÄnderung
            // 
            this.lbUserÄnderung.AutoSize = true;
            this.lbUserÄnderung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUserÄnderung.Location = new System.Drawing.Point(342, 27);
            this.lbUserÄnderung.Name = "lbUserÄnderung";
            this.lbUserÄnderung.Size = new System.Drawing.Size(87, 14);
            this.lbUserÄnderung.TabIndex = 21;
            this.lbUserÄnderung.Text = "keine Änderung";
            // 
            // lbZeitpunktErstellung
            // 
            this.lbZeitpunktErstellung.AutoSize = true;
            this.lbZeitpunktErstellung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbZeitpunktErstellung.Location = new System.Drawing.Point(99, 55);
            this.lbZeitpunktErstellung.Name = "lbZeitpunktErstellung";
            this.lbZeitpunktErstellung.Size = new System.Drawing.Size(75, 14);
            this.lbZeitpunktErstellung.TabIndex = 20;
            this.lbZeitpunktErstellung.Text = "Zeitpunkt:";
            // 
            // lbZeitpunktÄnderung
            // 
            this.lbZeitpunktÄnderung.AutoSize = true;
            this.lbZeitpunktÄnderung.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbZeitpunktÄnderung.Location = new System.Drawing.Point(99, 27);
            this.lbZeitpunktÄnderung.Name = "lbZeitpunktÄnderung";
            this.lbZeitpunktÄnderung.Size = new System.Drawing.Size(78, 14);
            this.lbZeitpunktÄnderung.TabIndex = 19;
            this.lbZeitpunktÄnderung.Text = "keine Änderung";
            // 
            // lbZeileErstellen
            // 
            this.lbZeileErstellen.AutoSize = true;
            this.lbZeileErstellen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbZeileErstellen.Location = new System.Drawing.Point(9, 55);
            this.lbZeileErstellen.Name = "lbZeileErstellen";
            this.lbZeileErstellen.Size = new System.Drawing.Size(80, 14);
            this.lbZeileErstellen.TabIndex = 18;
            this.lbZeileErstellen.Text = "Erstellt durch:";
            // 
            // lbZeileÄndern
            // 
            this.lbZeileÄndern.AutoSize = true;
            this.lbZeileÄndern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbZeileÄndern.Location = new System.Drawing.Point(9, 27);
            this.lbZeileÄndern.Name = "lbZeileÄndern";
            this.lbZeileÄndern.Size = new System.Drawing.Size(83, 14);
            this.lbZeileÄndern.TabIndex = 17;
            this.lbZeileÄndern.Text = "Geändert durch:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(245, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 14);
            this.label1.TabIndex = 16;
            this.label1.Text = "Zeitpunkt: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(245, 27);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 14);
            this.label2.TabIndex = 15;
            this.label2.Text = "keine Änderung";
            // 
            // gbHistory
            // 
            this.gbHistory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbHistory.Controls.Add(this.labelError);
            this.gbHistory.Controls.Add(this.lbZeileÄndern);
            this.gbHistory.Controls.Add(this.lbUserAnlage);
            this.gbHistory.Controls.Add(this.label2);
            this.gbHistory.Controls.Add(this.lbUserÄnderung);
            this.gbHistory.Controls.Add(this.label1);
            this.gbHistory.Controls.Add(this.lbZeitpunktErstellung);
            this.gbHistory.Controls.Add(this.lbZeileErstellen);
            this.gbHistory.Controls.Add(this.lbZeitpunktÄnderung);
            this.gbHistory.Location = new System.Drawing.Point(9, 389);
            this.gbHistory.Name = "gbHistory";
            this.gbHistory.Size = new System.Drawing.Size(645, 81);
            this.gbHistory.TabIndex = 23;
            this.gbHistory.TabStop = false;
            // 
            // labelError
            // 
            this.labelError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelError.AutoSize = true;
            this.labelError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelError.Location = new System.Drawing.Point(499, 64);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(140, 14);
            this.labelError.TabIndex = 23;
            this.labelError.Text = "Änderungen gespeichert !";
            // 
            // btViewHistory
            // 
            this.btViewHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btViewHistory.Location = new System.Drawing.Point(517, 494);
            this.btViewHistory.Name = "btViewHistory";
            this.btViewHistory.Size = new System.Drawing.Size(137, 23);
            this.btViewHistory.TabIndex = 24;
            this.btViewHistory.Text = "Historie anzeigen";
            this.btViewHistory.ToolTipText = null;
            this.btViewHistory.UseVisualStyleBackColor = true;
            this.btViewHistory.Click += new System.EventHandler(this.btViewHistory_Click);
            // 
            // BonitaetsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btViewHistory);
            this.Controls.Add(this.gbHistory);
            this.Controls.Add(this.gbZahlung);
            this.Controls.Add(this.gbDecisionSet);
            this.Controls.Add(this.gbPlausis);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BonitaetsControl";
            this.Size = new System.Drawing.Size(657, 520);
            this.gbPlausis.ResumeLayout(false);
            this.gbPlausis.PerformLayout();
            this.gbDecisionSet.ResumeLayout(false);
            this.gbDecisionSet.PerformLayout();
            this.gbZahlung.ResumeLayout(false);
            this.gbZahlung.PerformLayout();
            this.gbHistory.ResumeLayout(false);
            this.gbHistory.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
