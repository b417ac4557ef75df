/*
 * Describes a grid column by name, data type and position. Equality and hash code use only Name,
 * so two columns with the same name but a different type or index count as equal in sets and
 * dictionaries.
 */
using System;

namespace lanneno.UI.Forms.Controls.Grid.Layout
{
    public class GridColumn : IEquatable<GridColumn>
    {
        public GridColumn()
        {
        }

        public GridColumn(string columnName, Type dataType, int index)
        {
            Name = columnName;
            Index = index;
            // Nullable types are unwrapped, so int? is stored as int and string stays string.
            DataType = Nullable.GetUnderlyingType(dataType) != null ? Nullable.GetUnderlyingType(dataType) : dataType;
        }

        public string Name { get; set; }
        public Type DataType { get; set; }
        public int Index { get; set; }

        public bool Equals(GridColumn other)
        {
            return Name == other.Name;
        }

        public override bool Equals(object obj)
        {
            var other = obj as GridColumn;
            return other != null && Equals(other);
        }

        public override int GetHashCode()
        {
            // Matches Equals: a null Name hashes to 0, and equal names give equal hashes.
            return Name == null ? 0 : Name.GetHashCode();
        }
    }
}
