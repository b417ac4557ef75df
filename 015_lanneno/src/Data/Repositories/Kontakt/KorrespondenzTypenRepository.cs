/*
 * Singleton repository that reads correspondence types from KorrespondenzTypen by one ID, by an ID
 * list, or in full. It also maps a shipping method to a Kontakte.KorrespondenzTyp value without
 * touching the database.
 */
using System.Collections.Generic;
using lanneno.Data.Entities.Kontakt;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Kontakt
{
    public class KorrespondenzTypenRepository
    {
        private static KorrespondenzTypenRepository s_Current;

        private KorrespondenzTypenRepository()
        {
        }

        public static KorrespondenzTypenRepository Current
        {
            get
            {
                // The first read creates the instance, and later reads return the stored one.
                if (s_Current == null)
                {
                    s_Current = new KorrespondenzTypenRepository();
                }

                return s_Current;
            }
        }

        public KorrespondenzTyp GetKorrespondenzTyp(long korrespondenzTypID)
        {
            return SqlAccessor.GetEntity<KorrespondenzTyp>(@"SELECT * FROM KorrespondenzTypen WHERE ID = " +
                                                            string.Format("{0}", korrespondenzTypID));
        }

        public List<KorrespondenzTyp> GetKorrespondenzTypen()
        {
            return SqlAccessor.GetList<KorrespondenzTyp>(@"SELECT * FROM KorrespondenzTypen");
        }

        public List<KorrespondenzTyp> GetKorrespondenzTypen(List<long> korrespondenzTypIDs)
        {
            // The IDs are comma-joined, so [2, 5] becomes 'in (2,5)'. An empty list leaves 'in
            // ()', so callers pass at least one ID.
            return SqlAccessor.GetList<KorrespondenzTyp>(@" SELECT * FROM KorrespondenzTypen WHERE ID in (" +
                                                          string.Join(",", korrespondenzTypIDs) + ")");
        }

        public Kontakte.KorrespondenzTyp GetKorrespondenzTyp(enumVersandart versandart)
        {
            // This is the result for every enumVersandart value other than Post, Email and Fax,
            // because the switch returns directly for those three.
            var result = Kontakte.KorrespondenzTyp.Intern;

            switch (versandart)
            {
                case enumVersandart.Post:
                    return Kontakte.KorrespondenzTyp.Briefpost;

                case enumVersandart.Email:
                    return Kontakte.KorrespondenzTyp.EMailAusgehend;

                case enumVersandart.Fax:
                    return Kontakte.KorrespondenzTyp.Fax;
            }

            return result;
        }
    }
}
