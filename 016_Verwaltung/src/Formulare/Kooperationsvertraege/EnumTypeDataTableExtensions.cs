using System;
using System.Data;
using lanneno.enums;

namespace Verwaltung.Formulare.Kooperationsvertraege
{
    /// <summary>
    /// An enum type as a table for drop-down lists, as frmKooperationsEdit binds it: one row per member, in the
    /// order of the members, with the number in "Value" and the member's description in "Text".
    /// </summary>
    public static class EnumTypeDataTableExtensions
    {
        public static DataTable ToDataTable<T>(this Type enumType) where T : Enum
        {
            var table = new DataTable();
            table.Columns.Add("Value", typeof(int));
            table.Columns.Add("Text", typeof(string));
            foreach (T value in Enum.GetValues(enumType))
            {
                table.Rows.Add(Convert.ToInt32(value), value.GetDescription());
            }
            return table;
        }
    }
}
