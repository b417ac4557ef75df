/*
 * Reads and deletes the e-mail content rows of one letter in XLS_AnschreibenEmailInhalte, both
 * keyed by IDAnschreiben, with access through Current.
 */
using lanneno.Data.Entities.Anschreiben;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Anschreiben
{
    public class AnschreibenEmailInhalteRepository
    {
        private static readonly AnschreibenEmailInhalteRepository mo_AnschreibenEmailInhalteRepository;

        private AnschreibenEmailInhalteRepository()
        { }

        public static AnschreibenEmailInhalteRepository Current
        {
            get
            {
                if (mo_AnschreibenEmailInhalteRepository == null)
                {
                    return new AnschreibenEmailInhalteRepository();
                }
                else
                {
                    return mo_AnschreibenEmailInhalteRepository;
                }
            }
        }

        public List<AnschreibenEmailInhalt> GetAnschreibenEmailInhalte(int idFirstSaleAnschreiben)
        {
            // Returns every content row for the letter ID, and the integer is appended to the SQL
            // text.
            return SqlAccessor.GetList<AnschreibenEmailInhalt>("SELECT * FROM XLS_AnschreibenEmailInhalte WHERE IDAnschreiben = " + idFirstSaleAnschreiben);
        }

        public void Delete(int idFirstSaleAnschreiben)
        {
            // Removes all rows for the letter ID in one statement, and an ID with no rows changes
            // nothing.
            SqlAccessor.Execute($@"DELETE FROM XLS_AnschreibenEmailInhalte WHERE IDAnschreiben = {idFirstSaleAnschreiben}");
        }
    }
}
