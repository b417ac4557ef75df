/*
 * Edits the contract data stored for one customer location and product. It loads the stored record
 * or a new empty one, fills the dropdowns with their choices, narrows some choices for private
 * customers, shows the values, and saves them back. The Load handler runs InitializeData, then
 * ConfigureByPartner, then ShowData, and this order matters: choices must be bound and filtered
 * before values are selected. A dirty flag, set by every control's change event and muted while
 * code fills the controls, decides whether closing asks to save. The form closes with OK only
 * after a successful save.
 */
using lanneno;
using lanneno.Abnahmestellen.Fristen;
using lanneno.Data.Entities.Vertragsverwaltung;
using lanneno.Data.Repositories.Vertragsverwaltung;
using lanneno.Extensions;
using lanneno.Manager;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Verwaltung
{
    /// <summary>
    /// Formular Vertragsverwaltung
    /// </summary>
    public partial class frmVertragsverwaltung : Form
    {
        #region Felder / Eigenschaften

        /// <summary>
        /// Customer location whose record is loaded in the constructor and written into ASID on
        /// each save.
        /// </summary>
        private long _asId;
        private enumProduct _produkt;
        /// <summary>
        /// Partner ID; it chooses the private or business defaults and the private-customer
        /// filtering.
        /// </summary>
        private long _partnerId;
        /// <summary>
        /// True when there are unsaved edits; read by CancelWithQuestion and reset after a save.
        /// </summary>
        private bool _dataChanged;
        /// <summary>
        /// While true, DataChanged ignores calls, so values set by code don't count as user edits.
        /// </summary>
        private bool _suspendEvents;
        /// <summary>
        /// Record being edited. It is never null, because the constructor falls back to a new
        /// instance.
        /// </summary>
        private Vertragsverwaltung_Data _Data;

        /// <summary>
        /// An ID of 0 marks a record not yet saved. It selects the defaults in ShowData and the
        /// creation date in WriteData.
        /// </summary>
        public bool IsNewRow { get { return _Data.VertragsverwaltungDataID == 0; } }

        #endregion Felder / Eigenschaften

        #region Konstruktoren

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="idFirma">Geschäftspartner-ID</param>
        /// <param name="asId">Abnahmestellen-ID</param>
        /// <param name="produkt">Produkt</param>
        public frmVertragsverwaltung(long idFirma, long asId, enumProduct produkt)
        {
            InitializeComponent();
            _asId = asId;
            _partnerId = idFirma;
            _produkt = produkt;
            // If the repository has nothing for this location, a fresh record is used, so IsNewRow
            // is true and ShowData applies the defaults.
            this._Data = VertragsverwaltungDataRepository.Current.Get(_asId) ?? new Vertragsverwaltung_Data();
        }

        #endregion Konstruktoren

        #region Ereignisse

        private void frmVertragsverwaltung_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            InitializeData();
            ConfigureByPartner();
            ShowData();
        }

        private void frmVertragsverwaltung_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void frmVertragsverwaltung_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled only when the user chooses Cancel in the save prompt or the
            // save returns false. This also runs for Close calls from the buttons and Escape.
            e.Cancel = !CancelWithQuestion();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The form stays open if WriteData returns false. After a save the dirty flag is
            // cleared, so the FormClosing prompt does not appear.
            if (WriteData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Shared change handler for every dropdown and date picker on the form.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            DataChanged();
        }

        #endregion Ereignisse

        #region private Methoden

        private bool IsInputDataValid()
        {
            return true;
        }

        /// <summary>
        /// Returns whether the form may close. Without unsaved edits it returns true at once.
        /// Otherwise Yes saves and allows closing only if the save returned true, No discards, and
        /// Cancel keeps the form open. Any other dialog result throws.
        /// </summary>
        private bool CancelWithQuestion()
        {
            if (_dataChanged)
            {
                var result = MessageBoxLanneno.ShowQuestionMessage(HiddenStrings.HiddenText.Get(-1423649541 ^ -1423813463), MessageBoxButtons.YesNoCancel);
                switch (result)
                {
                    case DialogResult.Yes:
                        return WriteData();

                    case DialogResult.No:
                        return true;

                    case DialogResult.Cancel:
                        return false;
                    default: throw new lanneno.Exceptions.UnhandledEnumValueException(result);
                }
            }
            return true;
        }

        /// <summary>
        /// Copies every control into the record, keys it to the location and product, and saves it.
        /// The Sonderkündigungsrecht value is converted to a byte, the others to nullable ints. The
        /// creation date is set only for a record not yet saved.
        /// </summary>
        private bool WriteData()
        {
            if (!IsInputDataValid())
            {
                return false;
            }
            _Data.ASID = _asId;
            _Data.ProduktID = (int)_produkt;
            _Data.IDVersiondesSLV = ddlVersiondesSLV.SelectedValue.ToIntNullableAware();
            _Data.IDVersionELV = ddlVersionELV.SelectedValue.ToIntNullableAware();
            _Data.IDMSBMDL = ddlMSBMDL.SelectedValue.ToIntNullableAware();
            _Data.IDSondervereinbarung = ddlSondervereinbarung.SelectedValue.ToIntNullableAware();
            _Data.Laufzeit = ddlLaufzeit.SelectedValue.ToIntNullableAware();
            _Data.Vertragsdauer = dtpVertragsdauer.NullableValue;
            _Data.Kuendigungsfrist = ddlKuendigungsfrist.SelectedValue.ToIntNullableAware();
            _Data.Kuendigungsmoeglichkeit = dtpKuendigungsmoeglichkeit.NullableValue;
            _Data.Vertragsverlaengerung = ddlVertragsverlaengerung.SelectedValue.ToIntNullableAware();
            _Data.SonderkuendigungsrechtID = ddlSonderkuendigungsrecht.SelectedValue.ToByteNullableAware();
            if (IsNewRow)
            {
                _Data.Erstelldatum = DateTime.Now;
            }
            lanneno.SQL.SqlAccessor.Save(_Data);
            // Clears the dirty flag so a following close does not ask again.
            DataChanged(false);
            return true;
        }

        /// <summary>
        /// Moves the record into the controls with change tracking muted. For a new record it then
        /// overrides the values with defaults. The previous suspend state is restored in finally,
        /// so an exception cannot leave tracking off.
        /// </summary>
        private void ShowData()
        {
            var temp = _suspendEvents;
            _suspendEvents = true;
            try
            {
                this.ddlVersiondesSLV.SelectedValue = _Data.IDVersiondesSLV;
                this.ddlVersionELV.SelectedValue = _Data.IDVersionELV;
                this.ddlMSBMDL.SelectedValue = _Data.IDMSBMDL;
                this.ddlSondervereinbarung.SelectedValue = _Data.IDSondervereinbarung;
                this.ddlLaufzeit.SelectedValue = _Data.Laufzeit;
                this.dtpVertragsdauer.NullableValue = _Data.Vertragsdauer;
                this.ddlKuendigungsfrist.SelectedValue = _Data.Kuendigungsfrist;
                this.dtpKuendigungsmoeglichkeit.NullableValue = _Data.Kuendigungsmoeglichkeit;
                this.ddlVertragsverlaengerung.SelectedValue = _Data.Vertragsverlaengerung;
                this.ddlSonderkuendigungsrecht.SelectedValue = _Data.SonderkuendigungsrechtID;

                // Example: a private customer gets notice 30, term 730 and extension 30, all
                // inside the lists ConfigureByPartner allows. A business customer gets 180, 1095
                // and 365.
                if (IsNewRow)
                {
                    SetDropDownListSelectedValue(3, ddlVersiondesSLV, true);
                    SetDropDownListSelectedValue(3, ddlVersionELV, true);
                    SetDropDownListSelectedValue(1, ddlMSBMDL, true);

                    if (Verwaltung.Controller.Classes.clsFunctions.IstPrivateKunde(_partnerId.ToString()))
                    {
                        SetDropDownListSelectedValue(30, ddlKuendigungsfrist, true);
                        SetDropDownListSelectedValue(730, ddlLaufzeit, true);
                        SetDropDownListSelectedValue(30, ddlVertragsverlaengerung, true);
                    }
                    else
                    {
                        SetDropDownListSelectedValue(180, ddlKuendigungsfrist, true);
                        SetDropDownListSelectedValue(1095, ddlLaufzeit, true);
                        SetDropDownListSelectedValue(365, ddlVertragsverlaengerung, true);
                    }
                    SetDropDownListSelectedValue(0, ddlSondervereinbarung, true);
                    // Passed as a byte, matching the byte conversion WriteData uses for this
                    // field.
                    SetDropDownListSelectedValue((byte)1, ddlSonderkuendigungsrecht, true);
                }
            }
            finally
            {
                _suspendEvents = temp;
            }
            // A new record counts as changed, so closing it asks whether to save the defaults. An
            // existing record starts clean. This runs after the finally block, because DataChanged
            // does nothing while suspended.
            if (IsNewRow)
            {
                DataChanged();
            }
            else
            {
                DataChanged(false);
            }
        }

        /// <summary>
        /// With no argument it marks the form dirty; false clears it. Both are ignored while
        /// _suspendEvents is set.
        /// </summary>
        private void DataChanged(bool dataChanged = true)
        {
            if (_suspendEvents)
            {
                return;
            }
            _dataChanged = dataChanged;
        }

        /// <summary>
        /// Enables the list, then sets its value. Every call in this form passes true.
        /// </summary>
        private void SetDropDownListSelectedValue<T>(T selectedValue, Telerik.WinControls.UI.RadDropDownList dropDownList, bool enableList = true)
        {
            dropDownList.Enabled = enableList;
            dropDownList.SelectedValue = selectedValue;
        }

        /// <summary>
        /// Binds each dropdown to its source of choices and sets the display and value members. The
        /// three deadline lists come from the deadline manager, one per deadline type.
        /// </summary>
        private void InitializeData()
        {
            ddlVersiondesSLV.DataSource = VertragsverwaltungRepository.Current.Get<Vertragsverwaltung_SLV>(HiddenStrings.HiddenText.Get(unchecked(1909846069 - -1751619875) ^ -634014482));
            ddlVersiondesSLV.DisplayMember = HiddenStrings.HiddenText.Get(-2072176621 ^ -2072145657);
            ddlVersiondesSLV.ValueMember = HiddenStrings.HiddenText.Get(1109902479 ^ 1109872121);

            ddlVersionELV.DataSource = VertragsverwaltungRepository.Current.Get<Vertragsverwaltung_ELV>(HiddenStrings.HiddenText.Get(837374775 ^ 836857473));
            ddlVersionELV.DisplayMember = HiddenStrings.HiddenText.Get(1952683120 ^ 1952652644);
            ddlVersionELV.ValueMember = HiddenStrings.HiddenText.Get(unchecked(-(-653186460)) ^ 653155562);

            ddlMSBMDL.DataSource = VertragsverwaltungRepository.Current.Get<Vertragsverwaltung_MSBMDL>(HiddenStrings.HiddenText.Get(2135622901 ^ 2135112003));
            ddlMSBMDL.DisplayMember = HiddenStrings.HiddenText.Get(-1557102546 ^ -1557132998);
            ddlMSBMDL.ValueMember = HiddenStrings.HiddenText.Get(1381290614 ^ 1381260032);

            ddlSondervereinbarung.DataSource = VertragsverwaltungRepository.Current.Get<VW_Sondervereinbarung>(HiddenStrings.HiddenText.Get(2135622901 ^ 2135112003));
            ddlSondervereinbarung.DisplayMember = HiddenStrings.HiddenText.Get(-837716897 << 3 ^ 1888168940);
            ddlSondervereinbarung.ValueMember = HiddenStrings.HiddenText.Get(739459044 ^ 739489426);

            ddlLaufzeit.DataSource = ASVertragsFristenManager.GetVertragsFristZuordnungen(VertragsFristTyp.Laufzeit);
            ddlLaufzeit.DisplayMember = HiddenStrings.HiddenText.Get(1292831672 >> 4 ^ 81317217);
            ddlLaufzeit.ValueMember = HiddenStrings.HiddenText.Get(unchecked(-(1006452533)) ^ -1005912815);

            ddlKuendigungsfrist.DataSource = ASVertragsFristenManager.GetVertragsFristZuordnungen(VertragsFristTyp.Kündigung);
            ddlKuendigungsfrist.DisplayMember = HiddenStrings.HiddenText.Get(unchecked(-(2090267018)) ^ -2090781780);
            ddlKuendigungsfrist.ValueMember = HiddenStrings.HiddenText.Get(unchecked(-(1006452533)) ^ -1005912815);

            ddlVertragsverlaengerung.DataSource = ASVertragsFristenManager.GetVertragsFristZuordnungen(VertragsFristTyp.Verlängerung);
            ddlVertragsverlaengerung.DisplayMember = HiddenStrings.HiddenText.Get(~523308686 ^ -523842389);
            ddlVertragsverlaengerung.ValueMember = HiddenStrings.HiddenText.Get(-1924676807 ^ -1924137245);

            ddlSonderkuendigungsrecht.DataSource = VertragsverwaltungRepository.Current.Get<Sonderkuendigungsrecht>(HiddenStrings.HiddenText.Get(-62938002 ^ -63465060));
            ddlSonderkuendigungsrecht.DisplayMember = HiddenStrings.HiddenText.Get(2098550782 ^ 2098551334);
            ddlSonderkuendigungsrecht.ValueMember = HiddenStrings.HiddenText.Get(-2097144854 ^ -2096617964);
        }

        /// <summary>
        /// Rebinds the list to only the bound items whose day count is in anzahlTage. It reads the
        /// items already bound, so it needs InitializeData to have run first. Replacing the data
        /// source can drop the selection, which is why ShowData runs afterwards.
        /// </summary>
        private void MaskFilteredValues(Telerik.WinControls.UI.RadDropDownList ddl, List<int> anzahlTage)
        {
            var datasource = ddl.Items.Select(item => (VertragsFristZuordnung)item.DataBoundItem).ToList();
            ddl.DataSource = datasource.Where(id => anzahlTage.Contains(id.AnzahlTage)).ToList();
        }

        /// <summary>
        /// Only for private customers: narrows notice period, term and extension to the allowed day
        /// counts. The stored value, if any, is added so an existing record can still show it.
        /// Example: a stored term of 1095 gives the list {730, 365, 1095}.
        /// </summary>
        private void ConfigureByPartner()
        {
            if (!Verwaltung.Controller.Classes.clsFunctions.IstPrivateKunde(_partnerId.ToString()))
            {
                return;
            }
            List<int> kuendigungsfristDays;
            if (!_Data.Kuendigungsfrist.HasValue)
            {
                kuendigungsfristDays = new List<int> { 30 };
            }
            else
            {
                kuendigungsfristDays = new List<int> { 30, _Data.Kuendigungsfrist.Value };
            }
            MaskFilteredValues(ddlKuendigungsfrist, kuendigungsfristDays); // 30 Tage, bzw. Wert aus der DB

            List<int> laufzeitDays;
            if (!_Data.Laufzeit.HasValue)
            {
                laufzeitDays = new List<int> { 730, 365 };
            }
            else
            {
                laufzeitDays = new List<int> { 730, 365, _Data.Laufzeit.Value };
            }
            MaskFilteredValues(ddlLaufzeit, laufzeitDays); // 2 Jahre, 1 Jahr, bzw. Wert aus der DB

            List<int> verlaengerungDays;
            if (!_Data.Vertragsverlaengerung.HasValue)
            {
                verlaengerungDays = new List<int> { 30 };
            }
            else
            {
                verlaengerungDays = new List<int> { 30, _Data.Vertragsverlaengerung.Value };
            }
            MaskFilteredValues(ddlVertragsverlaengerung, verlaengerungDays); // 1 Monat, bzw. Wert aus der DB
        }

        #endregion private Methoden
    }
}
