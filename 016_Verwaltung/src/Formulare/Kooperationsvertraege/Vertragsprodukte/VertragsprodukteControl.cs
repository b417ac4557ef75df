/*
 * Shows one product tile (Strom, Gas or eTankstelle) for a special condition and tracks whether
 * rows for it exist in that product's repository. The caller sets Produkt, Ueberschrift and
 * Beschreibung, then calls InitControl. Load copies the two texts into the labels, so they must be
 * set before the control loads. InitControl reads the rows and switches the icon between check and
 * plus. Clicks on the tile open a modal configuration dialog, after which InitControl runs again
 * to refresh the icon. The remove button asks for confirmation, then deletes every row for the
 * condition.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using lanneno.Data.Entities.Kooperationen;
using lanneno.Data.Entities.Kooperationen.Gas_Strom;
using lanneno.Data.Entities.Kooperationen.Ladetechnik;
using lanneno.Data.Repositories.Kooperationen.BasisRepositories;
using lanneno.Data.Repositories.Kooperationen.Gas_Strom;
using lanneno.Data.Repositories.Kooperationen.Ladetechnik;
using lanneno.Exceptions;
using lanneno.Manager;
using Telerik.WinControls.UI;
using Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Gas_Strom;
using Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte.Ladetechnik;
using Verwaltung.Properties;

namespace Verwaltung.Formulare.Kooperationsvertraege.Vertragsprodukte
{
    public partial class VertragsprodukteControl : UserControl
    {
        /// <summary>
        /// One row list per product. Only the list matching Produkt is ever filled; the other two
        /// stay null.
        /// </summary>
        private List<SonderkonditionenStrom> _sonderkonditionenStrom = null;
        private List<SonderkonditionenGas> _sonderkonditionenGas = null;
        private List<SonderkonditionLadetechnik> _sonderkonditionladetechnik = null;
        /// <summary>
        /// The condition whose SonderkonditionID keys every repository read and delete. It stays
        /// null until InitControl runs.
        /// </summary>
        private Sonderkondition _lastSonderkondition = null;
        /// <summary>
        /// Show-only mode: hides the remove button, and unconfigured tiles stop reacting to clicks.
        /// </summary>
        private bool _onlyShow = false;
        private enumProduct _produkt;
        private string _ueberschrift;
        private string _beschreibung;

        public VertragsprodukteControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the control loads, so later changes to Ueberschrift or Beschreibung do
        /// not reach the labels.
        /// </summary>
        private void VertragsprodukteControl_Load(object sender, EventArgs e)
        {
            lblProdukt.Text = _ueberschrift;
            lblBeschreibung.Text = _beschreibung;
        }

        public enumProduct Produkt
        {
            get { return _produkt; }
            set { _produkt = value; }
        }
        public string Ueberschrift
        {
            get { return _ueberschrift; }
            set { _ueberschrift = value; }
        }
        public string Beschreibung
        {
            get { return _beschreibung; }
            set { _beschreibung = value; }
        }

        /// <summary>
        /// The wait cursor is set before the question dialog. Only Yes and No are handled; any
        /// other result, such as Cancel, throws UnhandledEnumValueException.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            var result = MessageBoxLanneno.ShowQuestionMessage(Resources.VertragsprodukteControl_InitializeComponent_);

            switch (result)
            {
                case DialogResult.Yes:
                    removeData();
                    break;

                case DialogResult.No:
                    break;

                default:
                    throw new UnhandledEnumValueException(result);
            }
        }

        private void gbxMainProdukt_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            configurateProdukt();
        }

        /// <summary>
        /// Sets the control's own Cursor rather than Cursor.Current, so the hand cursor stays after
        /// the hover ends.
        /// </summary>
        private void VertragsprodukteControl_MouseHover(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Hand;
        }
        /// <summary>
        /// Shared by both labels and the icon label, so a click anywhere on the tile's content
        /// opens the configuration.
        /// </summary>
        private void Label_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            configurateProdukt();
        }

        /// <summary>
        /// Produkt must be set before this call, because it picks the repository. With a null
        /// condition the method returns early: the lists and the icon keep their previous state.
        /// </summary>
        public void InitControl(Sonderkondition sonderkondition, bool nurAnzeigen)
        {
            _lastSonderkondition = sonderkondition;
            _onlyShow = nurAnzeigen;

            if (_lastSonderkondition is null)
                return;

            switch (this.Produkt)
            {
                case enumProduct.Strom:
                    // The Count check below assumes Get returns a list rather than null. For
                    // example, 3 rows give a checked icon and 0 rows give a plus icon.
                    _sonderkonditionenStrom = StromSonderkonditionenAufschlagRepository.Current.Get<SonderkonditionenStrom>(_lastSonderkondition.SonderkonditionID);

                    if (_sonderkonditionenStrom.Count > 0)
                    {
                        setConfigured();
                    }
                    else
                    {
                        // An empty result is replaced by a fresh list, and that list is what
                        // configurateProdukt later passes to the dialog.
                        _sonderkonditionenStrom = new List<SonderkonditionenStrom>();
                        setUnConfigured();
                    }

                    break;

                case enumProduct.Gas:
                    _sonderkonditionenGas = GasSonderkonditionenAufschlagRepository.Current.Get<SonderkonditionenGas>(_lastSonderkondition.SonderkonditionID);

                    if (_sonderkonditionenGas.Count > 0)
                    {
                        setConfigured();
                    }
                    else
                    {
                        _sonderkonditionenGas = new List<SonderkonditionenGas>();
                        setUnConfigured();
                    }
                    break;

                case enumProduct.eTankstelle:
                    // Ladetechnik uses a static Get on its repository, while Strom and Gas go
                    // through a Current instance with a generic Get.
                    _sonderkonditionladetechnik = SonderkonditionenLadetechnikRepository.Get(_lastSonderkondition.SonderkonditionID);

                    if (_sonderkonditionladetechnik.Count > 0)
                    {
                        setConfigured();
                    }
                    else
                    {
                        _sonderkonditionladetechnik = new List<SonderkonditionLadetechnik>();
                        setUnConfigured();
                    }
                    break;
                default:
                    throw new UnhandledEnumValueException(this.Produkt);
            }
        }

        /// <summary>
        /// Deletes every stored row for the condition's ID in the product's repository, then resets
        /// the cached list so it matches the now-empty store. Without a condition, only the display
        /// is reset.
        /// </summary>
        private void removeData()
        {
            if (_lastSonderkondition != null)
            {
                switch (this.Produkt)
                {
                    case enumProduct.Strom:
                        StromSonderkonditionenAufschlagRepository.Current.Delete(_lastSonderkondition.SonderkonditionID);
                        _sonderkonditionenStrom = new List<SonderkonditionenStrom>();

                        setUnConfigured();
                        break;

                    case enumProduct.Gas:
                        GasSonderkonditionenAufschlagRepository.Current.Delete(_lastSonderkondition.SonderkonditionID);
                        _sonderkonditionenGas = new List<SonderkonditionenGas>();

                        setUnConfigured();
                        break;

                    case enumProduct.eTankstelle:
                        // DeleteAll removes all Ladetechnik rows for the ID, matching the per-ID
                        // Delete used for Strom and Gas.
                        SonderkonditionenLadetechnikRepository.DeleteAll(_lastSonderkondition.SonderkonditionID);
                        _sonderkonditionladetechnik = new List<SonderkonditionLadetechnik>();

                        setUnConfigured();
                        break;

                    default:
                        throw new UnhandledEnumValueException(this.Produkt);
                }
            }
            else
            {
                setUnConfigured();
            }
        }

        private void setConfigured()
        {
            pictureBox1.Image = Resources.check_square_duotone_48;
            // The remove button appears only when editing is allowed. A configured tile in
            // show-only mode still keeps its click handlers.
            btnRemove.Visible = !_onlyShow;
        }
        private void setUnConfigured()
        {
            pictureBox1.Image = Resources.plus_square_duotone_48;
            btnRemove.Visible = false;

            // Unsubscribing a handler that is not attached does nothing in C#, so repeated calls
            // in show-only mode are harmless.
            if (_onlyShow)
            {
                lblProdukt.Click -= Label_Click;
                lblBeschreibung.Click -= Label_Click;
                pictureBox1.Click -= Label_Click;
                gbxMainProdukt.Click -= gbxMainProdukt_Click;
            }
        }

        /// <summary>
        /// An ID of 0 means the condition has not been stored yet. The info message then asks the
        /// user to save first, and no dialog opens.
        /// </summary>
        private void configurateProdukt()
        {
            if (_lastSonderkondition is null || _lastSonderkondition.SonderkonditionID == 0)
            {
                MessageBoxLanneno.ShowInfoMessage(Resources.VertragsprodukteControl_configurateProdukt_Karte_muss_zuvor_gespeichert_werden);
                return;
            }

            switch (this.Produkt)
            {
                case enumProduct.Strom:
                    // Strom and Gas share one generic dialog, typed by surcharge repository,
                    // special-condition repository, surcharge entity and row type. It receives the
                    // cached list, the condition and the product.
                    using (frmSonderkonditionen<StromLannenoAufschlagRepository, StromSonderkonditionenAufschlagRepository, LannenoAufschlag, SonderkonditionenStrom> frm = new frmSonderkonditionen<StromLannenoAufschlagRepository, StromSonderkonditionenAufschlagRepository, LannenoAufschlag, SonderkonditionenStrom>(_sonderkonditionenStrom, _lastSonderkondition, Produkt))
                    {
                        frm.ShowDialog(this);
                        // Re-reads from the repository whatever the dialog result was, so the icon
                        // and cached list reflect what the dialog stored. This runs before the
                        // using block disposes the form.
                        InitControl(_lastSonderkondition, _onlyShow);
                    }
                    break;

                case enumProduct.Gas:
                    using (frmSonderkonditionen<GasLannenoAufschlagRepository, GasSonderkonditionenAufschlagRepository, GasLannenoAufschlag, SonderkonditionenGas> frm = new frmSonderkonditionen<GasLannenoAufschlagRepository, GasSonderkonditionenAufschlagRepository, GasLannenoAufschlag, SonderkonditionenGas>(_sonderkonditionenGas, _lastSonderkondition, Produkt))
                    {
                        frm.ShowDialog(this);
                        InitControl(_lastSonderkondition, _onlyShow);
                    }
                    break;

                case enumProduct.eTankstelle:
                    // The Ladetechnik dialog is a separate form and takes no product argument.
                    using (frmSonderkonditionenLadetechnik frm = new frmSonderkonditionenLadetechnik(_sonderkonditionladetechnik, _lastSonderkondition))
                    {
                        frm.ShowDialog(this);
                        InitControl(_lastSonderkondition, _onlyShow);
                    }
                    break;

                default:
                    throw new UnhandledEnumValueException(this.Produkt);
            }
        }
    }
}
