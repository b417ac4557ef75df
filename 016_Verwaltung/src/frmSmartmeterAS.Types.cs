using System.Data;
using System.Globalization;
using System.Linq;
using lanneno.Extensions;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Guards frmSmartmeterAS against overwriting a delivery point that changed in the meantime:
    /// DoSync keeps the tblSMLieferstelle row as it is now, IsSyncronized tells whether the row is
    /// still the same (true while no state was kept for the id).
    /// </summary>
    public class ClsSyncTblSMLieferstelle
    {
        private string _id;
        private string _stand;

        public void DoSync(string id)
        {
            _id = id;
            _stand = LeseStand(id);
        }

        public bool IsSyncronized(string id)
        {
            if (_id != id)
            {
                return true;
            }
            return LeseStand(id) == _stand;
        }

        private static string LeseStand(string id)
        {
            DataTable table = SqlAccessor.GetTable(string.Format(CultureInfo.InvariantCulture, "SELECT * FROM tblSMLieferstelle WHERE ID = {0}", id.ToLong()));
            if (table.Rows.Count == 0)
            {
                return string.Empty;
            }
            return string.Join("|", table.Rows[0].ItemArray.Select(v => System.Convert.ToString(v, CultureInfo.InvariantCulture)));
        }
    }
}

namespace Verwaltung
{
    /// <summary>
    /// Creates the offer for the extra effort (Mehraufwand) of a smart-meter delivery point on the
    /// server; the parent firm form reloads its contacts afterwards.
    /// </summary>
    public class SmartmeterAngebot
    {
        public string SM_Angebot_Mehraufwand(string idFirma, string idAbnahmestelle)
        {
            return Verwaltung.Services.ServerConnection.MELNORIOProxy.SM_Angebot_Mehraufwand(idFirma, idAbnahmestelle);
        }
    }
}

namespace Verwaltung
{
    /// <summary>
    /// Older name of the value converters frmSmartmeterAS uses when it opens its child forms;
    /// hands on to lanneno.SQL.SQLHelpers.clsConvertor.
    /// </summary>
    public class clsSQLcon
    {
        public long ConvertAdoLong(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        /// <summary>
        /// The id of the salutation chosen in a combo box (0 when none).
        /// </summary>
        public int ConvertAnrede(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public void ExecuteSQL(string sql) => lanneno.SQL.SqlAccessor.ExecuteSQL(sql);

        /// <summary>
        /// Runs SQL that returns rows (an INSERT with its new key) and gives them as a table.
        /// </summary>
        public System.Data.DataTable ExecuteReadSQL(string sql) => lanneno.SQL.SqlAccessor.GetDataTable(sql);
    }

    /// <summary>
    /// Older name of the delivery-point list helper frmSmartmeterAS uses (LoadListe, ZP_Exists):
    /// those members are clsConvertor's.
    /// </summary>
    internal class clsAdressen : clsConvertor
    {
    }

    /// <summary>
    /// The data access of the smart-meter form under the name it uses (DbFactory.SmartmeterasService):
    /// hands on to clsConvertor.
    /// </summary>
    internal static class DbFactory
    {
        public static SmartmeterasService SmartmeterasService { get; } = new SmartmeterasService();
    }

    /// <inheritdoc cref="DbFactory"/>
    internal class SmartmeterasService
    {
        public System.Data.DataTable LoadUmbauzeit(string id) => clsConvertor.LoadUmbauzeit(id);
    }

    /// <summary>
    /// Older name of the list fillers frmSmartmeterAS uses when it loads a connection: combo
    /// boxes from the lookup DataSet (the SQL holder's f9PhcDoSBKc), drop-down lists by value
    /// (BasisHandler.SetDropDownValue).
    /// </summary>
    internal class ComboBoxFiller
    {
        public void FillComboBox(string selectedValue, string table, string displayMember, string valueMember, string filter, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string orderBy, System.Data.DataSet daten, string reserve1, string reserve2)
            => new MfNs7OhcK2bcARRYef8W.FqkbithcwKrTysVE3dYG().f9PhcDoSBKc(selectedValue, table, displayMember, valueMember, filter, ref combo, orderBy, daten, reserve1, reserve2);

        public void FillDropDown(object value, string table, string displayMember, string valueMember, string filter, string orderBy, lanneno.UI.Forms.Controls.LannenoRadDropDownList dropDown, string reserve1, string reserve2)
            => new BasisHandler().SetDropDownValue(value, table, displayMember, valueMember, filter, orderBy, dropDown, reserve1, reserve2);
    }
}

namespace Verwaltung.Classes
{
    /// <summary>
    /// Older name for the role type of the signed-in user (vwusers.RoleID); 0 while nobody is
    /// signed in.
    /// </summary>
    public static class LogInUtils
    {
        public static int getCurrentUserTyp() => Verwaltung.Session.UserSession.Current?.GetRoleID() ?? 0;
    }
}

namespace lanneno.Logging
{
    /// <summary>
    /// Loggers by type, as frmSmartmeterAS asks for one: handed on to lanneno.ServiceFactory's
    /// logger factory.
    /// </summary>
    public static class Logger
    {
        public static Microsoft.Extensions.Logging.ILogger<T> GetLogger<T>() => Microsoft.Extensions.Logging.LoggerFactoryExtensions.CreateLogger<T>(lanneno.ServiceFactory.LoggerFactory);
    }
}

namespace Verwaltung.Kundenpruefung
{
    /// <summary>
    /// The customer-type check under the name frmSmartmeterAS uses; hands on to clsFunctions.
    /// </summary>
    internal static class KundenTypHelper
    {
        public static bool IstPrivateKunde(string firmaId) => Verwaltung.Controller.Classes.clsFunctions.IstPrivateKunde(firmaId);
    }
}
