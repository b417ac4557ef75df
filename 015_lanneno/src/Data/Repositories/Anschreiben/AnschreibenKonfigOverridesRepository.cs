/*
 * Returns all override rows of one letter configuration from LANNENO2_AnschreibenKonfigOverrides,
 * across every VDID and configuration type.
 */
using lanneno.Data.Entities.Anschreiben;
using lanneno.Data.Enums.Anschreiben;
using lanneno.SQL;
using System.Collections.Generic;

namespace lanneno.Data.Repositories.Anschreiben
{
    public class AnschreibenKonfigOverridesRepository
    {
        public static List<AnschreibenKonfigOverride> Get(int idKonfig)
        {
            return SqlAccessor.GetList<AnschreibenKonfigOverride>("SELECT * FROM LANNENO2_AnschreibenKonfigOverrides WHERE AnschreibenkonfigID = " + idKonfig);
        }
    }
}
