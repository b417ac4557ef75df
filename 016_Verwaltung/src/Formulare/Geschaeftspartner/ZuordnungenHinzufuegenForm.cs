/*
 * Lets the user pick a validity range and a company, then appends new assignment entries to a list
 * that the caller passed in and reads back through Abnahmestellen or Firmen. The constructor that
 * is used fixes the mode for the form's whole life. In Mitglied mode a single company entry is
 * added. In Abnahmestelle mode the chosen company's items are loaded into the selection control,
 * and one entry is added for each item that is neither already stored for the partner on the
 * server nor already in the list. Load runs Init. A change of selection runs OnOpenAbnahmestellen.
 * Both the OK button and the "save changes?" prompt on closing go through OnOk, which calls
 * IsValid first.
 */
using lanneno.Data.Entities.AS.Views;
using lanneno.Data.Entities.Geschaeftspartner;
using lanneno.Data.Entities.Kunden.Views;
using lanneno.Data.Services.Geschaeftspartner.Views;
using lanneno.enums;
using lanneno.Exceptions;
using lanneno.Extensions;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using Lanneno.Api.Model.Models.Geschaeftspartner.Requests;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Verwaltung.Clients.Geschaeftspartner;
using Verwaltung.Services;

namespace Verwaltung.Formulare.Geschaeftspartner
{
    public partial class ZuordnungenHinzufuegenForm : Form
    {
        /// <summary>
        /// While true, closing the form asks whether to save. SetInitFalse is the only shown code
        /// that assigns it.
        /// </summary>
        private bool _init;
        /// <summary>
        /// Set while OnOpenAbnahmestellen runs so that SetInitFalse calls made meanwhile leave
        /// _init untouched.
        /// </summary>
        private bool _pause;
        /// <summary>
        /// Assigned only by the two public constructors. It decides layout, validation and which
        /// list receives new entries.
        /// </summary>
        private readonly MitgliedAbnahmestelleAuswahl _mitgliedAbnahmestelleAuswahl;

        /// <summary>
        /// Never null, because the private constructor substitutes an empty request.
        /// </summary>
        private readonly GeschaeftspartnerZuStammdatenRequest _geschaeftspartnerZuStammdaten;
        /// <summary>
        /// The caller's list, filled in place. It stays null when the form was built for Firmen.
        /// </summary>
        private List<GeschaeftspartnerZuAbnahmestelleView> _abnahmestellen;
        /// <summary>
        /// The caller's list, filled in place. It stays null when the form was built for
        /// Abnahmestellen.
        /// </summary>
        private List<GeschaeftspartnerZuFirmaView> _firmen;

        private ZuordnungenHinzufuegenForm(GeschaeftspartnerZuStammdatenRequest geschaeftspartnerZuStammdaten)
        {
            InitializeComponent();

            _geschaeftspartnerZuStammdaten = geschaeftspartnerZuStammdaten ?? new GeschaeftspartnerZuStammdatenRequest();

            kundenAbnahmestellenAuswahlControl.ShowAuswahl = false;
        }
        
        /// <summary>
        /// Abnahmestelle mode. A null list becomes empty so the later Exists and Add calls work.
        /// </summary>
        public ZuordnungenHinzufuegenForm(GeschaeftspartnerZuStammdatenRequest geschaeftspartnerZuStammdaten, List<GeschaeftspartnerZuAbnahmestelleView> abnahmestellen) : this(geschaeftspartnerZuStammdaten)
        {
            _mitgliedAbnahmestelleAuswahl = MitgliedAbnahmestelleAuswahl.Abnahmestelle;
            Abnahmestellen = abnahmestellen ?? new List<GeschaeftspartnerZuAbnahmestelleView>();
        }

        /// <summary>
        /// Mitglied mode. A null list becomes empty for the same reason.
        /// </summary>
        public ZuordnungenHinzufuegenForm(GeschaeftspartnerZuStammdatenRequest geschaeftspartnerZuStammdaten, List<GeschaeftspartnerZuFirmaView> firmen) : this(geschaeftspartnerZuStammdaten)
        {
            _mitgliedAbnahmestelleAuswahl = MitgliedAbnahmestelleAuswahl.Mitglied;
            Firmen = firmen ?? new List<GeschaeftspartnerZuFirmaView>();
        }

        public List<GeschaeftspartnerZuAbnahmestelleView> Abnahmestellen
        {
            get => _abnahmestellen;
            private set => _abnahmestellen = value;
        }

