using System.Windows.Forms;
using lanneno.SQL;

namespace Verwaltung.Classes
{
    /// <summary>
    /// Legacy SQL helper of the bank-account form: runs SQL through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class SQLExecutor
    {
        public void ExecuteSQL(string sql) => SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// Shows the button when the user has the right for it in the given form (tblButtonRights).
        /// </summary>
        public void CheckButtonRight(ref Button button, string form, long idUser) => ButtonPermission.Apply(button, form, idUser);
    }
}
