/*
 * Reads contact data through SqlAccessor into the typed KontaktDs. Each query returns an untyped
 * DataTable, which is renamed to the matching typed table (tblKontakt, tblKontaktDocs,
 * tblKontaktart or tblLadeAktion). It is then merged into a fresh typed table or straight into the
 * caller's dataset. The customer and delivery-point loaders pair a contact query with a document
 * query, so the dataset they fill holds contacts and their documents side by side. Every public or
 * internal entry point calls SqlAccessor.isInitialized(true) before its first query.
 */
using System.Text;
using System.Data;
using System.Data.SqlClient;
using lanneno.SQL;

namespace lanneno.Data.Kontakt
{
    internal class KontaktDbHandler : lanneno.Data.Components.DbHandler.DbHandlerBase<lanneno.Data.Kontakt.KontaktDs>
    {
        /// <summary>
        /// Returns a standalone typed table holding only the documents of one contact; it is not
        /// attached to any dataset.
        /// </summary>
        public lanneno.Data.Kontakt.KontaktDs.tblKontaktDocsDataTable LoadContactDocs(long kontaktID)
        {
            SqlAccessor.isInitialized(true);

            // The long ID is appended as its decimal text, so for example 42 gives "WHERE
            // KontaktID = 42".
            string sqlStatement = "SELECT ID, KontaktID,  [Dateiname], [Pfad], [DateiTyp], [Datum], [IDFirma], [Kontaktart] FROM [tblKontaktDocs] WHERE KontaktID = " + kontaktID.ToString();

            DataTable dataTable = SqlAccessor.GetDataTable(sqlStatement);
            dataTable.TableName = "tblKontaktDocs";

            lanneno.Data.Kontakt.KontaktDs.tblKontaktDocsDataTable table = new lanneno.Data.Kontakt.KontaktDs.tblKontaktDocsDataTable();
            // Merging copies the rows into the typed table, so callers get tblKontaktDocsRow
            // access to the columns.
            table.Merge(dataTable);
            return table;
        }

        public lanneno.Data.Kontakt.KontaktDs FillDataSetByCustomerId(lanneno.Data.Kontakt.KontaktDs dSet, long custId)
        {
            SqlAccessor.isInitialized(true);

            // Contacts are loaded first, then documents. Both go through MergeTable into the same
            // dataset, and that same instance is returned.
            this.MergeTable(dSet, this.LoadTableKontaktByKundenId(custId));
            this.MergeTable(dSet, this.LoadTableKontaktDocsByKundenId(custId));

            return dSet;
        }

        public lanneno.Data.Kontakt.KontaktDs LoadByDPID(lanneno.Data.Kontakt.KontaktDs dsKontakt, long customerId, long idDeliveryPoint)
        {
            SqlAccessor.isInitialized(true);

            // Contacts are filtered by customer and delivery point, but the documents loaded next
            // cover every contact of the customer. The dataset can therefore hold documents whose
            // contact row is not in it.
            this.MergeTable(dsKontakt, this.LoadTableKontaktByDeliveryPointId(customerId, idDeliveryPoint));
            this.MergeTable(dsKontakt, this.LoadTableKontaktDocsByKundenId(customerId));

            return dsKontakt;
        }

        public void MergeLookupTables(lanneno.Data.Kontakt.KontaktDs dSet)
        {
            SqlAccessor.isInitialized(true);
            StringBuilder sqlStatement = new StringBuilder("SELECT * FROM [tblKontaktart] ORDER BY Beschreibung");

            DataTable lookupTable = SqlAccessor.GetDataTable(sqlStatement.ToString());
            // Each lookup table is renamed before merging so that it lines up with the dataset's
            // table of that name.
            lookupTable.TableName = "tblKontaktart";

            this.MergeTable(dSet, lookupTable);

            // The inner join adds the resource's Bezeichnung and Typ to each load action row and
            // drops load actions that have no matching resource.
            sqlStatement = new StringBuilder("SELECT tblLadeAktion.*, tblRessource.Bezeichnung, tblRessource.Typ FROM [tblLadeAktion] INNER JOIN tblRessource ON tblLadeAktion.IDRessource = tblRessource.ID ORDER BY tblRessource.Typ, tblRessource.Prioritaet, tblRessource.Bezeichnung");
            DataTable resTable = SqlAccessor.GetDataTable(sqlStatement.ToString());
            resTable.TableName = "tblLadeAktion";

          this.MergeTable(dSet, resTable);

        }

        #region Unterstützungsmethoden

