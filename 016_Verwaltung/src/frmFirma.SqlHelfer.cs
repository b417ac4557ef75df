using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanneno.SQL;

namespace Verwaltung
{
    /// <summary>
    /// Legacy data helper of the company form's LoadFirma: runs SQL through lanneno.SQL.SqlAccessor,
    /// converts values with lanneno.SQL.SQLHelpers.clsConvertor and fills the form's lists from its
    /// list data (GetDropDownDaten).
    /// </summary>
    public class clsFirmaDaten
    {
        /// <summary>
        /// Tables LoadFirma reads from the form data of a company.
        /// </summary>
        private static readonly string[] FormDataTabellen =
        {
            "Exist", "ExistMahnContactFirma", "ExistAnsprechpartnerSTS", "ExistSubAnsprechpartner",
            "ExistEnergieversorger", "ExistWunschbonitäten", "Debitor", "jixYvuGO"
        };

        public string DbToString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public int DbToInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public bool DbToBool(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(value);

        public double DbToDouble(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADODbl(value);

        /// <summary>
        /// DBNull and text that is no date give null.
        /// </summary>
        public object DbToDate(object value) => lanneno.SQL.SQLHelpers.clsConvertor.IsDatumGueltig(value) ? (object)lanneno.SQL.SQLHelpers.clsConvertor.ADODateTime(value) : null;

        public DataTable GetDataTable(string sql) => SqlAccessor.GetDataTable(sql);

        /// <summary>
        /// The form data of a company, one table per name LoadFirma reads: "Debitor" is the company's row of the
        /// view FirmaFormular (the Firmen columns under the names LoadFirma reads), "Exist" its row in Firmen,
        /// "ExistMahnContactFirma" its rows in Mahncontakt. Where the other tables come from is not known, so
        /// they stay empty.
        /// </summary>
        public DataSet GetFormData(string firmaID, string formular)
        {
            long id = lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(firmaID);
            DataSet ds = new DataSet(formular);
            foreach (string name in FormDataTabellen)
            {
                DataTable table;
                switch (name)
                {
                    case "Debitor":
                        table = SqlAccessor.GetDataTable("SELECT * FROM FirmaFormular WHERE IDFirma = " + id);
                        break;
                    case "Exist":
                        table = SqlAccessor.GetDataTable("SELECT ID FROM Firmen WHERE ID = " + id);
                        break;
                    case "ExistMahnContactFirma":
                        table = SqlAccessor.GetDataTable("SELECT ID FROM Mahncontakt WHERE IDFirma = " + id);
                        break;
                    default:
                        table = new DataTable();
                        break;
                }
                table.TableName = name;
                ds.Tables.Add(table);
            }
            return ds;
        }

        /// <summary>
        /// The lists LoadFirma binds, one table each under its list name (read from the table of that name,
        /// value then text, sorted by value).
        /// </summary>
        private static readonly string[] ListenTabellen =
        {
            "HAUPTFIRMA", "CALLCENTEROPTINTELEFON", "ANREDE", "INSERT_FIRMA_NEUEINGABE_DROPDOWN_SALUTATION", "FIRMENART",
            "CallcenterReportStatus", "BONITAET", "FIRMENFUNKTION", "BESONDERE_VEREINBARUNG", "VIP", "VERSANDART",
            "RevenueShareModus", "SpaTyp", "RowSource1", "KundenTyp"
        };

        /// <summary>
        /// The list data of the company form (LoadFirma's dsBIK); the key (the debtor or "BONITAET") does not
        /// narrow them.
        /// </summary>
        public DataSet GetDropDownDaten(string wert) => new Verwaltung.SqlFunktionen().GetcboDaten(ListenTabellen.Select(name => new[] { name, "", name, "1" }).ToArray());

        /// <summary>
        /// Binds the list to the table listName of the list data (its first column is the value,
        /// its second the text shown) and selects value. The other arguments name the column and
        /// table the value is stored in and a filter; the list data are already filtered.
        /// </summary>
        public void FillDropDown<T>(string value, string feld, string typ, string tabelle, string filter, ref T liste, string listName, DataSet listDaten, string reserve1, string reserve2) where T : Control
        {
            DataTable daten = listDaten != null && listDaten.Tables.Contains(listName) ? listDaten.Tables[listName] : null;
            Binden(liste, daten, value);
        }

        /// <summary>
        /// As FillDropDown, with the rows of the list table listName filtered by filter (SQL text
        /// starting with AND).
        /// </summary>
        public void FillDropDownGefiltert<T>(string value, string feld, string typ, string tabelle, string filter, ref T liste, string listName, string reserve1, string reserve2) where T : Control
        {
            string where = (filter ?? "").Trim();
            if (where.StartsWith("AND", StringComparison.OrdinalIgnoreCase))
            {
                where = where.Substring(3);
            }
            DataTable daten = SqlAccessor.GetDataTable("SELECT * FROM " + listName + (where.Trim() == "" ? "" : " WHERE " + where));
            Binden(liste, daten, value);
        }

        private static void Binden(Control liste, DataTable daten, string value)
        {
            if (daten == null || daten.Columns.Count == 0)
            {
                return;
            }
            string valueMember = daten.Columns[0].ColumnName;
            // The value comes as text; the list's values have the type of its first column.
            object key = value;
            try
            {
                key = string.IsNullOrEmpty(value) ? null : Convert.ChangeType(value, daten.Columns[0].DataType, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
            }
            string displayMember = daten.Columns.Count > 1 ? daten.Columns[1].ColumnName : valueMember;
            if (liste is ListControl list)
            {
                list.DisplayMember = displayMember;
                list.ValueMember = valueMember;
                list.DataSource = daten;
                if (key != null)
                {
                    list.SelectedValue = key;
                }
                else if (list is ComboBox combo)
                {
                    // No stored value selects no entry.
                    combo.SelectedIndex = -1;
                }
            }
            else if (liste is Telerik.WinControls.UI.RadDropDownList rad)
            {
                rad.DisplayMember = displayMember;
                rad.ValueMember = valueMember;
                rad.DataSource = daten;
                rad.SelectedValue = key;
            }
        }

        /// <summary>
        /// The button names the user may use on the form (see FormHelper.GetButtonsInfo) as a table
        /// "Buttons" with the column "Name".
        /// </summary>
        public static DataSet GetButtonsInfo(string formular, long idUser, long idBenutzergruppe, long idMandant)
        {
            DataTable table = new DataTable("Buttons");
            table.Columns.Add("Name", typeof(string));
            foreach (string name in FormHelper.GetButtonsInfo(formular, idUser, idBenutzergruppe, idMandant))
            {
                table.Rows.Add(name);
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            return ds;
        }

        /// <summary>
        /// A button listed in the buttons info stays enabled; any other is disabled.
        /// </summary>
        public static void SetButtonRights<T>(ref T button, DataSet buttonsInfo) where T : Control
        {
            string name = button.Name;
            button.Enabled = buttonsInfo.Tables["Buttons"].Rows.Cast<DataRow>().Any(r => string.Equals(Convert.ToString(r["Name"]), name, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// Legacy SQL helper of the company check (CheckAndComplete).
    /// </summary>
    public class clsRawData
    {
        public DataTable RunSql(string sql) => SqlAccessor.GetDataTable(sql);

        public string ADOString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public long ADOLong(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOLong(value);

        public bool ADOBool(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(value);

        public double ADODouble(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADODbl(value);

        /// <summary>
        /// The value as an SQL string literal.
        /// </summary>
        public string ADOSQLString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.SqlStr(value);
    }

    /// <summary>
    /// Legacy SQL helper of the legal-form lookup (NeueRechtsform).
    /// </summary>
    public class SQLHelper
    {
        public DataTable SQL(string sql) => SqlAccessor.GetDataTable(sql);

        public string ADOString(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);

        public string ADOStringTrim(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value).Trim();
    }

    /// <summary>
    /// Converters of the duplicate check of the company form (PruefeDubletten).
    /// </summary>
    public class UVPDublicateCheck
    {
        public int ToInt(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOInt(value);

        public bool ToBool(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOBool(value);

        public string ToText(object value) => lanneno.SQL.SQLHelpers.clsConvertor.ADOString(value);
    }

    /// <summary>
    /// Whether a value is in a list of values (the credit-check exemptions).
    /// </summary>
    public static class clsBonitaetPruefung
    {
        /// <summary>
        /// True when wert is in werte; with no list, true when wert equals standard.
        /// </summary>
        public static bool IstEnthalten(int wert, int[] werte, int standard)
        {
            if (werte == null || werte.Length == 0)
            {
                return wert == standard;
            }
            return werte.Contains(wert);
        }
    }
}

namespace lanneno
{
    /// <summary>
    /// Legacy SQL helper: runs SQL through lanneno.SQL.SqlAccessor.
    /// </summary>
    public class SQLEx
    {
        public void ExecuteSQL(string sql) => lanneno.SQL.SqlAccessor.ExecuteSQL(sql);
    }
}

namespace Verwaltung
{
    /// <summary>
    /// Table adapter of the mails-per-minute configuration: the configuration query of a user
    /// (its first cell is the number of mails sent in the current minute).
    /// </summary>
    public class mailsperminuteConfigurationsTableAdapter
    {
        public System.Data.DataTable GetByConfigurationNr(string configurationSQL) => lanneno.SQL.SqlAccessor.GetDataTable(configurationSQL);
    }
}
