using System;
using System.Drawing;
using System.Reflection;

namespace lanneno.Layout.Farbe
{
    public class Farbe
    {
        /// <summary>
        /// Liefert die Farbe zu einem Farbnamen, sonst Transparent.
        /// </summary>
        /// <param name="name">
        /// Farbe als String, zB "red" für rot
        /// </param>
        public static Color FromName(string name)
        {
            // Only public static Color properties such as Red exist, so instance properties like R
            // never match a colour name.
            PropertyInfo[] properties = typeof(Color).GetProperties();
            foreach (PropertyInfo property in properties)
            {
                if (name.Equals(property.Name, StringComparison.OrdinalIgnoreCase))
                {
                    // Static properties ignore the target object, so the default Color passed here
                    // has no effect.
                    return (Color)property.GetValue(default(Color), null);
                }
            }
            // Unknown names return Transparent rather than throwing; a null name throws.
            return Color.Transparent;
        }
    }
}
