/*
 * Checks address input in Windows Forms dialogs. The town combo box is filled from a DHL postcode
 * lookup, all-zero postcodes are rejected, and a company chosen in a search drop-down is copied
 * into the address fields. Problems are shown to the user as message boxes instead of being
 * thrown. The showOrtDropDown flag, passed by reference, is set once the town list has been
 * opened, so the prompt is not repeated on later calls with the same flag.
 */
using lanneno.Data.Entities.DHL;
using lanneno.Data.Repositories.DHL;
using lanneno.Exceptions;
using lanneno.Manager;
using lanneno.UI.Forms.Controls.DescriptionRadDropDownList;
using LANNENO.UI.Winforms.UI.Forms.Controls.Adresse;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Verwaltung.Classes.Allgemein
{
    public class AdressdatenPruefungen
    {
        public static void GetOrt(string? ort, ComboBox comboBoxOrt, string? plz, ref bool showOrtDropDown)
        {
            // Only postcodes of 4 or 5 characters are looked up; anything else leaves the combo
            // box unchanged.
            if (plz!.Length < 4 || plz.Length > 5)
            {
                return;
            }

            List<DHLOrt> ortList = DHLOrteRepository.Current.Get(plz);
            // Binding replaces the earlier entries. Display and value members both use Ort, so the
            // shown text and the value are both the town name.
            comboBoxOrt.DataSource = ortList;
            comboBoxOrt.DisplayMember = nameof(DHLOrt.Ort);
            comboBoxOrt.ValueMember = nameof(DHLOrt.Ort);

            if (!string.IsNullOrEmpty(ort))
            {
                // Preselects the town by exact, case-sensitive comparison; with no match the
                // selection is set to null.
                comboBoxOrt.SelectedItem = ortList.Where(o => o.Ort == ort).FirstOrDefault();
            }

            // With several towns and none given, the list is opened once; the flag then prevents
            // repeating this on later calls.
            if (comboBoxOrt.Items.Count > 1 && string.IsNullOrEmpty(ort) && !showOrtDropDown)
            {
                showOrtDropDown = true;
                MessageBoxLanneno.ShowExclamationMessage("Bitte Ort auswählen!");
                comboBoxOrt.DroppedDown = true;
                comboBoxOrt.Focus();
                return;
            }
            else if (comboBoxOrt.Text == "")
            {
                // Reached when the prompt above is not shown; an empty combo text, e.g. because no
                // town matched, gets this warning.
                MessageBoxLanneno.ShowExclamationMessage("Bitte wählen Sie einen gültigen Ort!");
            }
        }

        public static string PlzPruefen(string plz)
        {
            string plzNeu = plz.Trim();
            plzNeu = plzNeu.Replace(" ", "");

            // After trimming and removing spaces, only all-zero postcodes are rejected, e.g. " 00
            // 000 " becomes "00000"; no other format is checked here.
            if (plzNeu == "00000" || plzNeu == "0000")
            {
                MessageBoxLanneno.ShowExclamationMessage("Bitte geben Sie eine gültige Postleitzahl ein!");

                return "";
            }

            // When the postcode is accepted, the original input is returned, not the form without
            // spaces.
            return plz;
        }

        public static void FillAddressDetails(SSUFirmensucheDescriptionRadDropDownList firmenNameDropDown, TextBox plz, TextBox strasse, TextBox hausNummer, ComboBox land, ComboBox ort, ref bool showOrtDropDown)
        {
            var selectedItem = firmenNameDropDown.GetSelectedEntity();

            if (selectedItem is Lanneno.Company.Api.Model.Models.Company newItem)
            {
                plz.Text = newItem.PLZ;
                // The town is filled through GetOrt, which may open the drop-down and set
                // showOrtDropDown for the caller.
                GetOrt(newItem.Ort!, ort, newItem.PLZ, ref showOrtDropDown);
                strasse.Text = newItem.Strasse;
                hausNummer.Text = newItem.HausNr;
                land.SelectedValue = newItem.Land;

                // Moves the caret to the end of the company name after the fields are filled.
                firmenNameDropDown.SelectionStart = firmenNameDropDown.Text.Length;
            }
        }

        public static void FillAddressDetails(SSUFirmensucheDescriptionRadDropDownList firmenNameDropDown, AdresseControl adresseControl)
        {
            var selectedItem = firmenNameDropDown.GetSelectedEntity();

            if (selectedItem is Lanneno.Company.Api.Model.Models.Company newItem)
            {
                adresseControl.PlzRadTextBox.Text = newItem.PLZ;
                // This overload hands the town to the control's FillOrt and does not set a
                // country.
                adresseControl.FillOrt(newItem.Ort!);
                adresseControl.StrasseRadTextBox.Text = newItem.Strasse;
                adresseControl.HausNummerRadTextBox.Text = newItem.HausNr;

                firmenNameDropDown.SelectionStart = firmenNameDropDown.Text.Length;
            }
        }
    }
}
