/*
 * Edits one AnschreibenKonfig record in a modal dialog and writes it to the database. The
 * constructor binds the dropdown lists first and then copies the given record, or fixed defaults
 * when none is given, into the controls. Clicking Ok validates the inputs, copies the control
 * values back onto the record (creating one if needed) and inserts or updates it depending on
 * whether its ID is zero. Only a successful save sets DialogResult to OK, which closes the dialog;
 * the Cancel button closes it without saving.
 */
using lanneno.Anschreiben;
using lanneno.Data.Entities.Anschreiben;
using lanneno.Manager;
using lanneno.SQL;
using Telerik.WinControls.UI;

namespace Verwaltung.Formulare.Anschreiben
{
    using System;
    using System.Windows.Forms;

    public partial class VersandkonfigurationBearbeiten : Form
    {
        /// <summary>
        /// Holds the record being edited; null on entry means a new record. WriteData replaces null
        /// with a new instance, so after OK the caller can read the saved record from here.
        /// </summary>
        public AnschreibenKonfig Versandkonfiguration { get; set; }

        public VersandkonfigurationBearbeiten(AnschreibenKonfig anschreibenKonfig)
        {
            InitializeComponent();
            Versandkonfiguration = anschreibenKonfig;

            // FillComboboxen must run before FillForm, because selecting by SelectedValue can only
            // find an entry once the lists have their data sources.
            FillComboboxen();
            FillForm();
        }

