using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using lanneno.Data.Entities.AS.Views;
using lanneno.Data.Repositories.AS;
using lanneno.enums;
using lanneno.Events;

namespace Verwaltung.Formulare.Allgemein
{
    /// <summary>
    /// Choice between all delivery points of the member's group and a picked list of the
    /// customer's delivery points (VertragsstrafenEditForm, ZuordnungenHinzufuegenForm).
    /// </summary>
    public class KundenAbnahmestellenAuswahlControl : UserControl
    {
        private readonly ComboBox comboBoxAuswahl;
        private readonly CheckedListBox checkedListBoxAbnahmestellen;
        private List<AbnahmestellenView> _abnahmestellen;
        private bool _initializing;
        private bool _readOnly;

        public KundenAbnahmestellenAuswahlControl()
        {
            comboBoxAuswahl = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            comboBoxAuswahl.Items.Add(MitgliedAbnahmestelleAuswahl.AlleAbnahmestellenImMitgliedKonzern);
            comboBoxAuswahl.Items.Add(MitgliedAbnahmestelleAuswahl.AlleAbnahmestellen);
            comboBoxAuswahl.SelectedIndex = 1;
            comboBoxAuswahl.SelectedIndexChanged += ComboBoxAuswahl_SelectedIndexChanged;
            checkedListBoxAbnahmestellen = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            checkedListBoxAbnahmestellen.ItemCheck += (s, e) => { if (!_initializing) Changed = true; };
            Controls.Add(checkedListBoxAbnahmestellen);
            Controls.Add(comboBoxAuswahl);
        }

        public bool Changed { get; private set; }

        public bool ShowAuswahl
        {
            get => comboBoxAuswahl.Visible;
            set => comboBoxAuswahl.Visible = value;
        }

        public bool ReadOnly
        {
            get => _readOnly;
            set
            {
                _readOnly = value;
                comboBoxAuswahl.Enabled = !value;
                checkedListBoxAbnahmestellen.Enabled = !value;
            }
        }

        public MitgliedAbnahmestelleAuswahl MitgliedAbnahmestelleDropDownAuswahl
            => (MitgliedAbnahmestelleAuswahl)comboBoxAuswahl.SelectedItem;

        /// <summary>
        /// Get: the checked delivery points. Set: the delivery points to check (matched by ID and product).
        /// </summary>
        public List<AbnahmestellenView> Abnahmestellen
        {
            get => checkedListBoxAbnahmestellen.CheckedItems.Cast<AbnahmestelleItem>().Select(i => i.View).ToList();
            set
            {
                _abnahmestellen = value;
                SetChecked();
            }
        }

        public void Init(long idFirma, List<AbnahmestellenView> abnahmestellen, List<enumProduct> produkte, bool showAuswahl)
        {
            _initializing = true;
            try
            {
                ShowAuswahl = showAuswahl;
                checkedListBoxAbnahmestellen.Items.Clear();
                // ASRepository.LoadAbnahmestellen adds a clause only for these products.
                var geladeneProdukte = produkte.Where(p => p == enumProduct.Strom || p == enumProduct.Gas || p == enumProduct.SmartMeter || p == enumProduct.eTankstelle).ToList();
                if (geladeneProdukte.Count > 0)
                {
                    // "NOT IN (0)": every delivery point of the customer.
                    foreach (var view in ASRepository.LoadAbnahmestellen(idFirma, true, "0", geladeneProdukte))
                    {
                        checkedListBoxAbnahmestellen.Items.Add(new AbnahmestelleItem(view));
                    }
                }
                _abnahmestellen = abnahmestellen;
                SetChecked();
                comboBoxAuswahl.SelectedItem = showAuswahl && (abnahmestellen == null || abnahmestellen.Count == 0)
                    ? MitgliedAbnahmestelleAuswahl.AlleAbnahmestellenImMitgliedKonzern
                    : MitgliedAbnahmestelleAuswahl.AlleAbnahmestellen;
                checkedListBoxAbnahmestellen.Visible = MitgliedAbnahmestelleDropDownAuswahl == MitgliedAbnahmestelleAuswahl.AlleAbnahmestellen;
                Changed = false;
            }
            finally
            {
                _initializing = false;
            }
        }

        public bool CheckData()
        {
            if (MitgliedAbnahmestelleDropDownAuswahl == MitgliedAbnahmestelleAuswahl.AlleAbnahmestellen
                && checkedListBoxAbnahmestellen.CheckedItems.Count == 0)
            {
                MessageBox.Show("Bitte mindestens eine Abnahmestelle auswählen.");
                checkedListBoxAbnahmestellen.Focus();
                return false;
            }
            return true;
        }

        private void SetChecked()
        {
            for (int i = 0; i < checkedListBoxAbnahmestellen.Items.Count; i++)
            {
                var view = ((AbnahmestelleItem)checkedListBoxAbnahmestellen.Items[i]).View;
                checkedListBoxAbnahmestellen.SetItemChecked(i, _abnahmestellen != null
                    && _abnahmestellen.Any(a => a.ID == view.ID && a.ProduktID == view.ProduktID));
            }
        }

        private void ComboBoxAuswahl_SelectedIndexChanged(object sender, EventArgs e)
        {
            checkedListBoxAbnahmestellen.Visible = MitgliedAbnahmestelleDropDownAuswahl == MitgliedAbnahmestelleAuswahl.AlleAbnahmestellen;
            if (_initializing)
            {
                return;
            }
            Changed = true;
            GlobalEvents.RaiseKundenAbnahmestellenAuswahlGeaendert(MitgliedAbnahmestelleDropDownAuswahl, this);
        }

        private class AbnahmestelleItem
        {
            public AbnahmestelleItem(AbnahmestellenView view)
            {
                View = view;
            }

            public AbnahmestellenView View { get; }

            public override string ToString()
                => $"{View.Produkt} {View.Strasse} {View.Hausnr}, {View.PLZ} {View.Ort} {View.Zaehlpunkt}";
        }
    }
}
