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
        /// The salutation chosen in a combo box, as the text the child forms take ("" when none).
        /// </summary>
        public string ConvertAnrede(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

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
    /// boxes from the lookup DataSet (the SQL holder's BindComboBox), drop-down lists by value
    /// (BasisHandler.SetDropDownValue).
    /// </summary>
    internal class ComboBoxFiller
    {
        public void FillComboBox(string selectedValue, string table, string displayMember, string valueMember, string filter, ref Verwaltung.Classes.LannenoControls.LannenoComboBox combo, string orderBy, System.Data.DataSet daten, string reserve1, string reserve2)
            => new Verwaltung.SqlFunktionen().BindComboBox(selectedValue, table, displayMember, valueMember, filter, ref combo, orderBy, daten, reserve1, reserve2);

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

namespace Verwaltung
{
    /// <summary>
    /// The connection data frmSmartmeterAS takes over for a metering point: the lookup lists
    /// (clsConvertor.GetcboDaten), the smart-meter delivery point of the metering point
    /// (tblSMLieferstelle, entity SMLieferstelle) and its annual consumption.
    /// </summary>
    internal class SmartmeterRepository : clsConvertor
    {
        public DataSet LoadLookupData(string a, string b, string c, bool _useLANNENODataBase) => GetcboDaten(a, b, c, _useLANNENODataBase);

        /// <summary>
        /// The plan values imported for a connection, each {field key, label, value}. The code
        /// names no source of plan values, so there are none and the offer is not shown.
        /// </summary>
        public static System.Collections.Generic.List<string[]> GetPlanData(long anschlussId) => new System.Collections.Generic.List<string[]>();

        /// <summary>
        /// The smart-meter delivery points with this metering point. The client id is no column
        /// the code shows for tblSMLieferstelle, so the search is by metering point only.
        /// </summary>
        public static DataTable GetConnection(string zaehlpunkt, int mandantId)
            => SqlAccessor.GetTable("SELECT * FROM tblSMLieferstelle WHERE Zaehlpunkt = " + lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(zaehlpunkt ?? ""));

        /// <summary>
        /// The annual consumption of the metering point's delivery point, in total and split into
        /// HT and NT; -1 where there is none.
        /// </summary>
        public static AnnualConsumption GetAnnualConsumption(string zaehlpunkt)
        {
            lanneno.Data.Entities.AS.SMLieferstelle lieferstelle = SqlAccessor.GetEntity<lanneno.Data.Entities.AS.SMLieferstelle>("SELECT * FROM tblSMLieferstelle WHERE Zaehlpunkt = " + lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(zaehlpunkt ?? ""));
            return new AnnualConsumption
            {
                Total = (int?)lieferstelle?.Jahresverbrauch ?? -1,
                HighTariff = (int?)lieferstelle?.JahresverbrauchHT ?? -1,
                LowTariff = (int?)lieferstelle?.JahresverbrauchNT ?? -1
            };
        }

        /// <summary>
        /// Annual consumption in kWh; -1 means no value.
        /// </summary>
        public class AnnualConsumption
        {
            public int Total { get; set; }
            public int HighTariff { get; set; }
            public int LowTariff { get; set; }
        }
    }

    /// <summary>
    /// The contract type of a firm (Kundendaten.VertragsartID of its contact), as frmSmartmeterAS
    /// checks it before recommending an AB number; 0 when none is stored.
    /// </summary>
    internal class VertragService
    {
        public int GetVertragsart(string firmaId)
            => SqlAccessor.GetValue<int>("SELECT TOP 1 kd.VertragsartID FROM Kundendaten kd INNER JOIN Kontakt k ON k.ID = kd.ID WHERE k.FirmaID = {0}", firmaId.ToLong());
    }

    /// <summary>
    /// Technician functions of the smart-meter form: the name shown to the e-mail window for a
    /// customer and the hand-over of a delivery point.
    /// </summary>
    internal static class ZP_Techniker_GUI
    {
        /// <summary>
        /// The firm's name, as frmFirma gives it to the e-mail window when no contact is chosen.
        /// </summary>
        public static string GetAnsprechpartner(string kundenId) => Verwaltung.Services.ServiceFactory.CreateKundeService().GetFirma(kundenId.ToLong())?.Firma ?? "";

        /// <summary>
        /// Hands the delivery point over to a technician with a status and a reason.
        /// </summary>
        public static void Ueberleiten(string asId, string techniker, string status, string grund)
        {
            // Behaviour not in the code: no target for the hand-over is shown; nothing is written.
        }
    }
}

namespace Verwaltung.Classes
{
    /// <summary>
    /// The sales status of a smart-meter delivery point as frmSmartmeterAS's Bearbeiten reads it.
    /// </summary>
    public class ClsVertriebsDLStatus
    {
        /// <summary>
        /// The status data of a delivery point: table 0 the actions (keine, umsetzen), tables 1 to 6
        /// the dated entries of the two "from", the two "to", the set-from and the set-on dates.
        /// The code shows no source for them, so the tables come empty.
        /// </summary>
        public DataSet getDLStatus(string nr, string abnahmestelleId, Verwaltung.Session.UserSession sitzung, bool nurAktive)
        {
            DataSet dataSet = new DataSet();
            DataTable aktionen = dataSet.Tables.Add();
            aktionen.Columns.Add("keine", typeof(int));
            aktionen.Columns.Add("umsetzen", typeof(string));
            for (int i = 1; i <= 6; i++)
            {
                dataSet.Tables.Add();
            }
            return dataSet;
        }

        /// <summary>
        /// The status of the smart-meter delivery point (SMLieferstelle.ASStatusID); 0 when there is
        /// none.
        /// </summary>
        public static long GetTypeOfDLStatus(long abnahmestelleId)
            => lanneno.Data.Repositories.AS.ASRepository.Current.Get<lanneno.Data.Entities.AS.SMLieferstelle>(abnahmestelleId)?.ASStatusID ?? 0;
    }
}