        /// <summary>
        /// Lädt den Kontakt mit der übergebenen ID in das Dataset.
        /// </summary>
        /// <param name="dSet">Das zu befüllende Dataset.</param>
        /// <param name="idContact">Die ID des Kontakts.</param>
        internal void FillDataSetById(lanneno.Data.Kontakt.KontaktDs dSet, long idContact)
        {
            SqlAccessor.isInitialized(true);

            System.Text.StringBuilder sqlStatement = new System.Text.StringBuilder();
            sqlStatement.Append(" SELECT * FROM");
            sqlStatement.Append(" v_Kontakt");
            sqlStatement.Append(" WHERE ID =  ");
            sqlStatement.Append(idContact);

            System.Data.DataTable tblKontakt = SqlAccessor.GetDataTable(sqlStatement.ToString());
            // DataSet.Merge finds its target table by name. Without this rename the rows would go
            // into a separately added table instead of tblKontakt.
            tblKontakt.TableName = "tblKontakt";

            // Unlike the other loaders, this merges with DataSet.Merge directly and not through
            // MergeTable.
            dSet.Merge(tblKontakt);
        }
        /// <summary>
        /// Called only from FillDataSetByCustomerId, which has already run the initialization
        /// check.
        /// </summary>
        private lanneno.Data.Kontakt.KontaktDs.tblKontaktDataTable LoadTableKontaktByKundenId(long kundennr)
        {
            System.Text.StringBuilder sqlStatement = new System.Text.StringBuilder();
            sqlStatement.Append("SELECT *");
            sqlStatement.Append(" FROM" );
            sqlStatement.Append(" v_Kontakt");
            sqlStatement.Append(" WHERE Kundennr =  ");
            sqlStatement.Append(kundennr);
            // The WHERE clause fixes Kundennr, so only Erstelldatum decides the order: newest
            // contacts come first.
            sqlStatement.Append(" ORDER BY Erstelldatum DESC, Kundennr");

            System.Data.DataTable tblKontakt = SqlAccessor.GetDataTable(sqlStatement.ToString());
            tblKontakt.TableName = "tblKontakt";

            lanneno.Data.Kontakt.KontaktDs.tblKontaktDataTable tblKontaktTable = new lanneno.Data.Kontakt.KontaktDs.tblKontaktDataTable();
            tblKontaktTable.Merge(tblKontakt);
            return tblKontaktTable;
        }
        /// <summary>
        /// This is the same query as LoadTableKontaktByKundenId with an extra DeliveryPointID
        /// filter, and it keeps the same newest-first order.
        /// </summary>
        private lanneno.Data.Kontakt.KontaktDs.tblKontaktDataTable LoadTableKontaktByDeliveryPointId(long kundennr, long deliveryID)
        {
            SqlAccessor.isInitialized(true);

            System.Text.StringBuilder sqlStatement = new System.Text.StringBuilder();
            sqlStatement.Append("SELECT *");
            sqlStatement.Append(" FROM");
            sqlStatement.Append(" v_Kontakt");
            sqlStatement.Append(" WHERE Kundennr =  ");
            sqlStatement.Append(kundennr);
            sqlStatement.Append(" And DeliveryPointID = ");
            sqlStatement.Append(deliveryID);
            sqlStatement.Append(" ORDER BY Erstelldatum DESC, Kundennr" );

            System.Data.DataTable tblKontakt = SqlAccessor.GetDataTable(sqlStatement.ToString());
            tblKontakt.TableName = "tblKontakt";

            lanneno.Data.Kontakt.KontaktDs.tblKontaktDataTable tblKontaktTable = new lanneno.Data.Kontakt.KontaktDs.tblKontaktDataTable();
            tblKontaktTable.Merge(tblKontakt);
            return tblKontaktTable;
        }

        private lanneno.Data.Kontakt.KontaktDs.tblKontaktDocsDataTable LoadTableKontaktDocsByKundenId(long custID)
        {
            SqlAccessor.isInitialized(true);

            System.Text.StringBuilder sqlStatement = new System.Text.StringBuilder();
            // Documents are selected through a subquery on tblKontakt (column kundnr), not on the
            // v_Kontakt view used for the contacts. A customer with no contacts yields an empty
            // typed table.
            sqlStatement.Append(" SELECT ID, KontaktID,  [Dateiname], [Pfad], [DateiTyp], [Datum], [IDFirma], [Kontaktart] FROM [tblKontaktDocs] WHERE KontaktID IN(");
            sqlStatement.Append("SELECT ID");
            sqlStatement.Append(" FROM");
            sqlStatement.Append(" tblKontakt");
            sqlStatement.Append(" WHERE kundnr =  ");
            sqlStatement.Append(custID);
            sqlStatement.Append(" ) ");

            System.Data.DataTable tblKontaktDocs = SqlAccessor.GetDataTable(sqlStatement.ToString());
            tblKontaktDocs.TableName = "tblKontaktDocs";

            lanneno.Data.Kontakt.KontaktDs.tblKontaktDocsDataTable tblKontaktDocsTable = new lanneno.Data.Kontakt.KontaktDs.tblKontaktDocsDataTable();
            tblKontaktDocsTable.Merge(tblKontaktDocs);
            return tblKontaktDocsTable;
        }

        #endregion Unterstützungsmethoden
    }
}
