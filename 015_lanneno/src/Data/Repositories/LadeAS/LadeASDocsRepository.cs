/*
 * Reads and changes the document records of a charging product: the stored path of one file, the
 * list for a product, and deletion and insertion of single records. Each method sends one
 * statement through SqlAccessor.
 */
using lanneno.Data.Entities.Dokumente;
using lanneno.Data.Entities.LadeAS;

using System.Collections.Generic;

using static lanneno.SQL.SQLHelpers.clsConvertor;

using lanneno.SQL;

namespace lanneno.Data.Repositories.LadeAS
{
    public class LadeASDocsRepository
    {
        #region SINGLETON
        private static LadeASDocsRepository instance;
        private LadeASDocsRepository()
        {
        }

        public static LadeASDocsRepository Current
        {
            get
            {
                if (instance == null)
                {
                    instance = new LadeASDocsRepository();
                }
                return instance;
            }
        }
        #endregion

        /// <summary>
        /// The path is built by joining the product to its ProdukteLADE row and its Produktpfad
        /// entry, then appending the file name straight onto Dokumentpfad. Any separator therefore
        /// has to be part of the stored base path. A product without a ProdukteLADE row yields no
        /// match.
        /// </summary>
        public string GetDokumentPfad(string dateiname, long ladeProduktID)
        {
            return SqlAccessor.GetValue<string>($@"SELECT
		p.Dokumentpfad + ld.Dateiname
	FROM 
		Produkte pr
	INNER JOIN
		ProdukteLADE l ON pr.ID=l.Produkt_ID
	INNER JOIN
		Produktpfad p ON pr.EnumDokumentDateipfad=p.EnumDokumentDateipfad
	INNER JOIN
		LadeASDocs ld ON pr.ID = ld.ProduktID
	WHERE
		ld.ProduktID = {ladeProduktID} AND
		ld.Dateiname = {SqlStr(dateiname)}");
        }

        public List<DokumentView> Get(long ladeProduktID)
        {
            // Newest documents come first, ordered by Datum descending.
            return SqlAccessor.GetList<DokumentView>($"SELECT * FROM LadeASDocsView WHERE ProduktID = {ladeProduktID} ORDER BY [Datum] DESC");
        }

        public void Delete(long ladeAsDocID)
        {
            SqlAccessor.Execute($"DELETE FROM LadeASDocs WHERE LadeAsDocID = {ladeAsDocID}");
        }

        public void Insert(LadeASDoc ladeASDoc)
        {
            SqlAccessor.Insert(ladeASDoc);
        }
    }
}
