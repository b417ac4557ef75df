/*
 * Describes one contact record mapped to tblKontakt, with dates, participants, status, priority
 * and references to firm, branch and another contact ID. Its creation and change timestamps also
 * serve the IAenderungsInformation interface through explicit implementations, so code working
 * through that interface reads and writes the same Erstelldatum and GeaendertAm values.
 */
using System;

using lanneno.Data.Attributes;
using lanneno.Data.Entities._EntityInterfaces;

namespace lanneno.Data.Entities.Kontakt
{
    [TableName("tblKontakt")]
    public class Kontakt : IAenderungsInformation
    {
        [DisplayOnly]
        public byte[] Bearbeitungsdatum { get; set; }
        public string Bemerkung { get; set; }
        public DateTime? Datum { get; set; }
        public DateTime Erstelldatum { get; set; }
        public string ExternerTeilnehmer { get; set; }
        public DateTime GeaendertAm { get; set; }
        public int? GF { get; set; }
        public bool? HinweisExternerTeilnehmer { get; set; }
        public bool? HinweisMitarbeiter { get; set; }
        [PrimaryKeyAutoIncrement]
        public long ID { get; set; }
        public short? IDBearbeitungsstatus { get; set; }
        public long? IDFirma { get; set; }
        public long? IDNiederlassung { get; set; }
        public int? IDVW_Art { get; set; }
        public string Info { get; set; }
        public int? InsolvenzID { get; set; }
        public long? Kontaktart { get; set; }
        public int? KorrespondenzTypID { get; set; }
        public string Mitarbeiter { get; set; }
        public short? Online { get; set; }
        public long? PreviousKontaktID { get; set; }
        public int? Prio { get; set; }
        public long? Status { get; set; }
        public string Strichwort { get; set; }
        public DateTime? TelDatum { get; set; }
        public DateTime? WVDatum { get; set; }
        
        public long? MitarbeiterID { get; set; }
        public long? ExternerTeilnehmerID { get; set; }
        public long? AgentID { get; set; }
        [DisplayOnly]
        public string AngelegtBenutzer { get; set; }
        [DisplayOnly]
        public string BearbeitetBenutzer { get; set; }
        /// <summary>
        /// AngelegtAm is visible only through IAenderungsInformation and forwards to Erstelldatum,
        /// so setting either one changes the other.
        /// </summary>
        DateTime IAenderungsInformation.AngelegtAm { get => Erstelldatum; set => Erstelldatum = value; }
        public long AngelegtVon { get; set; }
        /// <summary>
        /// BearbeitetAm forwards to GeaendertAm in the same way, while AngelegtVon and
        /// BearbeitetVon are ordinary public properties with no alias.
        /// </summary>
        DateTime IAenderungsInformation.BearbeitetAm { get => GeaendertAm; set => GeaendertAm = value; }
        public long BearbeitetVon { get; set; }
    }
}