        public List<GeschaeftspartnerZuFirmaView> Firmen
        {
            get => _firmen;
            private set => _firmen = value;
        }

        #region Events
        
        private void GeschaeftspartnerAbnahmestelleForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            Init();
        }

        /// <summary>
        /// A false result from OnClosing cancels the close and keeps the dialog open.
        /// </summary>
        private void GeschaeftspartnerAbnahmestelleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = !OnClosing();
        }

        /// <summary>
        /// DialogResult is set only after validation and adding succeed. Setting it closes the
        /// modal form, which then passes through FormClosing.
        /// </summary>
        private void RadButtonUebernehmen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (OnOk())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void RadButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
        }

        private void FirmensucheDescriptionRadDropDownList_SelectedValueChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            OnOpenAbnahmestellen();
        }
        #endregion

        /// <summary>
        /// New entries default to starting now with the largest representable end date.
        /// Abnahmestelle mode shows the selection control read-only until OnOpenAbnahmestellen
        /// loads a valid company.
        /// </summary>
        private void Init()
        {
            radDateTimePickerGueltigVon.Value = DateTime.Now;
            radDateTimePickerGueltigBis.Value = DateTime.MaxValue;

            switch (_mitgliedAbnahmestelleAuswahl)
            {
                case MitgliedAbnahmestelleAuswahl.Mitglied:
                    Size = new System.Drawing.Size(530, 300);
                    kundenAbnahmestellenAuswahlControl.Visible = false;
                    break;
                case MitgliedAbnahmestelleAuswahl.Abnahmestelle:
                    Size = new System.Drawing.Size(1000, 670);
                    kundenAbnahmestellenAuswahlControl.ReadOnly = true;
                    break;
                default:
                    // Any value other than the two modes stops initialisation with an exception.
                    throw new UnhandledEnumValueException(_mitgliedAbnahmestelleAuswahl);
            }

            // The dropdown is initialised with the partner's KundenTypID, the same value that
            // IsValid and OnOpenAbnahmestellen compare the selection against.
            firmensucheDescriptionRadDropDownList.Init(ServiceFactory.CreateKundeService(), _geschaeftspartnerZuStammdaten.KundenTypID);
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, which shows a message and focuses
        /// the offending field.
        /// </summary>
        private bool IsValid()
        {
            if (!radDateTimePickerGueltigVon.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(Messages.UngueltigesFeldformat + lblGueltigVon.Text);
                radDateTimePickerGueltigVon.Focus();
                return false;
            }

            if (!radDateTimePickerGueltigBis.NullableValue.HasValue)
            {
                MessageBoxLanneno.ShowExclamationMessage(Messages.UngueltigesFeldformat + lblGueltigBis.Text);
                radDateTimePickerGueltigBis.Focus();
                return false;
            }

            // Only the date parts are compared. For example, Von 10 May 14:00 with Bis 10 May
            // 08:00 passes, while Bis 9 May fails.
            if (radDateTimePickerGueltigBis.Value.Date < radDateTimePickerGueltigVon.Value.Date)
            {
                MessageBoxLanneno.ShowExclamationMessage(Messages.Pruefung1 + lblGueltigBis.Text + Messages.Pruefung2 + lblGueltigVon.Text + Messages.Pruefung3);
                radDateTimePickerGueltigBis.Focus();
                return false;
            }

            if (firmensucheDescriptionRadDropDownList.SelectedEntity == null)
            {
                MessageBoxLanneno.ShowExclamationMessage(Messages.FeldNichtAusgefuellt);
                firmensucheDescriptionRadDropDownList.Focus();
                return false;
            }

            // A company of the wrong type is rejected and the selection is cleared, so the user
            // must choose again.
            if (firmensucheDescriptionRadDropDownList.SelectedEntity.KundenTypID != _geschaeftspartnerZuStammdaten.KundenTypID)
            {
                MessageBoxLanneno.ShowExclamationMessage(Messages.UngueltigerGeschaeftspartnerTyp);
                firmensucheDescriptionRadDropDownList.Focus();
                firmensucheDescriptionRadDropDownList.SelectedEntity = null;
                return false;
            }

            // Duplicates block OK only in Mitglied mode. There the company is checked both on the
            // server and among entries already in Firmen, including ones added earlier in this
            // dialog.
            if (_mitgliedAbnahmestelleAuswahl == MitgliedAbnahmestelleAuswahl.Mitglied)
            {
                GeschaeftspartnerZuFirmaClient client = new GeschaeftspartnerZuFirmaClient();
                if (client.FirmaInGeschaeftspartnerZuFirmaVorhanden(firmensucheDescriptionRadDropDownList.SelectedEntity.ID, _geschaeftspartnerZuStammdaten.GeschaeftspartnerID) || Firmen.Exists(g => g.IDForeignKey == firmensucheDescriptionRadDropDownList.SelectedEntity.ID))
                {
                    MessageBoxLanneno.ShowExclamationMessage(Messages.GeschaeftspartnerZuAbnahmestelle_Vorhanden);
                    firmensucheDescriptionRadDropDownList.Focus();
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// On Yes, closing proceeds only if OnOk validates and adds; No closes without adding;
        /// Cancel keeps the form open.
        /// </summary>
        private bool OnClosing()
        {
            if (_init)
            {
                DialogResult result = MessageBoxLanneno.ShowQuestionMessage(Messages.AenderungenSpeichern, MessageBoxButtons.YesNoCancel);
                switch (result)
                {
                    case DialogResult.Yes:
                        return OnOk();
                    case DialogResult.No:
                        return true;
                    case DialogResult.Cancel:
                        return false;
                    default:
                        throw new UnhandledEnumValueException(result);
                }
            }

            return true;
        }

        private void OnOpenAbnahmestellen()
        {
            // The previous value is saved and restored rather than reset to false, so a nested
            // call cannot clear an outer call's pause.
            bool pause = _pause;
            _pause = true;

            try
            {
                // In Mitglied mode nothing is loaded and only SetInitFalse runs.
                if (_mitgliedAbnahmestelleAuswahl == MitgliedAbnahmestelleAuswahl.Abnahmestelle)
                {
                    if (firmensucheDescriptionRadDropDownList.SelectedEntity == null)
                    {
                        MessageBoxLanneno.ShowExclamationMessage(Messages.KeineFirmaGefunden);
                        firmensucheDescriptionRadDropDownList.Focus();
                        return;
                    }

                    if (firmensucheDescriptionRadDropDownList.SelectedEntity.KundenTypID != _geschaeftspartnerZuStammdaten.KundenTypID)
                    {
                        MessageBoxLanneno.ShowExclamationMessage(Messages.UngueltigerGeschaeftspartnerTyp);
                        firmensucheDescriptionRadDropDownList.Focus();
                        firmensucheDescriptionRadDropDownList.SelectedEntity = null;
                        return;
                    }
                    
                    // The control is loaded for the selected company ID and limited to these four
                    // products. Only after this does it become editable.
                    kundenAbnahmestellenAuswahlControl.Init(firmensucheDescriptionRadDropDownList.SelectedEntity.ID, null, new List<enumProduct>() { enumProduct.Gas, enumProduct.Messstellenbetrieb, enumProduct.Mietstrom, enumProduct.Strom }, false);
                    kundenAbnahmestellenAuswahlControl.ReadOnly = false;
                }
            }
            finally
            {
                // This runs on the early returns too, but those returns skip the SetInitFalse call
                // below.
                _pause = pause;
            }

            SetInitFalse();
        }

        /// <summary>
        /// Ignored while _pause is set. Otherwise it sets _init to the argument, which defaults to
        /// false.
        /// </summary>
        private void SetInitFalse(bool isInit = false)
        {
            if (_pause)
            {
                return;
            }

            _init = isInit;
        }

        /// <summary>
        /// Returns false without adding anything if validation fails. Otherwise it adds entries for
        /// the current mode and returns true.
        /// </summary>
        private bool OnOk()
        {
            if (!IsValid())
            {
                return false;
            }

            switch (_mitgliedAbnahmestelleAuswahl)
            {
                case MitgliedAbnahmestelleAuswahl.Mitglied:
                    CreateGeschaeftspartnerZuFirmaView();
                    break;
                case MitgliedAbnahmestelleAuswahl.Abnahmestelle:
                    List<long> doppelteAbnahmestellenIDs = CreateGeschaeftspartnerZuAbnahmestellen();

                    // Duplicates do not block the result. The other items are still added and OK
                    // succeeds. For example, skipped IDs 12 and 40 give the message text followed
                    // by "12, 40".
                    if (doppelteAbnahmestellenIDs.Any())
                    {
                        StringBuilder builder = new StringBuilder(Messages.GeschaeftspartnerZuAbnahmestelle_Zuordnung);
                        builder.Append(string.Join(", ", doppelteAbnahmestellenIDs) ?? "");

                        MessageBoxLanneno.ShowFlexibleWarningMessage(this, builder.ToString());
                    }

                    break;
                default:
                    throw new UnhandledEnumValueException(_mitgliedAbnahmestelleAuswahl);
            }

            SetInitFalse();
            return true;
        }

        /// <summary>
        /// IsValid has already ensured SelectedEntity is not null and has the partner's type, so a
        /// valid selection is copied into exactly one new entry.
        /// </summary>
        private void CreateGeschaeftspartnerZuFirmaView()
        {
            KundensucheView kundensucheView = firmensucheDescriptionRadDropDownList.SelectedEntity;

            GeschaeftspartnerZuFirmaView geschaeftspartnerZuFirmaView = new GeschaeftspartnerZuFirmaView
            {
                GeschaeftspartnerID = _geschaeftspartnerZuStammdaten.GeschaeftspartnerID,
                IDForeignKey = kundensucheView.ID,

                Firma = kundensucheView.Firma,
                Mitgliedsnr = kundensucheView.Mitgliedsnr,
                Strasse = kundensucheView.Strasse,
                Hausnr = kundensucheView.Hausnr,
                PLZ = kundensucheView.PLZ,
                Ort = kundensucheView.Ort,
                KundenStatus = kundensucheView.KundenStatus,
                Vorname = kundensucheView.Vorname,
                Nachname = kundensucheView.Nachname,
                GueltigVon = radDateTimePickerGueltigVon.Value,
                GueltigBis = radDateTimePickerGueltigBis.Value
            };

            Firmen.Add(geschaeftspartnerZuFirmaView);
        }

        /// <summary>
        /// Each item in the control triggers its own server lookup. For example, with items 5 and 7
        /// where 5 is already assigned on the server, 7 is appended and the method returns [5].
        /// </summary>
        private List<long> CreateGeschaeftspartnerZuAbnahmestellen()
        {
            List<AbnahmestellenView> abnahmestellenViews = kundenAbnahmestellenAuswahlControl.Abnahmestellen;

            GeschaeftspartnerZuAbnahmestelleClient client = new GeschaeftspartnerZuAbnahmestelleClient();

            List<long> doppelteAbnahmestellenIDs = new List<long>();
            foreach (AbnahmestellenView view in abnahmestellenViews)
            {
                GeschaeftspartnerZuAbnahmestelleView geschaeftspartnerZuAbnahmestelleViewErgebnis = new GeschaeftspartnerZuAbnahmestelleView();

                // The local Exists check also catches items added to Abnahmestellen by an earlier
                // OK in the same dialog.
                if (client.AbnahmestelleInGeschaeftspartnerZuAbnahmestelleVorhanden(view.ID, _geschaeftspartnerZuStammdaten.GeschaeftspartnerID) || Abnahmestellen.Exists(g => g.IDForeignKey == view.ID))
                {
                    doppelteAbnahmestellenIDs.Add(view.ID);
                }
                else
                {
                    {
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.GeschaeftspartnerID = _geschaeftspartnerZuStammdaten.GeschaeftspartnerID;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.IDForeignKey = view.ID;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.ProduktID = view.ProduktID;
                        // The product text is derived by casting the numeric ProduktID to
                        // enumProduct and taking its description.
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.Produkt = ((enumProduct)view.ProduktID).ToDescription();

                        geschaeftspartnerZuAbnahmestelleViewErgebnis.AbnahmestellenStatus = view.AbnahmestellenStatus;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.IDFirma = view.IDFirma;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.Firma = view.Firma;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.Mitgliedsnr = view.Mitgliedsnr;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.KundenStatus = view.KundenStatus;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.Strasse = view.Strasse;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.Hausnr = view.Hausnr;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.PLZ = view.PLZ;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.Ort = view.Ort;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.Vorname = view.Vorname;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.Nachname = view.Nachname;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.JahresverbrauchInKwh = view.JahresverbrauchInKwh;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.Liefertermin = view.Liefertermin;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.Zaehlernummer = view.Zaehlernummer;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.Zaehlpunkt = view.Zaehlpunkt;

                        // Every entry added in one pass shares the same validity range taken from
                        // the two pickers.
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.GueltigVon = radDateTimePickerGueltigVon.Value;
                        geschaeftspartnerZuAbnahmestelleViewErgebnis.GueltigBis = radDateTimePickerGueltigBis.Value;
                    }

                    Abnahmestellen.Add(geschaeftspartnerZuAbnahmestelleViewErgebnis);
                }
            }

            // Only skipped IDs are returned. Added entries are visible to the caller through
            // Abnahmestellen.
            return doppelteAbnahmestellenIDs;
        }
    }
}
