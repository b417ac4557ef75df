/*
 * Shows one acquisition entry for a given company and product, and lets the user create, edit or
 * delete it. The caller sets Produkt and then calls InitControl, which loads the entry from
 * InteressentAkquiseRepository by company ID and product and builds the icons and layout from it.
 * A missing entry gives a short, empty layout. Clicks on the group box, the panel or any label
 * open AkquiseEditForm, and the status button either deletes an existing entry or opens the editor
 * for a missing one. After a save or a delete, the control reloads itself through InitControl and
 * raises Saved.
 */
using System;
using System.Windows.Forms;
using lanneno.Data.Entities.Vertriebscenter;
using lanneno.Data.Repositories.Vertriebscenter;
using System.ComponentModel;
using lanneno.enums.Vertriebscenter;
using Wahrscheinlichkeit = lanneno.enums.Vertriebscenter.Wahrscheinlichkeit;
using lanneno.Exceptions;
using lanneno.Events;
using lanneno.Manager;
using Verwaltung.Formulare.Vertriebscenter;
using Verwaltung.Properties;
using Telerik.WinControls;

namespace Verwaltung.Formulare.Vertriebscenter
{
    /// <summary>
    /// Zeigt Informationen für einzelnes Produkt eines gegebenen Akquise-Produktes an.
    /// </summary>
    public partial class VertriebscenterProduktControl : UserControl
    {
        #region Fields and properties

        /// <summary>
        /// Tritt ein, nachdem ein Akquise-Produkt erfolgreich gespeichert wurde.
        /// </summary>
        [Description("Tritt ein, nachdem ein Akquise-Produkt erfolgreich gespeichert wurde.")]
        public event EventHandler<EventArgs> Saved;
        private void OnControlLoaded(object sender, EventArgs e)
        {
            lb_Titel.Text = Ueberschrift;
            lb_Beschreibung.Text = Beschreibung;
        }
        private bool _nurAnzeigen;  // Steuert, ob usercontrol nicht bearbeitet werden kann.
        private long _firmenId;
        /// <summary>
        /// Null means no entry is stored for this company and product. The status button is hidden
        /// in that state, so its handlers can read this field without a null check.
        /// </summary>
        private InteressentenAkquise _akquise;
        /// <summary>
        /// Used as the repository lookup key in InitControl, so it must be set before InitControl
        /// is called.
        /// </summary>
        private enumProduct _produkt;

        /// <summary>
        /// Die Produkt-ID. Ist verlinkt mit dem 'cp_Produkt'-Katalog.
        /// </summary>
        public enumProduct Produkt
        {
            // A plain backing field: changing it does not reload the control until InitControl
            // runs again.
            get { return _produkt; }
            set { _produkt = value; }
        }

        /// <summary>
        /// Die Überschrift des UserControls.
        /// </summary>
        public string Ueberschrift
        {
            // Backed directly by the label text, with no field of its own.
            get { return lb_Titel.Text; }
            set { lb_Titel.Text = value; }
        }

        /// <summary>
        /// Der optionale beschreibende Text des UserControls.
        /// </summary>
        public string Beschreibung
        {
            get { return lb_Beschreibung.Text; }
            set { lb_Beschreibung.Text = value; }
        }

        #endregion

        /// <summary>
        /// Zeigt Informationen für einzelnes Produkt eines gegebenen Akquise-Produktes an.
        /// </summary>
        public VertriebscenterProduktControl()
        {
            InitializeComponent();
        }

        #region Event Handler

        private void radLabel_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Wired to the Click event of the group box, the panel and every label in the designer, so
        /// a click almost anywhere on the control opens the editor.
        /// </summary>
        private void rb_Kompakt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            Bearbeiten();
        }

