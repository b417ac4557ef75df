/*
 * Carries a chosen address from AdressSelectionForm to its listeners: the form raises
 * AdressSelected with an AdressSelectionEventArgs holding country, zip code, city and street.
 */
using System;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Controls
{
    public class AdressSelectionEventArgs : EventArgs
    {
        public string City;
        public string Country;
        public string Street;
        public string ZipCode;

        /// <summary>
        /// The parameter order is country, zip code, city, street, which is not the field order, so
        /// callers must pass city before street.
        /// </summary>
        public AdressSelectionEventArgs(string country, string zipCode, string city, string street)
        {
            Country = country;
            ZipCode = zipCode;
            Street = street;
            City = city;
        }
    }

    public class AdressSelectionForm : Form
    {
        public string Ort;
        public string PLZ;

        public event AdressSelectionEventHandler AdressSelected;

        /// <summary>
        /// Listeners are called synchronously, and the call does nothing when none are attached.
        /// </summary>
        public void OnAdressSelected(AdressSelectionEventArgs e)
        {
            if (AdressSelected != null)
            {
                AdressSelected(this, e);
            }
        }

        public AdressSelectionForm()
        {
        }
    }
}
