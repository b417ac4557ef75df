/*
 * Provides an address-entry control whose fields are bound both ways to a clsAdressBoxData
 * instance, and every setter of that instance raises PropertyChanged. A change to PLZ, whether
 * from leaving the PLZ box or from the street dialog, refills the place combo from a database
 * lookup by postal code. When several places match, the user is asked to choose one. The country
 * combo is filled from a supplied table, and each selection is mapped to a country id from a
 * service-loaded list, then announced through LandAuswahlGeaendert. The street-list button stays
 * disabled until a street dialog is assigned.
 */
using lanneno.Data.Entities.Adresse;
using lanneno.Data.Repositories.Adresse;
using lanneno.Data.Services.Adresse;
using lanneno.Extensions;
using lanneno.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using static lanneno.Data.Address.AddressDs;

namespace lanneno.UI.Forms.Controls
{
    /// <summary>
    /// Holds the address values shown by LannenoAdressBox. Each setter stores its value and raises
    /// PropertyChanged with its own property name, which drives the OnPropertyChanged bindings and
    /// the control's PLZ handler.
    /// </summary>
    public class clsAdressBoxData : INotifyPropertyChanged, IBindableComponent
    {
        private string _plz = "";
        /// <summary>
        /// Same default as the country preselected by TblLand and restored by Dispose.
        /// </summary>
        private string _land = "DE";

        /// <summary>
        /// Raises the event only when a handler is attached; every setter passes its own property
        /// name.
        /// </summary>
        private void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        bool _disposed;
        private int _postfach;
        private string _strasse;

        #region decendent
        private BindingContext bindingContext;

        public event EventHandler Disposed;

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ControlBindingsCollection DataBindings
        {
            get
            {
                // Created lazily on first access, with this instance as the owner of the
                // collection.
                if (this.dataBindings == null)
                {
                    this.dataBindings = new ControlBindingsCollection(this);
                }
                return this.dataBindings;
            }
        }

        [Browsable(false)]
        public BindingContext BindingContext
        {
            get
            {
                // Created lazily when none was assigned; the setter lets callers replace it with
                // another context.
                if (this.bindingContext == null)
                {
                    this.bindingContext = new BindingContext();
                }
                return this.bindingContext;
            }
            set
            {
                this.bindingContext = value;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ISite Site
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        #endregion
        public event PropertyChangedEventHandler PropertyChanged;

        #region Dispose Pattern to this Class

        /// <summary>
        /// Resets the fields to their defaults (empty PLZ, Postfach 0, Land "DE") only on the first
        /// call with disposing true; later calls do nothing. Fields are written directly, so no
        /// PropertyChanged is raised and bound controls keep their displayed values.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _plz = "";
                    _postfach = 0;
                    _strasse = string.Empty;
                    _ort = string.Empty;
                    _hausnummerZusatz = string.Empty;
                    _adressZusatz = string.Empty;
                    _land = "DE";
                    _hausnummer = string.Empty;
                }

                // Note disposing has been done.
                _disposed = true;
            }
        }
        #endregion
        public string PLZ
        {
            get => _plz;
            set
            {
                _plz = value;
                NotifyPropertyChanged("PLZ");
            }
        }

        public int Postfach
        {
            get => _postfach;
            set
            {
                _postfach = value;
                NotifyPropertyChanged("Postfach");
            }
        }

        public string Strasse
        {
            get => _strasse;
            set
            {
                _strasse = value;
                NotifyPropertyChanged("Strasse");
            }
        }

        private string _ort;
        public string Ort
        {
            get => _ort;
            set
            {
                _ort = value;
                NotifyPropertyChanged("Ort");
            }
        }

        private string _hausnummerZusatz;
        private string _adressZusatz;
        private string _hausnummer;
        private ControlBindingsCollection dataBindings;

        public string Hausnummer
        {
            get => _hausnummer;
            set
            {
                _hausnummer = value;
                NotifyPropertyChanged("Hausnummer");
            }
        }

        public string HausnummerZusatz
        {
            get => _hausnummerZusatz;
            set
            {
                _hausnummerZusatz = value;
                NotifyPropertyChanged("HausnummerZusatz");
            }
        }

        public string Land
        {
            get => _land;
            set
            {
                _land = value;
                NotifyPropertyChanged("Land");
            }
        }

