/*
 * Edits one smartmeter package contract (SMPaket) in a dialog and writes it back with an insert or
 * an update. On load, IniSettings reads column limits, CreateDropDownList fills the lists, and
 * InitForm fills the fields from the row or from fixed defaults; this order matters because
 * InitForm selects values by ID in lists that must already be filled. The _suspendRefreshing flag
 * is shared by these steps and the change handlers, so programmatic filling neither marks the form
 * dirty nor overwrites the stored price. Save validates, copies every control into the same entity
 * object and clears the dirty flag, while closing by any route asks about unsaved changes first.
 */
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.SQL;
using lanneno.SQL.Entities;
using System;
using System.Windows.Forms;
using System.Linq.Expressions;
using Verwaltung.Formulare.Vertragsverwaltung;
using lanneno.Data.Repositories.AS;
using lanneno.Data.Entities.AS;
using lanneno.Data.Entities.Smartmeter;
using lanneno.Data.Repositories.Smartmeter;
using Telerik.WinControls.UI.Data;
using SMPakettyp = lanneno.Data.Entities.AS.SMPakettyp;

namespace Verwaltung.Formulare.Vertragsverwaltung
{
    public partial class frmSMPaketEdit : Form
    {
        /// <summary>
        /// Dirty flag read on closing; it is set only through SetChangeStatus, so it stays
        /// unchanged while refreshing is suspended.
        /// </summary>
        private bool _hasChanges;
        /// <summary>
        /// While true, SetChangeStatus and the package type handler do nothing; it is saved and
        /// restored around bulk filling so nested calls keep the outer state.
        /// </summary>
        private bool _suspendRefreshing = false;
        /// <summary>
        /// The entity being edited; a row passed in is the caller's own object and is changed in
        /// place by WriteData.
        /// </summary>
        private readonly SMPaket _VertrSMPaket;
        private readonly long _idfirma;
        private readonly long _idAS;
        private readonly long _jahresVerbrauch;
        /// <summary>
        /// An ID of 0 marks a row that has not been inserted yet and picks Insert over Update on
        /// save.
        /// </summary>
        public bool IsNewRow => _VertrSMPaket.ID == 0;
        public frmSMPaketEdit(SMPaket row, long idFirma, long asID, long jahresverbrauch)
        {
            InitializeComponent();
            // A null row starts a new, empty package and retitles the dialog.
            if (row is null) {
                _VertrSMPaket = new SMPaket();
                this.Text = "Neues Smartmeter Paket erfassen";
            }
            else {
                _VertrSMPaket = row;
            }
            _idfirma = idFirma;
            _idAS = asID;
            _jahresVerbrauch = jahresverbrauch;
        }
        
        /// <summary>
        /// Order is required: the lists must be filled before InitForm can select values in them.
        /// </summary>
        private void frmMonatsZu_Load(object a, System.EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            IniSettings();
            CreateDropDownList();
            InitForm();
        }
        
        private void Form_FormClosing(object a, FormClosingEventArgs b)
        {
            // Returning false from the prompt keeps the form open, for example when the user chose
            // Cancel or chose Yes but validation failed.
            b.Cancel = !CheckWithUserForSaving();
        }
        
        private void ValueChanged(object a, System.EventArgs b)
        {
            SetChangeStatus(true);
        }
        
        private void PrintMsbDetails(object a, System.EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The details dialog is keyed by the package ID, which an unsaved row does not have
            // yet.
            if (IsNewRow) {
                MessageBoxLanneno.ShowExclamationMessage("Bitte erst Daten speichern!");
                return;
            }
            using (frmMsbDL frmStr = new frmMsbDL()) {
                frmStr.InitForm(_VertrSMPaket.ID.ToString(), _VertrSMPaket.ASID.ToString(), _idfirma.ToString());
                frmStr.ShowDialog(this);
            }
        }
        
