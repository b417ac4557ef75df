/*
 * Manages SonderkonditionKundeAnhang rows for a SonderkonditionKunde: listing, inserting,
 * deleting, counting files with the same name, and looking up a stored path. The Get overload
 * taking a long reads Dokument rows by IDParent instead, so the argument type decides which table
 * is queried.
 */
using lanneno.Data.Entities.Dokumente;
using lanneno.Data.Entities.SonderkonditionKunde;
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.SonderkonditionKunde
{
    public class SonderkonditionKundeAnhangRepository
    {
        private static SonderkonditionKundeAnhangRepository _current;
        public static SonderkonditionKundeAnhangRepository Current => _current ?? (_current = new SonderkonditionKundeAnhangRepository());

        private SonderkonditionKundeAnhangRepository()
        {
        }

        public List<SonderkonditionKundeAnhang> Get(int sonderkonditionKundeID)
        {
            return SqlAccessor.GetList<SonderkonditionKundeAnhang>($@"
SELECT * FROM SonderkonditionKundeAnhang
WHERE SonderkonditionKundeID = {sonderkonditionKundeID}
");
        }

        /// <summary>
        /// An int argument binds to the int overload above; only a long reaches this Dokument
        /// query.
        /// </summary>
        public List<DokumentView> Get(long sonderkonditionKundeID)
        {
            return SqlAccessor.GetList<DokumentView>($@"
SELECT * FROM Dokument WHERE IDParent = {sonderkonditionKundeID}
");
        }

        /// <summary>
        /// Counts other attachments whose DateiName matches this attachment's name, ignoring case
        /// and accents through the collation. The row itself is excluded, so 0 means the name is
        /// unique; for example, Rechnung.pdf and RECHNUNG.pdf give 1 for either.
        /// </summary>
        public int GetCount(int sonderkonditionKundeAnhangID)
        {
            return SqlAccessor.GetValue<int>($@"
SELECT COUNT(*) FROM SonderkonditionKundeAnhang
WHERE SonderkonditionKundeAnhangID != {sonderkonditionKundeAnhangID}
    AND DateiName COLLATE SQL_Latin1_General_CP1_CI_AI IN
        (SELECT DateiName FROM SonderkonditionKundeAnhang WHERE SonderkonditionKundeAnhangID = {sonderkonditionKundeAnhangID})
");
        }

        public void Delete(long sonderkonditionKundeAnhangID)
        {
            SqlAccessor.Execute($@"
DELETE FROM SonderkonditionKundeAnhang WHERE SonderkonditionKundeAnhangID = {sonderkonditionKundeAnhangID}
");
        }

        public void Delete(List<SonderkonditionKundeAnhang> anhaenge)
        {
            SqlAccessor.Delete(anhaenge, "SonderkonditionKundeAnhang");
        }

        public void Insert(SonderkonditionKundeAnhang sonderkonditionKundeAnhang)
        {
            SqlAccessor.Insert(sonderkonditionKundeAnhang);
        }

        public string GetDokumentPfad(string dateiname, long sonderkonditionKundeID)
        {
            // DateiName is compared against the literal built by clsConvertor.SqlStr using the
            // column's own collation, not the CI_AI collation used in GetCount.
            return SqlAccessor.GetValue<string>($@"
SELECT DateiPfad
FROM SonderkonditionKundeAnhang
WHERE SonderkonditionKundeID = {sonderkonditionKundeID}
    AND DateiName = {clsConvertor.SqlStr(dateiname)}
");
        }
    }
}