        private void rb_Kompakt_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            ZeigeTooltipbeschreibung(e);
        }

        /// <summary>
        /// Only the two known statuses get a text; for any other value the tooltip text is left
        /// unchanged.
        /// </summary>
        private void bt_KategorieStatusAendern_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            switch (_akquise.AkquiseStatusID)
            {
                case (int)AkquiseStatus.Vorhanden:
                    {
                        e.ToolTipText = "Das Produkt ist derzeit aktiv \r\nZum Ändern des Status bitte auf den Button klicken.";
                        break;
                    }
                case (int)AkquiseStatus.FehltNoch:
                    {
                        e.ToolTipText = "Das Produkt ist derzeit inaktiv  \r\nZum Ändern des Status bitte auf den Button klicken.";
                        break;
                    }
            }
        }

        private void bt_KategorieStatusAendern_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Vorhanden leads to the delete question, FehltNoch leads to the edit dialog, and any
            // other status throws.
            var status = (AkquiseStatus)_akquise.AkquiseStatusID;
            switch (status)
            {
                case AkquiseStatus.Vorhanden: { StatusToggeln(); break; }
                case AkquiseStatus.FehltNoch:
                    Bearbeiten();
                    break;
                default:
                    throw new UnhandledEnumValueException(status);
            }
        }

        #endregion Event Handler

        #region Methods

        /// <summary>
        /// Verändert die Bilder der Buttons Base und Kategorie-Status.
        /// </summary>
        /// <param name="kat">Die AkquiseKategorie des Produktes.</param>
        /// <param name="status">Der Status ob es sich bei diesem Produkt um ein aktuell erhofftes oder bereits existierendes handelt.</param>
        private void InitControlImages(AkquiseKategorie kat, AkquiseStatus status)
        {
            // The category decides the product icon. An unknown category throws before the status
            // button is touched.
            switch (kat)
            {
                case AkquiseKategorie.Base:
                    lb_Produkt.Image = Resources.handshake_alt_duotone_48;
                    break;
                case AkquiseKategorie.Bonus:
                    lb_Produkt.Image = Resources.exchange_duotone_48;
                    break;
                default:
                    throw new UnhandledEnumValueException(kat);
            }

            switch (status)
            {
                case AkquiseStatus.Vorhanden:
                    bt_KategorieStatusAendern.Image = Resources.minus_square_duotone_48;
                    // In display-only mode the delete button is hidden for existing products, and
                    // for missing products the edit button is hidden as well.
                    bt_KategorieStatusAendern.Visible = !_nurAnzeigen;
                    break;
                case AkquiseStatus.FehltNoch:
                    bt_KategorieStatusAendern.Image = Resources.check_square_duotone_48;
                    bt_KategorieStatusAendern.Visible = !_nurAnzeigen;
                    break;
                default:
                    throw new UnhandledEnumValueException(kat);
            }
        }

        /// <summary>
        /// Empty state: the plus icon invites the user to create an entry, and the status button is
        /// hidden because there is no status to change.
        /// </summary>
        private void SetZeroControlImages()
        {
            lb_Produkt.Image = Resources.plus_square_duotone_48;
            bt_KategorieStatusAendern.Visible = false;
        }

        /// <summary>
        /// Initialisiert das Control der View-Muster-Klasse.
        /// </summary>
        /// <param name="firmenId">Repräsentiert die Firmen-ID der DataRowView der Heimatdatenquelle.</param>
        /// <param name="nurAnzeigen">Steuert, ob das Produkt nur angezeigt werden darf (z.B. Repräsentantenansicht), oder auch vom Anwender geändert werden darf.</param>
        public void InitControl(long firmenId, bool nurAnzeigen)
        {
            // Both arguments are stored so that Bearbeiten and StatusToggeln can call InitControl
            // again with the same values.
            _nurAnzeigen = nurAnzeigen;
            _firmenId = firmenId;

            // A null result selects the empty layout below. A non-null entry has its category and
            // status IDs cast to enums.
            _akquise = InteressentAkquiseRepository.Current.Get(firmenId, (int)Produkt);
            if (_akquise is null)
            {
                SetZeroControlImages();
            }
            else
            {
                InitControlImages((AkquiseKategorie)_akquise.AkquiseKategorieID, (AkquiseStatus)_akquise.AkquiseStatusID);
            }

            // Runs after the images are set, in both cases, so height and label visibility always
            // match the current _akquise.
            InitControlUi();
        }

        /// <summary>
        /// Öffnet den AkquiseEditForm Dialog.
        /// </summary>
        private void Bearbeiten()
        {
            // With no stored entry, a new unsaved one is built from the company ID and product, so
            // the dialog has an object to fill in.
            if (_akquise is null)
            {
                _akquise = new InteressentenAkquise
                {
                    IDFirma = _firmenId,
                    ProduktID = (int)Produkt
                };
            }

            using (var dialog = new AkquiseEditForm(_akquise))
            {
                dialog.ShowDialog(this);
                // A cancelled dialog returns here: no reload happens and Saved is not raised.
                if (dialog.DialogResult != DialogResult.OK)
                {
                    return;
                }
                // Reloads from the repository, replacing _akquise with the stored entry and
                // rebuilding images and layout before listeners are told about the save.
                InitControl(_firmenId, _nurAnzeigen);
                Saved?.Invoke(this, EventArgs.Empty);
            }
        }

        private void InitControlUi()
        {
            if (_akquise is null)
            {
                LannenoPanel.Hide();
                lb_Beschreibung.Show();
                // The three layout heights are 90 for no entry, 150 for Homepage and WEVSoftware,
                // and 205 for all other products.
                Height = 90;
            }
            else
            {
                ShowAndInitLannenoPanel();
                ShowSpecificLabels();
            }
        }

        private void ShowAndInitLannenoPanel()
        {
            LannenoPanel.Show();
            // The bar fills in proportion to Value1 out of 90. For example, a repository value of
            // 45 fills half the bar.
            pb_Wahrscheinlichkeit.Maximum = 90;
            pb_Wahrscheinlichkeit.Value1 = WahrscheinlichkeitRepository.Current.GetWert(_akquise.WahrscheinlichkeitID);
            pb_Wahrscheinlichkeit.Text = "Wahrscheinlichk.: " + WahrscheinlichkeitRepository.Current.GetBezeichnung(_akquise.WahrscheinlichkeitID);

            // The indicator colour is taken from the probability ID, cast to the
            // Wahrscheinlichkeit enum.
            var manager = new WahrscheinlichkeitColorManager((Wahrscheinlichkeit)_akquise.WahrscheinlichkeitID);
            pb_Wahrscheinlichkeit.ProgressBarElement.IndicatorElement1.BackColor = manager.GetColor();
        }

        private void ShowSpecificLabels()
        {
            // These two products show only the quantity as a percentage under a "Mehrwert:" header
            // and hide all other value labels.
            if (_akquise.ProduktID == (int)enumProduct.Homepage ||
                _akquise.ProduktID == (int)enumProduct.WEVSoftware)
            {
                lb_PHeader.Text = "Mehrwert:";
                // Menge is shown here with the Prozent unit description. In the other branch the
                // same field is shown with the User unit.
                lb_RohertragProzent.Text = $"{_akquise.Menge} {EnumExtensions.ToDescription(Einheit.Prozent)}";

                lb_AH.Visible = false;
                lb_W.Visible = false;
                lb_A.Visible = false;
                lb_AHWert.Visible = false;
                lb_MengeEuro.Visible = false;
                lb_WertW.Visible = false;
                lb_ProdGesamt.Visible = false;
                lb_AWert.Visible = false;
                Height = 150;
            }
            else
            {
                // Hole Eckdaten von aktuellem Produkt
                var rohertrag = Berechnungen.GetRohertragInEuro(_akquise);

                lb_RohertragProzent.Text = $"{rohertrag} €";
                lb_WertW.Text = $"{_akquise.Wunschaufschlag} %";

                // Trage Eckdaten von aktuellem Produkt ins Formular ein.
                lb_MengeEuro.Text = $"{_akquise.Menge} {EnumExtensions.ToDescription(Einheit.User)}";
                lb_AWert.Text = $"{_akquise.Anzahl}";
                lb_AHWert.Text = $"{Berechnungen.BerechneEinzelnenAkquiseScore(_akquise)}";
                Height = 205;
            }

            // The description is only shown in the empty layout. Once an entry exists, the value
            // labels take its place.
            lb_Beschreibung.Hide();
        }

        private void StatusToggeln()
        {
            // Only Yes and No are expected from the question dialog. Any other result throws.
            var result = MessageBoxLanneno.ShowQuestionMessage($"Möchten Sie das Produkt wirklich löschen?");
            switch (result)
            {
                case DialogResult.Yes:
                    // Entferne Kategorie aus DB
                    InteressentAkquiseRepository.Current.Delete(_akquise.IDFirma, _akquise.ProduktID);
                    InitControl(_firmenId, _nurAnzeigen);
                    Saved?.Invoke(this, EventArgs.Empty);
                    // Saved only reaches direct subscribers of this control. The global event also
                    // passes the company ID and this control as the sender to application-wide
                    // listeners.
                    GlobalEvents.RaiseVertriebcenterAkquiseGeaendert(_firmenId, this);
                    break;
                case DialogResult.No:
                    break;
                default:
                    throw new UnhandledEnumValueException(result);
            }
        }

        /// <summary>
        /// Zeigt im entsprechenden UserControl den Tooltipp an.
        /// </summary>
        /// <param name="args">Das Eventargument.</param>
        private void ZeigeTooltipbeschreibung(ToolTipTextNeededEventArgs args)
        {
            // Without an entry there is no category to describe, so a fixed hint is shown instead.
            if (_akquise is null)
            {
                args.ToolTipText = "Leer \r\nBitte Doppelklick verwenden.";
                return;
            }
            // Categories other than Base and Bonus leave the tooltip text unchanged.
            switch (_akquise.AkquiseKategorieID)
            {
                case (int)AkquiseKategorie.Base:
                    args.ToolTipText =
                    "Mit diesem Produkt generiert der Anwender wiederkehrende Erlöse.\r\nDies sind also Produkte, die jeden Monat, jedes Jahr in einem gewissen Zyklus, fix bringen.";
                    break;
                case (int)AkquiseKategorie.Bonus:
                    args.ToolTipText =
                    "Mit diesem Produkt generiert der Anwender variable Erlöse ab und an.\r\nDies sind also Produkte, die nur unregelmäßig Erträge versprechen.";
                    break;
            }
        }

        #endregion
    }
}
