/*
 * Marker attribute with no members that can only be placed on properties.
 */
using System;

namespace lanneno.Data
{
    [AttributeUsage(AttributeTargets.Property)]
    public class DisplayOnlyAttribute : System.Attribute
    {
    }
}
