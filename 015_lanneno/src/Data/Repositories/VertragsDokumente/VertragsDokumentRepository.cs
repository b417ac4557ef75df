/*
 * Queries and saves contract documents, mostly in a per-company database named by the numeric
 * company ID, as in [idFirma].[dbo].[VertragsDokument]. The list overloads return all documents,
 * those of several type IDs, or those of one VertragsDokumentTyp; the filtered lists put the
 * newest Ablagedatum first. Two counters cover the unfiltered and the single-type cases. Get(int)
 * instead reads one document by ID from the unqualified table.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.VertragsDokumente;
using lanneno.SQL;
using VertragsDokumentTyp = lanneno.enums.VertragsDokumente.VertragsDokumentTyp;

namespace lanneno.Data.Repositories.VertragsDokumente
{
    public class VertragsDokumentRepository : IVertragsDokumentRepository
    {
        private static VertragsDokumentRepository repository;

        private VertragsDokumentRepository()
        {
        }

        public static VertragsDokumentRepository Current
        {
            get
            {
                return repository ?? (repository = new VertragsDokumentRepository());
            }
        }

        /// <summary>
        /// A call with an int argument binds to Get(int) and fetches a single document by ID, so a
        /// company ID must be passed as long to reach this list overload. The list is not sorted.
        /// </summary>
        public List<VertragsDokument> Get(long idFirma)
        {
            return SqlAccessor.GetList<VertragsDokument>(GetSQLExpression(idFirma));
        }
        
        public List<VertragsDokument> Get(long idFirma, int[] vertragsDokumentTypIDs)
        {
            // Example: type IDs {1, 3} append " WHERE [VertragsDokumentTypID] IN (1,3) ORDER BY
            // [Ablagedatum] DESC" to the base SELECT from GetSQLExpression.
            return SqlAccessor.GetList<VertragsDokument>(
                GetSQLExpression(idFirma) +
                " WHERE [VertragsDokumentTypID] IN (" + string.Join(",", vertragsDokumentTypIDs) + ") " +
                "ORDER BY [Ablagedatum] DESC");
        }

        public VertragsDokument Get(int vertragsDokumentID)
        {
            return SqlAccessor.GetEntity<VertragsDokument>($"SELECT * FROM [VertragsDokument] WHERE [ID] = {vertragsDokumentID}");
        }

        public List<VertragsDokument> Get(long idFirma, VertragsDokumentTyp vertragsDokumentTyp)
        {
            return SqlAccessor.GetList<VertragsDokument>(
                $"SELECT * FROM [{idFirma}].[dbo].[VertragsDokument] WHERE [VertragsDokumentTypID] = {(int)vertragsDokumentTyp} ORDER BY [Ablagedatum] DESC");
        }

        public int GetCount(long idFirma)
        {
            return SqlAccessor.GetValue<int>(
                $"SELECT COUNT(ID) FROM [{idFirma}].[dbo].[VertragsDokument]");
        }

        public int GetCount(long idFirma, VertragsDokumentTyp vertragsDokumentTyp)
        {
            return SqlAccessor.GetValue<int>(
                $"SELECT COUNT(ID) FROM [{idFirma}].[dbo].[VertragsDokument] WHERE [VertragsDokumentTypID] = {(int)vertragsDokumentTyp}");
        }

        public void Save(VertragsDokument vertragsDokument)
        {
            SqlAccessor.Save(vertragsDokument);
        }

        private string GetSQLExpression(long idFirma)
        {
            return $"SELECT * FROM [{idFirma}].[dbo].[VertragsDokument]";
        }

    }
}
