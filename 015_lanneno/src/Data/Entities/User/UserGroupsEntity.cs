/*
 * Describes a user group row tagged for tblUserGroups, keyed by a plain PrimaryKey Int64 rather
 * than an auto-increment one.
 */
using lanneno.Data.Attributes;
using System;

namespace lanneno.Data.Entities.User
{
    [TableName("tblUserGroups")]
    public class UserGroupsEntity
    {
        [DisplayOnly]
        public string Hierarchiebezeichnung { get; set; }
        public bool Aktiv { get; set; }
        public string Beschreibung { get; set; }
        [PrimaryKey]
        public Int64 ID { get; set; }
        public bool VP { get; set; }
    }
}
