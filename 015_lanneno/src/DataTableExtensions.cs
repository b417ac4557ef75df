using lanneno.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Reflection;

/// <summary>
/// Shared helpers for building, filtering, reordering and converting DataTables and for filling
/// display text from lookup tables.
/// </summary>
public static class DataTableExtensions
{
    public static void AddColumn(this DataTable dt, Type colType, string newColumnName, string newColumnHeaderText)
    {
        // Adding an existing column name is a silent no-op, so the type and header text of the
        // first call win.
        if (!dt.Columns.Contains(newColumnName))
        {
            DataColumn newColumn = new DataColumn
            {
                DataType = colType,
                ColumnName = newColumnName
            };
            newColumn.ExtendedProperties.Add("HeaderText", newColumnHeaderText);
            // Marks the column as added by these helpers rather than loaded with the data.
            newColumn.ExtendedProperties.Add("BogisColumn", true);
            dt.Columns.Add(newColumn);
        }
    }

    public static DataTable AsDataTable<T>(this IEnumerable<T> list) where T : class
    {
        DataTable tbl = new DataTable();
        // An empty input gives a table with no columns, because the schema is read from the first
        // item.
        if (list.Count() == 0)
        {
            return tbl;
        }

        // Columns come from the runtime type of the first item, so later items must expose the
        // same public properties or GetValue fails.
        PropertyInfo[] infos = list.FirstOrDefault().GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public);

        foreach (PropertyInfo inf in infos)
        {
            tbl.Columns.Add(inf.Name, Nullable.GetUnderlyingType(inf.PropertyType) ?? inf.PropertyType);
        }

