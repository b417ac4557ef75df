/*
 * Maps rows of tblVertragsverwaltung_ELV: a described entry under a nullable ID, with a Standart
 * flag and an optional Von to Bis range.
 */
using System;
using lanneno.Data.Attributes;

namespace lanneno.Data.Entities.Vertragsverwaltung
{
    [TableName("tblVertragsverwaltung_ELV")]
    public class Vertragsverwaltung_ELV
    {
        [PrimaryKey]
        public int? ID { get; set; }
        public string Beschreibung { get; set; }
        public bool? Standart { get; set; }
        public DateTime? Von { get; set; }
        public DateTime? Bis { get; set; }
    }
}
