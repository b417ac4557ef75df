/*
 * Fills WinForms combo boxes from key/value pair lists and looks entries up again in those lists.
 * A DataTable is first turned into pairs, with column 0 as key, column 1 as display text and an
 * optional placeholder at the top. The pairs are then bound with ValueMember "Key" and
 * DisplayMember "Value", the property names of KeyValuePair. Every lookup scans the list linearly.
 * The object overloads compare with the object == operator, that is by reference, while the String
 * overloads compare ToString() text. Single-result lookups return the first match or null, and
 * index lookups return -1 when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace lanneno.UI.Forms.Addons
{
    public static class cboBindingHelper
    {
        public static void BindCboDataSource(ComboBox cbo, DataTable dTable, bool addPleaseSelect = true)
        {
            // Only the first two columns are used; a table with fewer than two throws
            // ArgumentException naming the dTable parameter.
            if (dTable.Columns.Count < 2)
            {
                throw (new ArgumentException("The DataTable to be bound must have at least two colmns.", "dTable"));
            }

            var kvList = getKeyValuePairsFromDataTable(dTable, dTable.Columns[0], dTable.Columns[1], addPleaseSelect);
            BindCboDataSource(cbo, kvList);
        }

        public static void BindCboDataSource(ComboBox cbo, List<KeyValuePair<object, object>> KeyValueList)
        {
            // Sorting stays off so the items appear in list order, which keeps the placeholder
            // pair at the top.
            cbo.Sorted = false;
            cbo.ValueMember = "Key";
            cbo.DisplayMember = "Value";

            // The list itself becomes the data source, so SelectedValue yields the Key of the
            // selected pair.
            cbo.DataSource = KeyValueList;
        }

        public static int GetFirstIndexByKey(object key, List<KeyValuePair<object, object>> list, int startindex = 0)
        {
            // A startindex at or past Count returns -1 without scanning.
            for (var i = startindex; i < list.Count; i++)
            {
                // Keys are objects, so == matches only the same instance: two separately boxed 5s
                // do not match. Use GetFirstIndexByStringKey to compare by text.
                if (list[i].Key == key)
                {
                    return i;
                }
            }

            return -1;
        }

        public static int GetFirstIndexByStringKey(string key, List<KeyValuePair<object, object>> list,
            int startindex = 0)
        {
            // Each key's ToString() is compared with key; a null key in the list throws
            // NullReferenceException.
            for (var i = startindex; i < list.Count; i++)
                if (list[i].Key.ToString() == key)
                    return i;

            return -1;
        }

        public static int GetFirstIndexByStringValue(string value, List<KeyValuePair<object, object>> list,
            int startindex = 0)
        {
            // Works like GetFirstIndexByStringKey but compares the display values.
            for (var i = startindex; i < list.Count; i++)
                if (list[i].Value.ToString() == value)
                    return i;

            return -1;
        }

        public static int GetFirstIndexByValue(object value, List<KeyValuePair<object, object>> list, int startindex = 0)
        {
            for (var i = startindex; i < list.Count; i++)
                if (list[i].Value == value)
                    return i;

            return -1;
        }

        public static object GetKeyByStringValue(string value, List<KeyValuePair<object, object>> list)
        {
            // A null or empty value returns null before any scan, so empty display texts cannot be
            // looked up.
            if (String.IsNullOrEmpty(value)) return null;
            var keys = GetKeysByStringValue(value, list);
            if (keys.Count > 0) return keys[0];
            return null;
        }

        public static object GetKeyByValue(object value, List<KeyValuePair<object, object>> list)
        {
            // Gives the first key whose value is the same reference, or null when none matches.
            var keys = GetKeysByValue(value, list);
            if (keys.Count > 0) return keys[0];
            return null;
        }

        public static List<object> GetKeysByStringValue(string value, List<KeyValuePair<object, object>> list)
        {
            // Unlike GetKeysByValue, null or empty text returns null rather than an empty list, so
            // callers reading Count must check for null first.
            if (String.IsNullOrEmpty(value)) return null;
            var keylist = new List<object>();
            foreach (var kvp in list)
                if (kvp.Value.ToString() == value)
                    keylist.Add(kvp.Key);
            return keylist;
        }

        public static List<object> GetKeysByValue(object value, List<KeyValuePair<object, object>> list)
        {
            var keylist = new List<object>();
            foreach (var kvp in list)
                if (kvp.Value == value)
                    keylist.Add(kvp.Key);
            return keylist;
        }

        public static List<KeyValuePair<object, object>> getKeyValuePairsFromDataTable(DataTable dTable,
            DataColumn ValueColumn, DataColumn DisplayColumn, bool addPleaseSelect = true)
        {
            var list = new List<KeyValuePair<object, object>>();

            // The placeholder has key 0, a boxed int, and comes before the rows, so view row i
            // ends up at list index i + 1.
            if (addPleaseSelect)
                list.Insert(0, new KeyValuePair<object, object>(0, "Bitte wählen"));

            // Rows are read through DefaultView, so the view's current sort and RowFilter decide
            // their order and which rows appear.
            foreach (DataRowView drView in dTable.DefaultView)
            {
                // Cells are looked up by column name.
                var kvp = new KeyValuePair<object, object>(drView[ValueColumn.ColumnName], drView[DisplayColumn.ColumnName]);
                list.Add(kvp);
            }

            return list;
        }

        public static object GetValueByKey(object key, List<KeyValuePair<object, object>> list)
        {
            var values = GetValuesByKey(key, list);
            // A null result is ambiguous: either no key matched, or the first matching pair holds
            // a null value.
            if (values.Count > 0) return values[0];
            return null;
        }

        public static object GetValueByStringKey(string key, List<KeyValuePair<object, object>> list)
        {
            // A null or empty key returns null without scanning.
            if (String.IsNullOrEmpty(key)) return null;
            var values = GetValuesByStringKey(key, list);
            if (values.Count > 0) return values[0];
            return null;
        }

        public static List<object> GetValuesByKey(object key, List<KeyValuePair<object, object>> list)
        {
            var valueList = new List<object>();
            foreach (var kvp in list)
                if (kvp.Key == key)
                    valueList.Add(kvp.Value);
            return valueList;
        }

        public static List<object> GetValuesByStringKey(string key, List<KeyValuePair<object, object>> list)
        {
            var valueList = new List<object>();
            foreach (var kvp in list)
                if (kvp.Key.ToString() == key)
                    valueList.Add(kvp.Value);
            return valueList;
        }
    }
}
