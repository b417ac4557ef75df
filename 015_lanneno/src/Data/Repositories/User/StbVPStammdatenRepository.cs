using lanneno.SQL;

namespace lanneno.Data.Repositories.User
{

    /// <summary>
    /// This class represents the properties and methods of a StbVPStammdaten Repository.
    /// </summary>
    public class StbVPStammdatenRepository
    {
        /// <summary>
        /// Inserts a new VP record.
        /// </summary>
        public static void Insert(long idUser, int vpTypID)
        {

            string sql = string.Format(@"insert into [dbo].[StbVPStammdaten] (UserID, VPTypID, VPAktiv, AnzahlAreas)
                                                            values({0}, {1}, 1, 1)", idUser, vpTypID);

            // The new row always starts with VPAktiv set to 1 and AnzahlAreas set to 1. Only the
            // user and the VP type come from the caller.
            SqlAccessor.ExecuteSQL(sql);
        }
    }
}
