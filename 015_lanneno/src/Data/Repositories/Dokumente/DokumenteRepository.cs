/*
 * Checks whether a document file name already exists in AA_Abnahmestelle_Dokumente. Hyphens and
 * underscores are treated as interchangeable when the name is matched.
 */
using lanneno.SQL;
using lanneno.SQL.SQLHelpers;

namespace lanneno.Data.Repositories.Dokumente
{
    public class DokumenteRepository
    {
        private static DokumenteRepository _currentStatic;
        private DokumenteRepository() { }

        public static DokumenteRepository Current
        {
            get { return _currentStatic ?? (_currentStatic = new DokumenteRepository()); }
        }

        /// <summary>
        /// A stored name matches if it equals the given name, or the name with all underscores
        /// turned into hyphens, or with all hyphens turned into underscores. For "plan_2-a", the
        /// names "plan_2-a", "plan-2-a" and "plan_2_a" all count.
        /// </summary>
        public bool DokumentVorhanden(string dateiname)
        {
            return
                SqlAccessor.GetValue<int>($@"
                    SELECT COUNT(*) FROM AA_Abnahmestelle_Dokumente
                     WHERE Datei_Name = {dateiname.SqlStr()}
                        OR Datei_Name = REPLACE({dateiname.SqlStr()}, '_', '-')
                        OR Datei_Name = REPLACE({dateiname.SqlStr()}, '-', '_')
                        OR  Datei_Name = REPLACE(REPLACE({dateiname.SqlStr()}, '-', '_'), '_', '-')")
                > 0;
        }
    }
}