        private void IDSmartmeterpakettyp_SelectedValueChanged(object a, System.EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Skipped during filling so that loading an existing row keeps its stored price
            // instead of the type's list price.
            if (_suspendRefreshing) {
                return;
            }
            if (!(IDSmartmeterpakettyp.SelectedItem is null)) {
                SMPakettyp pakettyp = (SMPakettyp)IDSmartmeterpakettyp.SelectedItem.DataBoundItem;
                // Picking a type by hand copies that type's price into the yearly price field and
                // marks the form dirty.
                PreisproJahrnetto.NullableValue = pakettyp.Preis;
                SetChangeStatus();
            }
        }
        /// <summary>
        /// Not guarded by the suspend flag, so it also runs while InitForm sets the AGB: it reloads
        /// the package types for that AGB and zeroes the price, which is why InitForm assigns the
        /// price last.
        /// </summary>
        private void IDAGB_SelectedIndexChanged(object a, PositionChangedEventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            LoadPakettyp();
            PreisproJahrnetto.NullableValue = 0m;
        }
        
        private void MenuItem_Save_Click(object a, System.EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            // A failed validation leaves DialogResult unset, so the dialog stays open; on success
            // the dirty flag is already cleared, so the closing prompt does not appear.
            if (WriteData()) {
                DialogResult = DialogResult.OK;
            }
        }
        
        private void MenuItem_Abort_Click(object a, System.EventArgs b)
        {
            Cursor.Current = Cursors.WaitCursor;
            DialogResult = DialogResult.Cancel;
        }
        
        /// <summary>
        /// Checks only the five required lists, in screen order; the first empty one shows a
        /// message naming its label, opens its dropdown and stops the check.
        /// </summary>
        private bool CheckInput()
        {
            if (IDAGB.SelectedValue is null) {
                MessageBoxLanneno.ShowExclamationMessage(@"Eine Angabe ist erforderlich für: " + lblAGB.Text);
                IDAGB.ShowDropDown();
                return false;
            }
            if (IDSmartmeterpakettyp.SelectedValue is null) {
                MessageBoxLanneno.ShowExclamationMessage(@"Eine Angabe ist erforderlich für: " + lblPakettypID.Text);
                IDSmartmeterpakettyp.ShowDropDown();
                return false;
            }
            if (Vertragslaufzeit.SelectedValue is null) {
                MessageBoxLanneno.ShowExclamationMessage(@"Eine Angabe ist erforderlich für: " + lblVertragslaufzeit.Text);
                Vertragslaufzeit.ShowDropDown();
                return false;
            }
            if (Kuendigungsfrist.SelectedValue is null) {
                MessageBoxLanneno.ShowExclamationMessage(@"Eine Angabe ist erforderlich für: " + lblKuendigungsfrist.Text);
                Kuendigungsfrist.ShowDropDown();
                return false;
            }
            if (Vertragsverlaengerung.SelectedValue is null) {
                MessageBoxLanneno.ShowExclamationMessage(@"Eine Angabe ist erforderlich für: " + lblVertragsverlaengerung.Text);
                Vertragsverlaengerung.ShowDropDown();
                return false;
            }
            return true;
        }
        
        private bool CheckWithUserForSaving()
        {
            if (_hasChanges) {
                // Yes saves and closes only if the save succeeds, No discards and closes, Cancel
                // keeps the dialog open.
                switch (MessageBoxLanneno.ShowQuestionMessage(@"Es liegen eventuell nicht gespeicherte Änderungen vor, sollen diese noch gespeichert werden?", MessageBoxButtons.YesNoCancel)) {
                    case DialogResult.Yes:
                        return WriteData();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                }
                // Reached only if the message box returns a result other than these three.
                throw new InvalidOperationException("Unknown MessageBox result");
            }
            return true;
        }