        private void OkClick(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // When validation fails, DialogResult stays unset and the Ok button has no
            // DialogResult of its own, so the dialog stays open for correction.
            if (WriteData())
            {
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Checks the description and the five dropdowns in on-screen order and stops at the first
        /// empty one, naming it by its label's caption and focusing or opening that control. The
        /// three address controls and the checkboxes are not checked.
        /// </summary>
        private bool CheckIfAllRadioButtonAreFilled()
        {
            if (string.IsNullOrWhiteSpace(radTextBox_Beschreibung.Text))
            {
                ShowUnfilledPropertyMessage(radLabel_Beschreibung.Text);
                radTextBox_Beschreibung.Focus();
                return false;
            }

            if (radDropDownList_Art.SelectedValue == null)
            {
                ShowUnfilledPropertyMessage(radLabel1.Text);
                radDropDownList_Art.ShowDropDown();
                return false;
            }

            if (radDropDownList_Adressierung_fenster.SelectedValue == null)
            {
                ShowUnfilledPropertyMessage(radLabel2.Text);
                radDropDownList_Adressierung_fenster.ShowDropDown();
                return false;
            }

            if (radDropDownList_Adressierungsart_neu.SelectedValue == null)
            {
                ShowUnfilledPropertyMessage(radLabel3.Text);
                radDropDownList_Adressierungsart_neu.ShowDropDown();
                return false;
            }

            if (radDropDownList_Versandart.SelectedValue == null)
            {
                ShowUnfilledPropertyMessage(radLabel4.Text);
                radDropDownList_Versandart.ShowDropDown();
                return false;
            }

            if (radDropDownList_Quelle.SelectedValue == null)
            {
                ShowUnfilledPropertyMessage(radLabel5.Text);
                radDropDownList_Quelle.ShowDropDown();
                return false;
            }

            return true;
        }

        private static void ShowUnfilledPropertyMessage(string label)
        {
            MessageBoxLanneno.ShowExclamationMessage("Bitte füllen Sie die Eigenschaft aus: " + label);
        }

        private void FillForm()
        {
            // With no record, a new configuration starts from fixed defaults; these strings must
            // match values in the bound lists for a selection to appear, otherwise validation
            // later reports the list as empty.
            if (Versandkonfiguration == null)
            {
                radTextBox_Beschreibung.Text = null;
                radDropDownList_Art.SelectedValue = "Neu";
                radDropDownList_Adressierung_fenster.SelectedValue = "Normal";
                radDropDownList_Adressierungsart_neu.SelectedValue = "Normal";
                radDropDownList_Versandart.SelectedValue = "Manuell";
                radDropDownList_Quelle.SelectedValue = "WaitingScreen";
                emailKontaktdatenStateUserControl_An.Value = "";
                // Value is cleared and SelectedIndex set to -1 so no address entry is preselected.
                emailKontaktdatenStateUserControl_An.SelectedIndex = -1;
                emailKontaktdatenStateUserControl_Cc.Value = "";
                emailKontaktdatenStateUserControl_Cc.SelectedIndex = -1;
                emailKontaktdatenStateUserControl_Bcc.Value = "";
                emailKontaktdatenStateUserControl_Bcc.SelectedIndex = -1;
                radCheckBox_Aktiv.Checked = true;
                radCheckBox_CounterOnly.Checked = false;
                radCheckBox_PushOnly.Checked = false;
            }
            else
            {
                radTextBox_Beschreibung.Text = Versandkonfiguration.Beschreibung;
                radDropDownList_Art.SelectedValue = Versandkonfiguration.Art;
                radDropDownList_Adressierung_fenster.SelectedValue = Versandkonfiguration.Adressierung_fenster;
                radDropDownList_Adressierungsart_neu.SelectedValue = Versandkonfiguration.Adressierung_neu;
                radDropDownList_Versandart.SelectedValue = Versandkonfiguration.Versandart;
                radDropDownList_Quelle.SelectedValue = Versandkonfiguration.Quelle;
                emailKontaktdatenStateUserControl_An.Value = Versandkonfiguration.An;
                emailKontaktdatenStateUserControl_Cc.Value = Versandkonfiguration.CC;
                emailKontaktdatenStateUserControl_Bcc.Value = Versandkonfiguration.BCC;
                // The nullable flags on the record become false when they are null.
                radCheckBox_Aktiv.Checked = Versandkonfiguration.Aktiv.GetValueOrDefault();
                radCheckBox_CounterOnly.Checked = Versandkonfiguration.BC_Nur_Email.GetValueOrDefault();
                radCheckBox_PushOnly.Checked = Versandkonfiguration.NurPushEmail.GetValueOrDefault();
            }
        }

        private void FillComboboxen()
        {
            radDropDownList_Art.DataSource = AnschreibenDropDownValues.GetAnschreibenArten();
            radDropDownList_Adressierung_fenster.DataSource = AnschreibenDropDownValues.GetAdressierungsArten();
            radDropDownList_Adressierungsart_neu.DataSource = AnschreibenDropDownValues.GetAdressierungsArten();
            radDropDownList_Versandart.DataSource = AnschreibenDropDownValues.GetVersandarten();
            radDropDownList_Quelle.DataSource = AnschreibenDropDownValues.GetQuellen();
        }

        private bool WriteData()
        {
            if (!CheckIfAllRadioButtonAreFilled())
            {
                return false;
            }

            // The record is only created here, so cancelling a new dialog leaves
            // Versandkonfiguration null.
            if (Versandkonfiguration == null)
            {
                Versandkonfiguration = new AnschreibenKonfig();
            }

            Versandkonfiguration.Beschreibung = radTextBox_Beschreibung.Text;
            // Stores each selected item's display Text, while FillForm selects by SelectedValue; a
            // saved record shows its selection again only when text and value are the same.
            // Validation has already made sure each list has a selection.
            Versandkonfiguration.Art = radDropDownList_Art.SelectedItem.Text;
            Versandkonfiguration.Adressierung_fenster = radDropDownList_Adressierung_fenster.SelectedItem.Text;
            Versandkonfiguration.Adressierung_neu = radDropDownList_Adressierungsart_neu.SelectedItem.Text;
            Versandkonfiguration.Versandart = radDropDownList_Versandart.SelectedItem.Text;
            Versandkonfiguration.Quelle = radDropDownList_Quelle.SelectedItem.Text;
            Versandkonfiguration.An = emailKontaktdatenStateUserControl_An.Value;
            Versandkonfiguration.CC = emailKontaktdatenStateUserControl_Cc.Value;
            Versandkonfiguration.BCC = emailKontaktdatenStateUserControl_Bcc.Value;
            Versandkonfiguration.Aktiv = radCheckBox_Aktiv.Checked;
            Versandkonfiguration.BC_Nur_Email = radCheckBox_CounterOnly.Checked;
            Versandkonfiguration.NurPushEmail = radCheckBox_PushOnly.Checked;

            // An ID of 0 is treated as not yet stored, so the record is inserted; any other ID
            // updates the existing row.
            if (Versandkonfiguration.ID == 0)
            {
                SqlAccessor.Insert(Versandkonfiguration);
            }
            else
            {
                SqlAccessor.Update(Versandkonfiguration);
            }

            // Exceptions from the insert or update are not caught here and propagate out of
            // OkClick.
            return true;
        }
    }
}
