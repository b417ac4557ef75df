using lanneno.enums.AS;
using Verwaltung.Clients.Bearbeitungspauschalen;

namespace Verwaltung.Classes.Abnahmestellen
{
    /// <summary>
    /// Determines the default processing fee (Bearbeitungspauschale) for a product and profile.
    /// </summary>
    public class BearbeitungspauschalenManager
    {
        #region Felder

        /// <summary>
        /// Client zum Abrufen der Bearbeitungspauschalen-Datensätze und -werte.
        /// </summary>
        private readonly BearbeitungspauschalenStandardwertClient _bearbeitungspauschalenClient;

        #endregion

        #region Konstruktoren

        /// <summary>
        /// Konstruktor <see cref="BearbeitungspauschalenManager"/>.
        /// </summary>
        public BearbeitungspauschalenManager()
        {
            _bearbeitungspauschalenClient = new BearbeitungspauschalenStandardwertClient();
        }
        #endregion

        #region Methoden


        /// <summary>
        /// Prüft, ob ein Eintrag für das angegebene Produkt und das Profil existiert und gibt diesen, falls vorhanden, zurück.
        /// Falls nicht oder bei Privatkunden, wird keine Bearbeitungspauschale zurückgegeben.
        /// </summary>
        public Bearbeitungspauschale GetBearbeitungspauschalenStandardwert(int produktId, int profilId, bool istPrivatkunde)
        {
            // The ID is null when the client finds no entry.
            int? bearbeitungspauschaleID = _bearbeitungspauschalenClient.GetBearbeitungspauschalenStandardwert(produktId, profilId)?.BearbeitungspauschaleID;

            // Private customers always get no fee, even if an entry exists.
            if (!bearbeitungspauschaleID.HasValue || istPrivatkunde)
            {
                return Bearbeitungspauschale.BearbeitungspauschaleKeine;
            }

            // The stored ID is cast directly to the enum, so IDs and enum values must match.
            return (Bearbeitungspauschale)bearbeitungspauschaleID.Value;
        }

        #endregion
    }
}
