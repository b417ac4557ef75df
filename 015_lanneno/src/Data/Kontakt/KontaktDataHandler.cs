using System.Data;
using System.Data.SqlClient;
using lanneno.Data.Kontakt;

namespace lanneno.Data.Kontakt
{
    /// <summary>
    /// Datazugriffsklasse von Kontakt.
    /// </summary>
    public class KontaktDataHandler : lanneno.Data.Components.IDataSetHandler<KontaktDs>
    {
        /// <summary>
        /// All work is passed on to this instance, which is created once per handler.
        /// </summary>
        private readonly KontaktDbHandler p_oDataHandler;

        /// <summary>
        /// Every public member of this handler forwards to KontaktDbHandler without adding logic of
        /// its own.
        /// </summary>
        public KontaktDataHandler()
        {
            p_oDataHandler = new KontaktDbHandler();
        }

        #region public Methods

        /// <summary>
        /// Merges the customer's contacts and all of that customer's contact documents into dSet.
        /// </summary>
        public void LoadByCustomerId(KontaktDs dSet, long idCustomer)
        {
            p_oDataHandler.FillDataSetByCustomerId(dSet, idCustomer);
        }

        /// <summary>
        /// Lädt die Kontaktdaten die mit der übergebenen ID korrespondieren.
        /// </summary>
        /// <param name="dSet">Die zu ladene Kontakt-Dataset.</param>
        /// <param name="idContact">Die ID des Kontakts.</param>
        public void LoadById(KontaktDs dSet, long idContact)
        {
            p_oDataHandler.FillDataSetById(dSet,idContact);
        }

        /// <summary>
        /// Lädt die Kontakte eines Kunden zu einer Lieferadresse samt den Kontaktdokumenten
        /// des Kunden und fügt sie dem übergebenen Dataset hinzu.
        /// </summary>
        /// <param name="ds">Das Data-Set, in welchem die Daten geladen werden sollen.</param>
        /// <param name="idCustomer">Die Id des Kunden</param>
        /// <param name="idDeliveryPoint">Die Id der Lieferadresse des Kunden</param>
        /// <returns>Das befüllte Dataset.</returns>
        public KontaktDs LoadContactByDpId(KontaktDs ds, long idCustomer, long idDeliveryPoint)
        {
            return p_oDataHandler.LoadByDPID(ds, idCustomer, idDeliveryPoint);
        }

        /// <summary>
        /// Mergt die lookup-Tabellen.
        /// </summary>
        /// <param name="dSet">Das zu ladene Data-Set.</param>
        public void MergeLookupTables(KontaktDs dSet)
        {
            p_oDataHandler.MergeLookupTables(dSet);
        }

        #endregion public Methods

        #region ITableDataSet_Members

        /// <summary>
        /// Befüllt ein bestehendes, typisiertes DataSet.
        /// </summary>
        /// <param name="dSet">Der zu ladene Datensatz.</param>
        public void FillDataSet(KontaktDs dSet)
        {
            p_oDataHandler.FillDataSet(dSet);
        }

        /// <summary>
        /// Befüllt ein bestehendes, typisiertes DataTable.
        /// </summary>
        /// <param name="dSet">Das zu ladene Dataset.</param>
        /// <param name="dTable">Die zu ladene Tabelle.</param>
        public void FillTable(KontaktDs dSet, DataTable dTable)
        {
            p_oDataHandler.FillTable(dSet, dTable);
            
        }

        /// <summary>
        /// Lädt den Datensatz aus der DB.
        /// </summary>
        /// <returns>Der Datensatz.</returns>
        public KontaktDs LoadDataSet()
        {
            return p_oDataHandler.LoadDataSet();
        }

        /// <summary>
        /// Mergt eine Tabelle in das Dataset.
        /// </summary>
        /// <param name="dSet">Das Dataset, in das die Tabelle gemergt wird.</param>
        /// <param name="dTable">Die zu mergende Tabelle.</param>
        public void MergeTable(KontaktDs dSet, DataTable dTable)
        {
            p_oDataHandler.MergeTable(dSet, dTable);
        }

        /// <summary>
        /// Speichert den Datensatz in der DB.
        /// </summary>
        /// <param name="dSet">Der zu speichende Datensatz.</param>
        /// <returns>Das Ergebnis des Speichervorgangs.</returns>
        public lanneno.Data.Components.DbHandler.SaveResult SaveDataSet(KontaktDs dSet)
        {
            return p_oDataHandler.SaveDataSet(dSet);
        }

        #endregion ITableDataSet_Members

    }
}
