/*
 * A user control for viewing and editing the payment terms stored for one reference (RefId and
 * RefType): three lookup combo boxes and three check boxes inside one group box. FillComboBox
 * loads the lookup lists, ReadData fills the inputs from the repository, and WriteData saves them
 * back only when HasChanged is true and ReadOnly is false. Every input change goes through
 * Controls_ValueChanged to SetChangeFlag, which sets HasChanged and shows the red "wurde geändert"
 * label unless changeIntern is true. Reference must be set before ReadData or WriteData, because
 * both read RefId and RefType from it.
 */
using System;
using System.Collections.Generic;

namespace lanneno.UI.BonitaetCenter
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using lanneno.Data.Entities.Bonität;
    using lanneno.Data.Repositories.Bonitaet;
    using lanneno.Data.Repositories.DropDowns;
    using lanneno.Extensions;

    /// <inheritdoc />
    [Serializable]
    public partial class ZahlngsmoalitätenControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Record from the last ReadData or WriteData; WriteData reloads it through Read before
        /// overwriting fields, so an earlier ReadData result is not reused there.
        /// </summary>
        private BonitaetZahlungsmodalitaeten bonitaetZahlungsmodalitaeten;

        private readonly BonitaetDaten bonitaetDaten;

        /// <summary>
        /// Key for all repository and workflow calls; its RefType is cast to int for the
        /// repository.
        /// </summary>
        private LannenoReference _reference;

        private bool _hasChanged;

        private bool _hasData;

        /// <summary>
        /// Stored as UserCreated for new records and as UserChanged on every save, independent of
        /// the idUser passed to ReadData and WriteData.
        /// </summary>
        private int _userID;

        /// <summary>Intern verwendet um Änderungen nur über das HasChanges-Property zu erlauben.
        /// Ausnahme ist wenn comboboxen mit DataSource gefüllt werden.
        /// </summary>
        private bool changeIntern;

        public ZahlngsmoalitätenControl()
        {
            // The combo boxes stay empty until FillComboBox is called.
            this.InitializeComponent();
        }

        public int UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        /// <summary>
        /// Gets or sets reference.
        /// </summary>
        [Browsable(true)]
        public LannenoReference Reference
        {
            get { return _reference; }

            set
            {
                // A non-null value leaves the Enabled state as it is; only null re-applies
                // ReadOnly.
                _reference = value;

                //ohne Referenz die Aktivierung der Controls anhand von ReadOnly zurücksetzen
                if (_reference == null)
                {
                    // InitializeComponent adds only the group box as a direct child, so this
                    // switches all inputs at once.
                    foreach (Control c in this.Controls)
                    {
                        c.Enabled = !this.ReadOnly;
                    }
                }
            }
        }


        /// <summary>Setzt, bzw liefert die Anzeige ob es Änderungen gab</summary>
        [DefaultValue(false)]
        public bool HasChanged
        {
            get
            {
                return this._hasChanged;
            }

            private set
            {
                this._hasChanged = value;
                // The red label in the lower right corner mirrors the flag.
                this.txtHasChanges.Visible = value;
            }
        }

        /// <summary>Liefert die Anzeige ob bereits Datensätze nach Bonitätsdaten gelesen wurde.
        /// </summary>
        public bool HasData
        {
            get
            {
                return this._hasData;
            }

            private set
            {
                // Set only by ReadData: true when a record was found, false otherwise.
                this._hasData = value;
            }
        }

        /// <summary> Gets or sets a value indicating whether Kontrolle auf Editierbarkeit setzen.
        /// </summary>
        private bool _readOnly = true;

        /// <summary>Kontrolle ReadOnly kann nur über Designer oder ein Property gesetzt werden.
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        public bool ReadOnly
        {
            get
            {
                return this._readOnly;
            }
            set
            {
                this._readOnly = value;
                // Overrides any per-control Enabled state, including the workflow decision
                // ReadData applies to the Abschlagsfälligkeit combo box.
                this.SetControlsEnabledWhenNotReadOnly();
            }
        }

        /// <summary>
        /// Liefert den ausgewählten Wert der Abschlagsfälligkeit.
        /// </summary>
        [Description("Der selektierte Wert aus der Abschlagsfälligkeit-ComboBox")]
        [Category("Data")]
        public int Abschlagsfaelligkeit => this.cmbAbsclag.SelectedValue.ToInt();

        /// <summary>wenn sich der Wert einer Eingabekomponente ändert wird HasChanges=True gesetzt,
        /// aber nur, wenn man nicht selbst im Sourcecode z.B. eine Combobox neu füllt.
        /// Dafür kann changeIntern auf true sein, dann wird HasChange auch nicht auf true gesetzt.
        /// </summary>
        private void Controls_ValueChanged(object sender, EventArgs e)
        {
            // Wired to SelectedIndexChanged of the three combo boxes and CheckedChanged of the
            // three check boxes.
            this.SetChangeFlag(true);
        }

        /// <summary>
        /// Comboboxes für UserControl vorfüllen
        /// </summary> 
        public void FillComboBox()
        {
            // The previous value is restored instead of resetting to false, so a caller that
            // already suppresses change tracking keeps that suppression.
            bool tmp = this.changeIntern;
            this.changeIntern = true;
            try
            {
                // Assigning DataSource raises SelectedIndexChanged; without changeIntern the
                // control would report a change right after loading. The designer binds
                // DisplayMember "Beschreibung" and ValueMember "ID".
                this.cmbZahlungssziel.DataSource = DropDownsRepository.Current.GetDropDowns("tblZahlungsziel");
                this.cmbAbsclag.DataSource = DropDownsRepository.Current.GetDropDowns("tblAbschlagsfaelligkeit");
                this.cmbFMKennzeichen.DataSource = DropDownsRepository.Current.GetDropDowns("tblBonitaetFmKennzeichen");
            }
            finally
            {
                this.changeIntern = tmp;
            }
        }

        public void WriteData(long idFirma, long idUser)
        {
            // Schreibt nur Daten wenn bereits Änderungen stattgefunden haben
            if (this.HasChanged && !this.ReadOnly)
            {
                // Uses Read here, while ReadData uses GetDatenZahlungsmodalitaeten; when nothing
                // is found, a new record gets creation date and UserID.
                this.bonitaetZahlungsmodalitaeten = BonitaetZahlungRepository.Current.Read(this._reference.RefId, (int)this._reference.RefType);
                if (this.bonitaetZahlungsmodalitaeten == null)
                {
                    this.bonitaetZahlungsmodalitaeten = new BonitaetZahlungsmodalitaeten()
                                                        {
                                                            DateCreated = DateTime.Now,
                                                            UserCreated = this.UserID
                                                        };
                }
                this.bonitaetZahlungsmodalitaeten.RefID = this._reference.RefId;
                this.bonitaetZahlungsmodalitaeten.Reftype = (int)this._reference.RefType;
                this.bonitaetZahlungsmodalitaeten.Zahlungsziel = cmbZahlungssziel.GetSelectedValue<int>();
                this.bonitaetZahlungsmodalitaeten.FMKennzeichen = cmbFMKennzeichen.GetSelectedValue<int>();
                var wf = new BonitaetsdatenWorkflow(this._reference.RefType, this._reference.RefId, idFirma, idUser);
                // Without permission the record keeps its existing Abschlagsfälligkeit, so a value
                // picked in the combo box is not saved.
                if (wf.AbschlagfaelligkeitEditierenErlaubt())
                {
                    this.bonitaetZahlungsmodalitaeten.Abschlagsfaelligkeit = cmbAbsclag.GetSelectedValue<int>();
                }

                this.bonitaetZahlungsmodalitaeten.Bearbeitungspauschale = cbBearbeitungspauschale.Checked;
                this.bonitaetZahlungsmodalitaeten.ServiceAbschlag = cbServiceAbschlag.Checked;
                this.bonitaetZahlungsmodalitaeten.SecurityAbschlag = cbSecurityAbschlag.Checked;
                this.bonitaetZahlungsmodalitaeten.DateChanged = DateTime.Now;
                this.bonitaetZahlungsmodalitaeten.UserChanged = this.UserID;
                // Write receives both new and existing records; this control does not tell them
                // apart.
                BonitaetZahlungRepository.Current.Write(bonitaetZahlungsmodalitaeten);

                // Hides the change label after saving, unless changeIntern is set at this moment.
                this.SetChangeFlag(false);
            }
        }

        public void ReadData(long idFirma, long idUser)
        {
            bool tmp = this.changeIntern;
            this.changeIntern = true;

            try
            {
                // Nothing here can raise HasChanged, because changeIntern stays true until
                // finally.
                this.bonitaetZahlungsmodalitaeten = BonitaetZahlungRepository.Current.GetDatenZahlungsmodalitaeten(this._reference.RefId, (int)this._reference.RefType);
                var wf = new BonitaetsdatenWorkflow(this._reference.RefType, this._reference.RefId, idFirma, idUser);
                // Decided before the data check, so the combo box is enabled or disabled even when
                // no record exists.
                this.cmbAbsclag.Enabled = wf.AbschlagfaelligkeitEditierenErlaubt();
                if (this.bonitaetZahlungsmodalitaeten == null)
                {
                    this.HasData = false;

                    // Defaults without a record: ID 1 for Zahlungsziel and Abschlagsfälligkeit, ID
                    // 0 for FM Kennzeichen, all check boxes cleared.
                    this.cmbZahlungssziel.SelectedValue = 1;
                    this.cmbAbsclag.SelectedValue = 1;
                    this.cmbFMKennzeichen.SelectedValue = 0;

                    this.cbBearbeitungspauschale.Checked = false;
                    this.cbSecurityAbschlag.Checked = false;
                    this.cbServiceAbschlag.Checked = false;


                }
                else
                {
                    this.HasData = true;

                    // A null Zahlungsziel or Abschlagsfälligkeit becomes 0 through
                    // GetValueOrDefault.
                    this.cmbZahlungssziel.SelectedValue = this.bonitaetZahlungsmodalitaeten.Zahlungsziel.GetValueOrDefault();
                    this.cmbFMKennzeichen.SelectedValue = this.bonitaetZahlungsmodalitaeten.FMKennzeichen;
                    this.cmbAbsclag.SelectedValue = this.bonitaetZahlungsmodalitaeten.Abschlagsfaelligkeit.GetValueOrDefault();

                    this.cbBearbeitungspauschale.Checked = this.bonitaetZahlungsmodalitaeten.Bearbeitungspauschale;
                    this.cbSecurityAbschlag.Checked = this.bonitaetZahlungsmodalitaeten.SecurityAbschlag;
                    this.cbServiceAbschlag.Checked = this.bonitaetZahlungsmodalitaeten.ServiceAbschlag;
                }
            }
            finally
            {
                this.changeIntern = tmp;
            }

            // Runs after changeIntern is restored, so a fresh load clears HasChanged; an outer
            // caller holding changeIntern true keeps the old flag.
            this.SetChangeFlag(false);
        }

        /// <summary>Hilfsmethode für ReadOnly-Property</summary>
        private void SetControlsEnabledWhenNotReadOnly()
        {
            // Shared with the Reference setter's null case; touches only the group box, the single
            // direct child.
            foreach (Control c in this.Controls)
            {
                c.Enabled = !this.ReadOnly;
            }
        }

        /// <summary>Wird vom Child aufgerufen</summary>
        public void SetChangeFlag(bool changed)
        {
            // Suppression applies both ways: while loading, neither true nor false reaches
            // HasChanged.
            if (this.changeIntern)
            {
                return;
            }

            this.HasChanged = changed;
        }
    }
}
