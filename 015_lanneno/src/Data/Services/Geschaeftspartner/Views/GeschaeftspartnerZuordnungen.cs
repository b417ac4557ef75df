/*
 * Holds a business partner's assignments in two lists, one for firms and one for Abnahmestellen,
 * plus a KundenTypID derived from them. SetZuordnung accepts a collection of either entity type
 * and stores it in the matching list. It then takes KundenTypID from the first available
 * assignment, so the last call decides its value.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Geschaeftspartner;
using System.Linq;

namespace lanneno.Data.Services.Geschaeftspartner.Views
{
    public class GeschaeftspartnerZuordnungen 
    {
        private List<LannenoGeschaeftspartnerZuFirma> _geschaeftspartnerZuFirma;
        private List<LannenoGeschaeftspartnerZuAbnahmestelle> _geschaeftspartnerZuAbnahmestelle;
        private int _kundenTypId;

        public GeschaeftspartnerZuordnungen()
        {
            // Both lists start empty so SetZuordnung can call Any() on the Firma list before any
            // assignment has been set.
            GeschaeftspartnerZuFirma = new List<LannenoGeschaeftspartnerZuFirma>();
            GeschaeftspartnerZuAbnahmestelle = new List<LannenoGeschaeftspartnerZuAbnahmestelle>();
        }

        public List<LannenoGeschaeftspartnerZuFirma> GeschaeftspartnerZuFirma
        {
            get => _geschaeftspartnerZuFirma;
            set => _geschaeftspartnerZuFirma = value;
        }
        public List<LannenoGeschaeftspartnerZuAbnahmestelle> GeschaeftspartnerZuAbnahmestelle
        {
            get => _geschaeftspartnerZuAbnahmestelle;
            set => _geschaeftspartnerZuAbnahmestelle = value;
        }
        public int KundenTypID
        {
            get => _kundenTypId;
            set => _kundenTypId = value;
        }

        /// <summary>
        /// füllt die entsprechende Liste des Interfaces mit Zuordnungen
        /// </summary>
        /// <typeparam name="TEntity">LannenoGeschaeftspartnerZuFirma oder Abnahmestelle</typeparam>
        /// <param name="zuordnung">LannenoGeschaeftspartnerZuFirma oder Abnahmestelle</param>
        public void SetZuordnung<TEntity>(ICollection<TEntity> zuordnung) where TEntity : class, ILannenoGeschaeftspartner
        {
            // The check matches on the collection's generic element type. The cast then requires
            // the runtime object to be a List, or an InvalidCastException is thrown.
            if (zuordnung is ICollection<LannenoGeschaeftspartnerZuFirma>)
                GeschaeftspartnerZuFirma = (List<LannenoGeschaeftspartnerZuFirma>) zuordnung;

            if (zuordnung is ICollection<LannenoGeschaeftspartnerZuAbnahmestelle>)
                GeschaeftspartnerZuAbnahmestelle = (List<LannenoGeschaeftspartnerZuAbnahmestelle>) zuordnung;

            // Firma assignments take precedence. Only when that list is empty is the first
            // Abnahmestelle entry used, and at least one must exist or the indexer throws.
            // Example: an empty Firma list with two Abnahmestelle entries yields the first entry's
            // KundenTypID.
            KundenTypID = GeschaeftspartnerZuFirma.Any() ? GeschaeftspartnerZuFirma[0].KundenTypID : GeschaeftspartnerZuAbnahmestelle[0].KundenTypID;
        }
    }
}
