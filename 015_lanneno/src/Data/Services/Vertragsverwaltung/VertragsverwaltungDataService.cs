using System;
using lanneno.Data.Entities.Vertragsverwaltung;
using lanneno.Data.Repositories.Vertragsverwaltung;

namespace lanneno.Data.Services.Vertragsverwaltung
{
    /// <summary>
    /// Service zum Abfragen und Speichern von Vertragsdaten, die bei der 
    /// Vertragsanlage über das Vertragsanlage-Cockpit angegeben wurden.
    /// </summary>
    public class VertragsverwaltungDataService
    {
        private readonly VertragsverwaltungDataRepository _vertragsverwaltungDataRepository;

        public VertragsverwaltungDataService(VertragsverwaltungDataRepository vertragsverwaltungDataRepository)
        {
            _vertragsverwaltungDataRepository = vertragsverwaltungDataRepository;
        }

        /// <summary>
        /// Speichert die übergebenen Vertragsdaten in der DB.
        /// </summary>
        /// <param name="vertragsverwaltungData">zu speichernde Vertragsdaten</param>
        public void SaveVertragsverwaltungData(Vertragsverwaltung_Data vertragsverwaltungData)
        {
            // Passes the object straight to the repository; no validation happens here.
            _vertragsverwaltungDataRepository.Save(vertragsverwaltungData);
        }

        /// <summary>
        /// Initialisert und befüllt das Shared-Model für die Vertragsanlage
        /// mit den Daten, die für jede ASID zugewiesen werden.
        /// </summary>
        public Vertragsverwaltung_Data InitVertragsverwaltungData(long asId, int produktId, bool istPrivateKunde)
        {
            // Private customers get 30-day notice, 730-day term and 30-day renewal; all others get
            // 180, 1095 and 365. Erstelldatum uses local time, not UTC.
            var result = new Vertragsverwaltung_Data
            {
                ASID = asId,
                ProduktID = produktId,
                IDVersiondesSLV = 3,
                IDVersionELV = 3,
                IDMSBMDL = 1,
                Kuendigungsfrist = istPrivateKunde ? 30 : 180,
                Laufzeit = istPrivateKunde ? 730 : 1095,
                Vertragsverlaengerung = istPrivateKunde ? 30 : 365,
                IDSondervereinbarung = 0,
                Vertragsdauer = null,
                Kuendigungsmoeglichkeit = null,
                SonderkuendigungsrechtID = (byte)1,
                Erstelldatum = DateTime.Now,
            };
            // Returns an unsaved object; the caller must pass it to SaveVertragsverwaltungData to
            // persist it.
            return result;
        }
    }
}