        DataRow Row;
        foreach (T item in list)
        {
            Row = tbl.NewRow();
            foreach (PropertyInfo inf in infos)
            {
                Row[inf.Name] = inf.GetValue(item, null) ?? DBNull.Value;
            }
            tbl.Rows.Add(Row);
        }
        return tbl;
    }

    public static DataTable Filter(this DataTable table, string rowFilter)
    {
        // This sets the filter on the shared DefaultView, so the filter stays on the source
        // table's view after the call.
        table.DefaultView.RowFilter = rowFilter;
        // Returns a copy holding only the matching rows; edits to it do not reach the source
        // table.
        return table.DefaultView.ToTable();
    }

    public static void ForceProposedRowChangesToModifiedRowState(this DataTable dt)
    {
        foreach (DataRow row in dt.Rows)
        {
            row.ForceProposedRowChangesToModifiedRowState();
        }
    }

    public static void SetColumnsOrder(this DataTable table, params String[] columnNames)
    {
        Int32 columnIndex = 0;
        foreach (var columnName in columnNames)
        {
            // Each named column is moved to its position in the list, so after the call the listed
            // columns lead in the given order and all other columns follow. An unknown name
            // throws.
            table.Columns[columnName].SetOrdinal(columnIndex);
            columnIndex++;
        }
    }

    public static List<dynamic> ToDynamicList(this DataTable table)
    {
        List<dynamic> result = new List<dynamic>();
        foreach (DataRow d in table.Rows)
        {
            // Rows become ExpandoObjects keyed by column name; DBNull values are copied as they
            // are, not as null.
            var expando = new ExpandoObject() as IDictionary<string, object>;
            result.Add(expando);

            foreach (DataColumn column in table.Columns)
            {
                expando[column.ColumnName] = d[column];
            }
        }

        return result;
    }

    /// <summary>
    /// With casting false, values are assigned unchanged, so each column type must already match
    /// its property type. With casting true, Convert.ChangeType does the conversion, and it fails
    /// for nullable property types.
    /// </summary>
    public static List<T> ToTypedList<T>(this DataTable table, bool casting = false)
    {
        List<T> data = new List<T>();
        if (table.Columns.Count == 0)
        {
            // With no columns there is nothing to map, so this throws even when there are no rows.
            throw new InvalidOperationException("Kein Schema vorhanden!");
        }

        Type modelType = typeof(T);

        foreach (DataRow row in table.Rows)
        {
            // For value types and string, only the first column of each row is read. A DBNull
            // there makes the cast throw.
            if (modelType.IsValueType || modelType == typeof(string))
            {
                object o = row[0];
                data.Add((T)o);
            }
            else
            {
                T rowEntry = Activator.CreateInstance<T>();

                foreach (DataColumn column in table.Columns)
                {
                    PropertyInfo info = modelType.GetProperties().SingleOrDefault(item => item.Name == column.ColumnName);
                    if (info == null)
                    {
                        // If no exact name matches, a case-insensitive match is tried. Columns
                        // that match neither way are skipped.
                        info = modelType.GetProperties().SingleOrDefault(item => item.Name.ToLower() == column.ColumnName.ToLower());
                        if (info == null)
                        {
                            continue;
                        }
                    }

                    object value = row[column.ColumnName];
                    // A DBNull leaves the property at its default value.
                    if (value != DBNull.Value)
                    {
                        if (casting)
                        {
                            info.SetValue(rowEntry, Convert.ChangeType(value, info.PropertyType));
                        }
                        else
                        {
                            info.SetValue(rowEntry, value);
                        }
                    }
                }
                data.Add(rowEntry);
            }
        }
        return data;
    }

    public static void AddTextColumn(this DataTable dt, string newColumnName)
    {
        dt.AddTextColumn(newColumnName, newColumnName);
    }

    public static void AddTextColumn(this DataTable dt, string newColumnName, string newColumnHeaderText)
    {
        dt.AddColumn(typeof(string), newColumnName, newColumnHeaderText);
    }

    public static void AddLongColumn(this DataTable dt, string newColumnName, string newColumnHeaderText)
    {
        dt.AddColumn(typeof(long), newColumnName, newColumnHeaderText);
    }

    public static void AddLongColumn(this DataTable dt, string newColumnName)
    {
        dt.AddColumn(typeof(long), newColumnName, newColumnName);
    }

    /// <summary>
    /// Füllt eine LookupText Spalte mit Text auf Basis von Lookup Tables mit einer id.
    /// </summary>
    /// <param name="dt">Technische Tabelle</param>
    /// <param name="lookupColumnName">Spaltenname für die LookupText Spalte. (Z.B. ReferenzeText)</param>
    /// <param name="dataPropertyName">ID zu der ein Text zugeordnet werden soll. (Z.B. Typ)</param>
    /// <param name="lookupTable">Lookup-Tabelle mit Text und Ids, die die Ids/Codes übersetzen. (Z.B. DtRefHV)</param>
    /// <param name="valueMember">Spaltenname in der Lookup-Tabelle, deren Werte mit der ID Verglichen werden müssen. (Z.B. Typ)</param>
    /// <param name="displayMember">Spaltenname in der Lookup-Tabelle, deren Text in die LookupText Spalte geschrieben werden soll. (Z.B. TypBezeichnung)</param>
    public static void FillLookupTextColumn(this DataTable dt, string lookupColumnName, string dataPropertyName, DataTable lookupTable, string valueMember, string displayMember)
    {
        dt.FillLookupTextColumn(lookupColumnName, dataPropertyName, lookupTable, valueMember, displayMember, string.Empty);
    }

    /// <summary>
    /// Füllt eine LookupText Spalte mit Text auf Basis von Lookup Tables mit einer id.
    /// </summary>
    /// <param name="dt">Technische Tabelle</param>
    /// <param name="lookupColumnName">Spaltenname für die LookupText Spalte. (Z.B. ReferenzeText)</param>
    /// <param name="dataPropertyName">ID zu der ein Text zugeordnet werden soll. (Z.B. Typ)</param>
    /// <param name="lookupTable">Lookup-Tabelle mit Text und Ids, die die Ids/Codes übersetzen. (Z.B. DtRefHV)</param>
    /// <param name="valueMember">Spaltenname in der Lookup-Tabelle, deren Werte mit der ID Verglichen werden müssen. (Z.B. Typ)</param>
    /// <param name="displayMember">Spaltenname in der Lookup-Tabelle, deren Text in die LookupText Spalte geschrieben werden soll. (Z.B. TypBezeichnung)</param>
    /// <param name="format">Formatierung</param>
    public static void FillLookupTextColumn(this DataTable dt, string lookupColumnName, string dataPropertyName, DataTable lookupTable, string valueMember, string displayMember, string format)
    {
        // Only int and long lookup keys are supported, because FillSingleRowLookupColumn filters
        // on one of these two types.
        Type lookupIdTyp = lookupTable.Columns[valueMember].DataType;
        if (lookupIdTyp != typeof(int) && lookupIdTyp != typeof(long))
        {
            throw new Exception("Das Feld für die Textübersetzung muss vom Typ 'int' sein.");
        }

        // The text column is added only if it is missing, so a second fill writes over the same
        // column.
        dt.AddTextColumn(lookupColumnName);

        foreach (DataRow row in dt.Rows)
        {
            // Deleted rows cannot be read or written, so they are skipped.
            if (row.RowState != DataRowState.Deleted)
            {
                FillSingleRowLookupColumn(row, lookupColumnName, dataPropertyName, lookupTable, valueMember, displayMember, lookupIdTyp, format);
            }
        }
    }

    /// <summary>
    ///  Füllt eine LookupText Spalte einer Zeile mit Text auf Basis von Lookup Tables mit einer id.
    /// </summary>
    /// <param name="row">Zu bearbeitende Zeile</param>
    /// <param name="lookupColumnName">Spaltenname für die LookupText Spalte. (Z.B. ReferenzeText)</param>
    /// <param name="dataPropertyName">ID zu der ein Text zugeordnet werden soll. (Z.B. Typ)</param>
    /// <param name="lookupTable">Lookup-Tabelle mit Text und Ids, die die Ids/Codes übersetzen. (Z.B. DtRefHV)</param>
    /// <param name="valueMember">Spaltenname in der Lookup-Tabelle, deren Werte mit der ID Verglichen werden müssen. (Z.B. Typ)</param>
    /// <param name="displayMember">Spaltenname in der Lookup-Tabelle, deren Text in die LookupText Spalte geschrieben werden soll. (Z.B. TypBezeichnung)</param>
    /// <param name="format">Formatierung</param>
    public static void FillSingleRowLookupColumn(this DataRow row, string lookupColumnName, string dataPropertyName, DataTable lookupTable, string valueMember, string displayMember, Type typeLookup, string format)
    {
        string tmp = string.Empty;

        //Jeweils relevanterste und wichtigerste suchkriteriumdesbegehrens
        string searchProp = valueMember;
        // The format text is appended after the value. With format " €", a match on "Miete" gives
        // "Miete €".
        string returnValue = @"{0}";
        returnValue += format;

        // The source value is read as long and cast down for int lookup columns, so ids beyond the
        // int range will not match.
        long equalsProp = row[dataPropertyName].ToLong();
        IEnumerable<object> ret = null;
        if (typeLookup == typeof(int))
        {
            ret = lookupTable.Select().Where(x => x.Field<int>(searchProp) == (int)equalsProp);
        }
        else
        {
            ret = lookupTable.Select().Where(x => x.Field<long>(searchProp) == equalsProp);
        }

        // With no match, the lookup column gets an empty string. With several matches, only the
        // first is used.
        if (ret.Count() > 0)
        {
            Type retType = ret.First().GetType();

            // DataTable.Select always yields DataRows, so the reflection branch is never reached
            // here.
            if (retType == typeof(DataRow))
            {
                DataRow res = (DataRow)ret.First();
                tmp = string.Format(returnValue, res[displayMember]);
            }
            else
            {
                PropertyInfo pi = retType.GetProperty(displayMember, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (pi != null)
                {
                    object pv = pi.GetValue(ret.First(), null);
                    tmp = string.Format(returnValue, pv);
                }
            }
        }

        row[lookupColumnName] = tmp;
    }
}
