/*
 * Returns the button names stored for one form that apply to a given user, user group and
 * FachbereichID, where a null in any of those rights columns matches every value.
 */
using System.Collections.Generic;

using lanneno.Data.Entities.Rights;
using lanneno.SQL;

namespace lanneno.Data.Repositories.Rights
{
    /// <summary>
    /// 	The repository providing methods for visible buttons.
    /// </summary>
    public class ButtonRightsRepository
    {
        private static ButtonRightsRepository currentInstance;

        private ButtonRightsRepository() { }

        public static ButtonRightsRepository Current
        {
            get
            {
                // Built on first read, then reused for every later call.
                return currentInstance ?? (currentInstance = new ButtonRightsRepository());
            }
        }

        public IEnumerable<string> Get(
            long userID, int userGroupID, int fachbereichID, string form)
        {
            // Placeholders follow argument order, so {0} is the user group and {1} the user; rows
            // whose ButtonName is '-' are left out.
            var sqlCommand = string.Format(
                @"select ButtonName
                from tblButtonRights as r
                where
                    ((
						(r.UserID is null or r.UserID = {1}) 
						and (r.UserGroupID is null or r.UserGroupID = {0}) 
						and (r.FachbereichID is null or r.FachbereichID = {2})
					))
				and FormName = '{3}'
				and ButtonName <> '-'",
                userGroupID, userID, fachbereichID, EscapeSqlString(form));
            return SqlAccessor.GetList<string>(sqlCommand);
        }

        private static string EscapeSqlString(string value)
        {
            // Doubles single quotes so that a'b becomes a''b and stays inside its SQL string
            // literal.
            return value?.Replace("'", "''");
        }
    }
}
