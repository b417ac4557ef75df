/*
 * Shows a stored message in a dialog whose title and description come from MeldungRepository,
 * looked up by the numeric value of the Meldung enum. The captions of the two buttons are passed
 * in. An optional dictionary replaces placeholder strings in the description when the form loads.
 * Either button sets DialogResult and closes the form, and MeldungAktualisieren can append the
 * description of a further message afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using lanneno.Data.Repositories.Meldung;
using lanneno.enums.Meldung;

namespace Verwaltung.Formulare.Meldungen
{
    public partial class MeldungAnzeigenForm : Form
    {
        #region Constructor
        private readonly Meldung meldung;
        private readonly Dictionary<string, object> fillVariablenBeschreibung;

        public MeldungAnzeigenForm(Meldung meldung, string buttonOkText, string buttonAbbrechenText)
        {
            InitializeComponent();

            this.meldung = meldung;
            btnOk.Text = buttonOkText;
            btnAbbrechen.Text = buttonAbbrechenText;

            Text = MeldungRepository.Current.Get((int)meldung).Titel;

            fillVariablenBeschreibung = new Dictionary<string, object>();
        }

        /// <summary>
        /// Runs the first constructor, then replaces its empty dictionary with the one passed in. A
        /// null dictionary would make the Any call in FillUI throw.
        /// </summary>
        public MeldungAnzeigenForm(Meldung meldung, string buttonOkText, string buttonAbbrechenText, Dictionary<string, object> fillVariablenBeschreibung) : this(meldung, buttonOkText, buttonAbbrechenText)
        {
            this.fillVariablenBeschreibung = fillVariablenBeschreibung;
        }

        /// <summary>
        /// If this is called before Load, FillUI overwrites the appended text when it assigns
        /// txtText.Text. Appended descriptions get no placeholder replacement.
        /// </summary>
        public void MeldungAktualisieren(Meldung meldung)
        {
            txtText.Text += "\r\n" + MeldungRepository.Current.Get((int)meldung).Beschreibung;

            Text = "Bitte beachten Sie!";
        }
        #endregion

        #region Load, btnOk_Click, btnAbbruch
        private void MeldungAnzeigenForm_Load(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            FillUI();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.OK;
            Close();

        }

        /// <summary>
        /// Pressing Enter also reaches this handler, because the designer sets this button as
        /// AcceptButton.
        /// </summary>
        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Funktionen        
        /// <summary> Befüllen des UI, beim Laden der Form. </summary>        
        private void FillUI()
        {
            if (fillVariablenBeschreibung.Any())
            {
                var text = MeldungRepository.Current.Get((int)meldung).Beschreibung;

                // String.Replace cannot be called on null, so a message without a description is
                // shown empty without any substitution.
                if (text != null)
                {
                    // Each pair is applied to the result of the previous one, in dictionary
                    // enumeration order. For example, "Noch #N# Einträge" with the pair {"#N#", 3}
                    // becomes "Noch 3 Einträge". A null value would throw in ToString.
                    text = fillVariablenBeschreibung.Aggregate(text,
                                (current, keyValuePair) => current.Replace(keyValuePair.Key, keyValuePair.Value.ToString()));
                }

                txtText.Text = text;

            }
            else
            {
                txtText.Text = MeldungRepository.Current.Get((int)meldung).Beschreibung;
            }
        }
        #endregion
    }
}
