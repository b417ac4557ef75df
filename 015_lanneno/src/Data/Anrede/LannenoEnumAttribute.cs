/*
 * Declares an attribute carrying an ID, name, descriptions and required rights for the elements it
 * annotates.
 */
using System;

namespace lanneno.Data.Anrede
{
    public class LannenoEnumAttribute : Attribute
    {
        public string Description;
        public long ID;
        public string Name;
        public enumRights Rights;
        public string ShortDescription;

        /// <summary>
        /// String fields start empty rather than null, Rights starts as ReadData, and ID keeps its
        /// default of 0.
        /// </summary>
        public LannenoEnumAttribute()
        {
            Description = string.Empty;
            Name = string.Empty;
            Rights = enumRights.ReadData;
            ShortDescription = string.Empty;
        }
    }
}
