/*
 * Entity for tblVertriebsregion: a sales region with name, description, email, optional opening
 * and closing dates, and audit fields.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Vertriebsregion
{
    [TableName("tblVertriebsregion")]
    public class Vertriebsregion
    {
        //Props
        public string Beschreibung { get; set; }
        /// <summary>
        /// Change fields are nullable while creation fields are not, so a never-edited region has
        /// null DateChanged and UserChanged.
        /// </summary>
        public DateTime? DateChanged { get; set; }
        public DateTime DateCreated { get; set; }
        public string Email { get; set; }
        public DateTime? Eroeffnungsdatum { get; set; }
        [PrimaryKeyAutoIncrement]
        public int ID { get; set; }
        public string Name { get; set; }
        public DateTime? Schliessungsdatum { get; set; }
        public int? UserChanged { get; set; }
        public int UserCreated { get; set; }
    }

}