        private void LoadPakettyp()
        {
            // With no AGB selected the package type list is left as it is; otherwise it is filled
            // with the types matching the annual consumption and the selected AGB ID.
            if (!(IDAGB.SelectedItem is null)) {
                var pakettypen = SmartmeterASRepository.GetSMPakettypen(_jahresVerbrauch, IDAGB.GetSelectedValue<int>());
                IDSmartmeterpakettyp.SetDataSourceAndResetSelectedValue(pakettypen);
            }
        }
        private void CreateDropDownList()
        {
            bool ts = _suspendRefreshing;
            _suspendRefreshing = true;
            try {
                var AGBs = SmartmeterASRepository.GetSMAGBs();
                IDAGB.SetDataSourceAndResetSelectedValue(AGBs);
                int[] gold = { 365, 730, 1095, 2920 };
                int[] deposit = { 0, 30, 60, 90, 180 };
                // Duration and extension share one array of day values, as the "(Tage)" labels
                // show.
                Vertragslaufzeit.DataSource = gold;
                Kuendigungsfrist.DataSource = deposit;
                Vertragsverlaengerung.DataSource = gold;
                var kuendigungsgruende = SmartmeterASRepository.GetKuendigungsgruende();
                Kuendigungsgrund.DataSource = kuendigungsgruende;
                IDInstallationsKostenBerechnungsArt.DataSource = InstallationsKostenBerechnungsArtRepository.Current.Get();
            }
            finally {
                _suspendRefreshing = ts;
            }
        }
        /// <summary>
        /// Die Eingabefelder auf spezielle Länge und Grösse etc. formatieren und einstellen (bleibt im Entwickler Code liegen. KEIN Systemparameter, öder ähnliches)
        /// </summary>
        private void IniSettings()
        {
            // The maximum length of the special rules text is taken from the database column so
            // that input cannot exceed what the column can store.
            TableSchema SchemaResult = SqlAccessor.GetSchema(EntityManager.GetTableName(typeof(SMPaket)));
            // The price field is opened to the full decimal range, so it does not clamp negative
            // or large prices.
            PreisproJahrnetto.Minimum = decimal.MinValue;
            PreisproJahrnetto.Maximum = decimal.MaxValue;
            Sonderregelungen.MaxLength = (int)SchemaResult.ColumnSchema(nameof(SMPaket.Sonderregelungen)).CharacterMaxLength;
        }
        private bool WriteData()
        {
            if (!CheckInput()) {
                return false;
            }
            // The AS ID from the constructor is written on every save, for existing rows as well.
            _VertrSMPaket.ASID =_idAS;
            _VertrSMPaket.IDAGB = IDAGB.GetSelectedValue<int>();
            _VertrSMPaket.IDPakettyp = IDSmartmeterpakettyp.GetSelectedValue<int>();
            _VertrSMPaket.Vertragslaufzeit = Vertragslaufzeit.GetSelectedValue<int>();
            _VertrSMPaket.Kuendigungsfrist = Kuendigungsfrist.GetSelectedValue<int>();
            _VertrSMPaket.Vertragsbegin = (DateTime?)Vertragsbegin.NullableValue;
            _VertrSMPaket.Gekuendigt_zum = (DateTime?)Gekuendigt_zum.NullableValue;
            _VertrSMPaket.Vertragskuendigungam = (DateTime?)Vertragskuendigungam.NullableValue;
            _VertrSMPaket.LetzteKuendigungsmoeglichkeit = (DateTime?)LetzteKuendigungsmoeglichkeit.NullableValue;
            _VertrSMPaket.Vertragsverlaengerung = Vertragsverlaengerung.GetSelectedValue<int>();
            _VertrSMPaket.IDKuendigungsgrund= Kuendigungsgrund.GetSelectedValue<int>();
            _VertrSMPaket.PreisproJahrnetto = PreisproJahrnetto.NullableValue;
            _VertrSMPaket.Sonderregelungen = Sonderregelungen.Text;
            _VertrSMPaket.InstallationsKosten = InstallationsKosten.NullableValue.ToIntNullableAware();
            _VertrSMPaket.InstallationsKostenBerechnungsArtID =IDInstallationsKostenBerechnungsArt.GetSelectedValue<int>();
            // Decided by the ID of the entity, so a row loaded with ID 0 is inserted again.
            if (IsNewRow) {
                SqlAccessor.Insert(_VertrSMPaket);
            }
            else {
                SqlAccessor.Update(_VertrSMPaket);
            }
            // Clearing the flag after a successful write lets the following close skip the save
            // prompt.
            SetChangeStatus(false);
            return true;
        }
        private void InitForm()
        {
            bool ts = _suspendRefreshing;
            _suspendRefreshing = true;
            try {
                // New rows get fixed default selections; these must exist among the list values
                // loaded by CreateDropDownList for the selection to take effect.
                if (IsNewRow) {
                    IDAGB.SelectedValue = 4;
                    IDSmartmeterpakettyp.SelectedIndex = -1;
                    Vertragslaufzeit.SelectedValue = 2920;
                    Kuendigungsfrist.SelectedValue = 180;
                    Vertragsbegin.NullableValue = null;
                    Gekuendigt_zum.NullableValue = null;
                    Vertragskuendigungam.NullableValue = null;
                    LetzteKuendigungsmoeglichkeit.NullableValue = null;
                    Vertragsverlaengerung.SelectedValue = 1095;
                    Kuendigungsgrund.SelectedValue = 0;
                    PreisproJahrnetto.NullableValue = 0m;
                    Sonderregelungen.Text = null;
                    InstallationsKosten.NullableValue = 199;
                    IDInstallationsKostenBerechnungsArt.SelectedValue = 1;
                }
                else {
                    // AGB is set before package type because selecting the AGB reloads the package
                    // type list; a type set first would be lost.
                    IDAGB.SelectedValue = _VertrSMPaket.IDAGB;
                    IDSmartmeterpakettyp.SelectedValue = _VertrSMPaket.IDPakettyp;
                    Vertragslaufzeit.SelectedValue = _VertrSMPaket.Vertragslaufzeit;
                    Kuendigungsfrist.SelectedValue = _VertrSMPaket.Kuendigungsfrist;
                    Vertragsbegin.NullableValue = _VertrSMPaket.Vertragsbegin;
                    Gekuendigt_zum.NullableValue = _VertrSMPaket.Gekuendigt_zum;
                    Vertragskuendigungam.NullableValue = _VertrSMPaket.Vertragskuendigungam;
                    LetzteKuendigungsmoeglichkeit.NullableValue = _VertrSMPaket.LetzteKuendigungsmoeglichkeit;
                    Vertragsverlaengerung.SelectedValue = _VertrSMPaket.Vertragsverlaengerung;
                    Kuendigungsgrund.SelectedValue = _VertrSMPaket.IDKuendigungsgrund;
                    // Set after both lists so that the price zeroed by the AGB handler is replaced
                    // by the stored value.
                    PreisproJahrnetto.NullableValue = _VertrSMPaket.PreisproJahrnetto;
                    Sonderregelungen.Text = _VertrSMPaket.Sonderregelungen;
                    InstallationsKosten.NullableValue = _VertrSMPaket.InstallationsKosten;
                    IDInstallationsKostenBerechnungsArt.SelectedValue = _VertrSMPaket.InstallationsKostenBerechnungsArtID;
                }
            }
            finally {
                _suspendRefreshing = ts;
            }
            // Runs after the flag is restored so that it actually resets the dirty flag to false
            // once all fields are filled.
            SetChangeStatus(false);
        }
        private void SetChangeStatus(bool v = true)
        {
            // Ignored while suspended, which also means a call with false during filling has no
            // effect.
            if (_suspendRefreshing) {
                return;
            }
            _hasChanges = v;
        }
    }
}
