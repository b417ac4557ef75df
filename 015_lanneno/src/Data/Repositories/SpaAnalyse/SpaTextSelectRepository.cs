/*
 * Loads, saves and deletes SpaTextSelect rows, listed in order of IDProdukt, IDSpaModus, IDSpaTyp,
 * IDSpaText and IDProfil. Exists reports whether another row already holds the same five-ID
 * combination.
 */
using lanneno.Data.Entities.SpaAnalyse;
using lanneno.SQL;
using System.Collections.Generic;
using System.Linq;

namespace lanneno.Data.Repositories.SpaAnalyse
{
    public class SpaTextSelectRepository
    {
        private static SpaTextSelectRepository _current;
        public static SpaTextSelectRepository Current => _current ?? (_current = new SpaTextSelectRepository());

        private SpaTextSelectRepository()
        {
        }

        public List<SpaTextSelect> Get()
        {
            return SqlAccessor.GetList<SpaTextSelect>("SELECT * FROM SpaTextSelect ORDER BY IDProdukt, IDSpaModus, IDSpaTyp, IDSpaText, IDProfil");
        }

        public void Delete(ICollection<SpaTextSelect> spaTextSelects)
        {
            // ToList adapts the ICollection to the list argument that Delete is given.
            SqlAccessor.Delete<SpaTextSelect>(spaTextSelects.ToList(), "SpaTextSelect");
        }

        public void Save(SpaTextSelect spaTextSelect)
        {
            SqlAccessor.Save(spaTextSelect);
        }

        public bool Exists(SpaTextSelect spaTextSelect)
        {
            // Excluding the row's own SpaTextSelectID lets a stored row be checked without
            // matching itself. A row whose ID is not stored is compared against all rows.
            return SqlAccessor.GetValue<int>($@"
SELECT COUNT(*) FROM SpaTextSelect
WHERE IDProdukt = {spaTextSelect.IDProdukt}
    AND IDProfil = {spaTextSelect.IDProfil}
    AND IDSpaModus = {spaTextSelect.IDSpaModus}
    AND IDSpaTyp = {spaTextSelect.IDSpaTyp}
    AND IDSpaText = {spaTextSelect.IDSpaText}
    AND SpaTextSelectID <> {spaTextSelect.SpaTextSelectID}
") > 0;
        }
    }
}