        public string AdressZusatz
        {
            get => _adressZusatz;
            set
            {
                _adressZusatz = value;
                NotifyPropertyChanged("AdressZusatz");
            }
        }
    }

    public partial class LannenoAdressBox : UserControl
    {
        /// <summary>
        /// One instance per control, never replaced; the constructor binds every field to it, so
        /// callers read and write the address through this object.
        /// </summary>
        public clsAdressBoxData AdressData { get; } = new clsAdressBoxData();

        private LannenoTextBoxLabelCombo txtPLZ;
        private LannenoTextBoxLabelCombo txtStrasse;
        private LannenoTextBoxLabelCombo txtHausnummer;
        private LannenoTextBoxLabelCombo txtAdressZusatz;

        private bool _allowUserToEditStreet;

        private LannenoButton btnStrassenliste;
        private LannenoTextBoxLabelCombo txtPostfach;

        private LannenoTextBoxLabelCombo txtHausnummerZusatz;
        private tblLaenderkennzeichenDataTable _tblLKZ;
        private LannenoComboBox cboLand;
        private LannenoLabel LandLannenoLabel;
        private BindingSource clsAdressBoxDataBindingSource;
        private LannenoLabel OrtLannenoLabel;
        private LannenoComboBox cboOrt;

        /// <summary>
        /// Setting false makes txtStrasse read-only, so the street can then only come from the
        /// selection dialog.
        /// </summary>
        [Browsable(true), DefaultValue(true), Description("Darf der Benutzer die Straße manuell editieren")]
        public bool AllowUserToEditStreet
        {
            get { return _allowUserToEditStreet; }
            set
            {
                _allowUserToEditStreet = value;
                txtStrasse.ReadOnly = value == false;
            }
        }

        AdressSelectionForm frmStrasseSelectDialog;

        /// <summary>
        /// The old dialog's handler is removed before the new one is attached, so a handler is
        /// never subscribed twice. A null value only detaches the handler; the field and the button
        /// state stay as they were.
        /// </summary>
        public AdressSelectionForm StrasseSelectDialog
        {
            get
            {
                return frmStrasseSelectDialog;
            }
            set
            {
                if (frmStrasseSelectDialog != null)
                {
                    frmStrasseSelectDialog.AdressSelected -= new AdressSelectionEventHandler(FrmStrasseSelectDialog_AdressSelected);
                }

                if (value != null)
                {
                    frmStrasseSelectDialog = value;
                    btnStrassenliste.Enabled = true;
                    frmStrasseSelectDialog.AdressSelected += new AdressSelectionEventHandler(FrmStrasseSelectDialog_AdressSelected);
                }
            }
        }

        /// <summary>
        /// Fills cboLand with LKZ as the value and Land as the display text, preselecting "DE". A
        /// null table is stored without touching the combo.
        /// </summary>
        public tblLaenderkennzeichenDataTable TblLand
        {
            get { return _tblLKZ; }
            set
            {
                _tblLKZ = value;
                if (value != null)
                    cboLand.FillCbo(_tblLKZ, "LKZ", "Land", "DE");
            }
        }



        bool isDesignMode;
        private List<Laenderkennzeichen> laenderkennzeichen;

        /// <summary>
        /// InitializeComponent must run first so the controls exist. cboOrt starts with a single
        /// fixed place until a PLZ lookup replaces it. The country list is loaded only at runtime,
        /// so laenderkennzeichen stays null in the designer. The bindings are added after the
        /// combos are filled.
        /// </summary>
        public LannenoAdressBox()
        {
            InitializeComponent();
            isDesignMode = this.IsDesignMode();

            btnStrassenliste.Enabled = false;

            var tblOrt = new DataTable();
            tblOrt.Columns.Add("Ort");
            tblOrt.Rows.Add("Offenburg");
            cboOrt.FillCbo(tblOrt, "Ort", "Ort");

            if (!isDesignMode)
            {
                var objsrvLand = new LaenderkennzeichenService(LaenderkennzeichenRepository.Current, new DienstleisterIdentAdresseService(DienstleisterIdentAdresseRepository.Current));
                laenderkennzeichen = objsrvLand.AlleLaenderkennzeichenErmitteln();
            }
            // Each binding writes back to AdressData whenever the control's property changes; the
            // last argument is the value shown when the source property is null.
            txtStrasse.DataBindings.Add("Value", AdressData, "Strasse", false, DataSourceUpdateMode.OnPropertyChanged, "Hallo");
            txtPostfach.DataBindings.Add("Value", AdressData, "Postfach", false, DataSourceUpdateMode.OnPropertyChanged, "Hallo");
            txtPLZ.DataBindings.Add("Value", AdressData, "PLZ", false, DataSourceUpdateMode.OnPropertyChanged, "Hallo");
            txtHausnummer.DataBindings.Add("Value", AdressData, "Hausnummer", false, DataSourceUpdateMode.OnPropertyChanged, "Hallo");
            txtHausnummerZusatz.DataBindings.Add("Value", AdressData, "HausnummerZusatz", false, DataSourceUpdateMode.OnPropertyChanged, "Hallo");
            txtAdressZusatz.DataBindings.Add("Value", AdressData, "AdressZusatz", false, DataSourceUpdateMode.OnPropertyChanged, "Hallo");
            cboLand.DataBindings.Add("SelectedValue", AdressData, "Land", false, DataSourceUpdateMode.OnPropertyChanged, "DE");
            cboOrt.DataBindings.Add("SelectedValue", AdressData, "Ort", false, DataSourceUpdateMode.OnPropertyChanged, "DE");
            AdressData.PropertyChanged += AdrData_PropertyChanged;

        }

        /// <summary>
        /// Returns early for "0", null or empty. Otherwise it doubles single quotes, embeds the PLZ
        /// in the query on the places table, and refills cboOrt with Ort as both value and display
        /// text. For example, "O'X" is sent as 'O''X'.
        /// </summary>
        public void FillOrt(string plz)
        {
            if (plz == "0" || string.IsNullOrEmpty(plz))
                return;

            var sicherePlz = plz.Replace("'", "''");
            var tbl = SQL.SqlAccessor.GetDataTable($"SELECT * FROM DHL.DBO.tblDHLOrte WHERE PLZ = '{sicherePlz}';");
            cboOrt.FillCbo(tbl, "Ort", "Ort");
        }

        /// <summary>
        /// Only trimmed lengths of 4 or 5 pass: "7765" and "77652" go on, "123" returns at once.
        /// The untrimmed value is used afterwards. Setting AdressData.PLZ triggers
        /// AdrData_PropertyChanged, which runs FillOrt a second time with the same value. With more
        /// than one matching place, the user is warned and the dropdown is opened.
        /// </summary>
        public void UpdatePlzOrt()
        {
            var plz = txtPLZ.Value;
            if (plz.Trim().Length < 4 || plz.Trim().Length > 5)
                return;

            FillOrt(plz);
            AdressData.PLZ = plz;

            if (cboOrt.Items.Count > 1)
            {
                MessageBoxLanneno.ShowExclamationMessage($"Für die von Ihnen eingegebene PLZ stehen mehrere Orte zur Auswahl.\nBitte hinterlegen Sie den richtigen Ort zur korrekten Ermittlung der Netzentgelte.\nVielen Dank.\n");
                cboOrt.DroppedDown = true;
                cboOrt.Focus();
            }
        }

        /// <summary>
        /// Reacts to every PLZ assignment, including those from the street dialog, so the place
        /// list always follows the postal code.
        /// </summary>
        private void AdrData_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PLZ")
            {
                FillOrt(AdressData.PLZ);
            }
        }

        private void txtPLZ_Leave(object sender, EventArgs e)
        {
            UpdatePlzOrt();
        }

        /// <summary>
        /// PLZ is assigned first, which refills the place combo, then street and country. Ort
        /// itself is not set here.
        /// </summary>
        private void FrmStrasseSelectDialog_AdressSelected(object sender, AdressSelectionEventArgs e)
        {
            AdressData.PLZ = e.ZipCode;
            AdressData.Strasse = e.Street;
            AdressData.Land = e.Country;
        }

        /// <summary>
        /// Carries the selected country's id, or null when no item is selected.
        /// </summary>
        [Browsable(true)]
        public event EventHandler<long?> LandAuswahlGeaendert;

        /// <summary>
        /// Passes the current PLZ and the visible place text to the dialog, then shows it modally;
        /// the result arrives through AdressSelected.
        /// </summary>
        private void lannenoButton1_Click(object sender, EventArgs e)
        {
            if (StrasseSelectDialog != null)
            {
                StrasseSelectDialog.PLZ = txtPLZ.Value;
                StrasseSelectDialog.Ort = cboOrt.Text;
                frmStrasseSelectDialog.ShowDialog();
            }
        }

        /// <summary>
        /// A null selection is reported as a null id. Otherwise the selected item is cast to
        /// DataRowView, so cboLand must be filled from a DataTable. Single throws if no entry or
        /// several entries share the LKZ, and it also throws when laenderkennzeichen is null, as it
        /// is in design mode.
        /// </summary>
        private void cboLand_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboLand.SelectedItem == null)
            {
                LandAuswahlGeaendert?.Invoke(sender, null);
                return;
            }

            var rv = (DataRowView)cboLand.SelectedItem;

            string lkz = System.Convert.ToString(rv["LKZ"]);

            long id = laenderkennzeichen.Single(l => l.LKZ == lkz).ID;
            LandAuswahlGeaendert?.Invoke(sender, id);
        }
    }
}
