/*
 * Turns an enum type into lookup data: a dictionary from values to names, or a DataTable with ID,
 * Name and Description columns that can leave out members by name. Both table builders and
 * ToDescription get their text from the private GetEnumDescriptionFromValue, which reads a
 * member's DescriptionAttribute and falls back to the member name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

public static class EnumExtensions
{
    public static Dictionary<T, string> GetAllValues<T>(this Enum enumValue) where T : Enum
    {
        // Lists the members of T; the enum value it is called on only selects the method.
        return Enum.GetValues(typeof(T)).Cast<T>().ToDictionary(key => key, value => value.ToString());
    }

    public static DataTable ToDataTable(this Enum enumVal)
    {
        DataTable table = new DataTable();
        table.Columns.Add("ID", typeof(int));
        table.Columns.Add("Name");
        table.Columns.Add("Description");

        var enumetype = enumVal.GetType();

        object T = Activator.CreateInstance(enumetype);

        // The cast to int[] works only for enums whose underlying type is int; other enums throw
        // InvalidCastException. GetValues and GetNames list members in the same order, so index i
        // pairs each value with its name.
        int[] enumIds = (int[])Enum.GetValues(enumetype);
        string[] enumFriendlyNames = Enum.GetNames(enumetype);

        for (int i = 0; i < enumIds.Count(); i++)
        {
            DataRow newRow = table.NewRow();
            newRow["Name"] = enumFriendlyNames[i];
            newRow["ID"] = enumIds[i];
            Enum enumValue = (Enum)Enum.Parse(enumVal.GetType(), enumIds[i].ToString());
            newRow["Description"] = enumValue.GetEnumDescriptionFromValue();
            table.Rows.Add(newRow);
        }

        return table;
    }

    public static DataTable ToDataTableExcept(this Enum enumVal, List<string> exceptions)
    {
        DataTable table = new DataTable();
        table.Columns.Add("ID", typeof(int));
        table.Columns.Add("Name");
        table.Columns.Add("Description");

        var enumetype = enumVal.GetType();
        int[] enumIds = (int[])Enum.GetValues(enumetype);
        string[] enumFriendlyNames = Enum.GetNames(enumetype);

        int i = 0;
        foreach (var id in enumIds)
        {
            // Names are matched exactly and case-sensitively, e.g. a list holding "None" drops
            // only the member None.
            if (!exceptions.Contains(enumFriendlyNames[i]))
            {
                DataRow newRow = table.NewRow();
                newRow["Name"] = enumFriendlyNames[i];
                newRow["ID"] = id;
                newRow["Description"] = (Enum.Parse(enumVal.GetType(), id.ToString()) as Enum).GetEnumDescriptionFromValue();
                table.Rows.Add(newRow);
            }

            i++;
        }

        return table;
    }

    /// <summary>
    /// The text of the member's Description attribute, else its name; a value that is no single
    /// member gives its number as text.
    /// </summary>
    public static string ToDescription(this Enum enumVal)
    {
        // A combined or undefined value, such as 7 in an enum without a 7, prints as "7", and no
        // field has that name.
        if (enumVal.GetType().GetField(enumVal.ToString()) == null)
        {
            return enumVal.ToString();
        }

        return enumVal.GetEnumDescriptionFromValue();
    }

    private static string GetEnumDescriptionFromValue(this Enum enumVal)
    {
        // The value must name a single member, else GetField returns null and this throws; only
        // the first DescriptionAttribute counts.
        DescriptionAttribute[] attributes = (DescriptionAttribute[])enumVal.GetType().GetField(enumVal.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false);
        if (attributes.Length > 0)
        {
            return attributes[0].Description;
        }
        else
        {
            return enumVal.ToString();
        }
    }
}
